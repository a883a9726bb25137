/*
 * Filters a string down to ASCII letters, digits, dots and underscores, dropping every other
 * character.
 */
using System.Linq;
using System.Text;

namespace SCCM2012TSNS0
{
    class cStrEdit
    {
        public string RemoveSpecialCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                // Example: "a-b c.txt" becomes "abc.txt"; accented letters are dropped, and a null
                // input throws when enumerated.
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '.' || c == '_')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
