/*
 * Holds the four values of a token reply in public fields, which Newtonsoft.Json can fill from
 * JSON keys of matching names.
 */
using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Security;
using System.Web.Services;
using System.Windows.Forms;

namespace RALNOBEX
{
    public class GetTokenResponse
    {
        public string access_token;
        public string encrypted_access_token;
        public int expire_in_seconds;
        public string token_type;
    }
}
