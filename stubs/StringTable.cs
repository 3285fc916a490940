// Stand-in for the plug-in's hidden string table. It holds no strings: Lookup returns the id's
// digits, so texts, names and keys that the code looks up are those digits.
using System.Globalization;

namespace CS_Parts_marking_Net_m049
{
    public static class StringTable
    {
        public static string Lookup(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
