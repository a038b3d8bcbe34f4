/*
 * Defines three marker strings and static helpers that test for or strip them. The instance fields
 * repeat the same literals the static getters return, and the helpers compare by string value, so
 * a null input gives false.
 */
namespace VelleVan.Consts
{
    public class SiSStringTemplates
    {
        public SiSStringTemplates()

        {
            this.ignore = "##ignore##";
            this.controlSequence = "##CTRL##";
            this.groupIdSeparator = "##groupIdSeparator##";
        }

        public string ignore;
        public string controlSequence;
        public string groupIdSeparator;

        public static bool IsIgnore(string str)
        {
            if (GetIgnore() == str)
            {
                return true;
            }
            return false;
        }
        public static bool IsControlSequence(string ctrl)
        {
            if (GetControlSequence() == ctrl)
            {
                return true;
            }
            return false;
        }
        public static string GetControlSequence()
        {
            return "##CTRL##";
        }
        public static bool IsGroupIdSeparator(string str)
        {
            if (GetGroupIdSeparator() == str)
            {
                return true;
            }
            return false;
        }
        public static string GetGroupIdSeparator()
        {
            return "##groupIdSeparator##";
        }
        public static string GetIgnore()
        {
            return "##ignore##";

        }
        /// <summary>
        /// Only an exact match to the ignore marker becomes an empty string; anything else, null
        /// included, comes back unchanged, e.g. "##ignore##x" is returned as is.
        /// </summary>
        public static string StripIgnore(string str)
        {
            string sStripped = "";
            string result;
            if (GetIgnore() == str)
            {
                result = sStripped;
            }
            else
            {
                result = str;
            }
            return result;
        }
    }
}
