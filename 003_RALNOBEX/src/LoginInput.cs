namespace RALNOBEX
{
    /// <summary>
    /// Login body of the Cyber e-invoice service (CyberBusiness.CybLoginInput, serialized to JSON).
    /// </summary>
    public class LoginInput
    {
        public string doanhnghiep_mst;
        public string username;
        public string password;
    }
}
