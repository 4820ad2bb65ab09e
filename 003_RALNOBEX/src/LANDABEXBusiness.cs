using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace RALNOBEX
{
    /// <summary>
    /// Signing helpers of the LANDABEX provider, shared by the EASY and Viettel flows.
    /// </summary>
    public static class LANDABEXBusiness
    {
        /// <summary>
        /// Signs a hash the service computed (Base64) with the user's certificate and returns the
        /// signature in Base64, or null on any failure, as VNIBusiness.SignHash does. The hash
        /// algorithm follows the hash's length: 32 bytes is SHA256, otherwise SHA1.
        /// </summary>
        public static string SignHash(string hash, X509Certificate2 cert)
        {
            try
            {
                byte[] data = Convert.FromBase64String(hash);
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)cert.PrivateKey;
                return Convert.ToBase64String(rsa.SignHash(data, data.Length == 32 ? "SHA256" : "SHA1"));
            }
            catch
            {
                return null;
            }
        }
    }
}
