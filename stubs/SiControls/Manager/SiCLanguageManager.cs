// Stand-in for SiControls.Manager.SiCLanguageManager of the maker's SiControls library (not available).
// The product's language files are not part of this tree: a key without a loaded translation is shown as is.
using System.Collections.Generic;

namespace SiControls.Manager
{
    public static class SiCLanguageManager
    {
        static readonly Dictionary<string, string> translations = new Dictionary<string, string>();

        public static string TranslateString(string key)
        {
            string text;
            return key != null && translations.TryGetValue(key, out text) ? text : key;
        }
    }
}
