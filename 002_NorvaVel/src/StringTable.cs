using System.Resources;

namespace NorvaVel
{
    /// <summary>
    /// The hidden strings of CompanyDataAccess, CTMHDataAccess and the 6-param
    /// EZInvoiceLibDataAccess.SaveInvoiceStatus (keys -1827…). The decoders the project holds
    /// are StringDecryptor (003, ae.cs) and StringResolver (001); this library references
    /// neither, and their string resources are not in the repository. So no string can be read
    /// here: Get throws, as those decoders do when their resource is missing, and the calls
    /// behind these keys fail at run time.
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            throw new MissingManifestResourceException("String " + id + ": the string resource of NorvaVel is not in this build.");
        }
    }
}
