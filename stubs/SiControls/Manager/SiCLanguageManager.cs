// Stand-in for SiControls.Manager.SiCLanguageManager of the maker's SiControls library (not available).
// The product's language files are not part of this tree, so a text key is shown as it is.
namespace SiControls.Manager
{
    public static class SiCLanguageManager
    {
        public static string TranslateString(string key)
        {
            return key;
        }
    }
}
