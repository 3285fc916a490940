// Stand-in for the licence check of the plug-in maker's library (cs_net_lib.Security). It always
// refuses: no key, setting or date passes it.
namespace cs_net_lib
{
    public class Security
    {
        private static readonly Security instance = new Security();

        public static Security GetInstance()
        {
            return instance;
        }

        public string SecretProgramNameString { get; set; }

        public string SecretVersionNumberString { get; set; }

        public bool ObtainPermission(bool showMessages)
        {
            return false;
        }
    }
}
