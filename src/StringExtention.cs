using System.IO;
using System.Linq;

namespace ZentaZa
{
    class StringExtention
    {
        // The text made safe as a file name: the characters Windows forbids in names are taken out.
        public static string clean(string text)
        {
            if (text == null)
            {
                return "";
            }
            char[] forbidden = Path.GetInvalidFileNameChars().Concat(new[] { '<', '>', ':', '"', '/', '\\', '|', '?', '*' }).ToArray();
            return new string(text.Where(c => !forbidden.Contains(c) && c >= 32).ToArray());
        }
    }
}
