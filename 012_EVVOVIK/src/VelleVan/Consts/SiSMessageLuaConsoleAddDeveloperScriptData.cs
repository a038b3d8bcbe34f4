using VelleVan.API;
using VelleVan.CoreTypes;
using VelleVan.Design;
using VelleVan.Systematika;
using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// API - Structure for delivering Lua source code to the IGUIServer.<br />
    /// Struktur zum Ablegen von Lua Source Code zur Ausführung beim SetupPerformer.
    /// </summary>
    [Serializable]
    public class SiSMessageLuaConsoleAddDeveloperScriptData
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="developerName">Name of developer to which the script-parts belong</param>
        /// <param name="script">Script filename if prarm isFileName is set to true. Otherwise containing a lua script.</param>
        /// <param name="isFileName">Is the parameter script a filename or containing a script, to execute?</param>
        public SiSMessageLuaConsoleAddDeveloperScriptData(string developerName, string script, bool isFileName)
        {
            // Values are stored as given, null included, with no check. When isFileName is false,
            // script holds Lua source rather than a path.
            sDeveloperName = developerName;
            sScript        = script;
            bIsFileName    = isFileName;
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SiSMessageLuaConsoleAddDeveloperScriptData()
        {
            // Both strings default to the "##ignore##" marker, so a default instance never holds
            // null strings. A false bIsFileName marks sScript as inline source.
            string ignore = "##ignore##";
            sDeveloperName = ignore;
            sScript        = ignore;
            bIsFileName    = false;
        }

        /// <summary>
        /// Name of developer to which the script-parts belong
        /// </summary>
        public string sDeveloperName;

        /// <summary>
        /// Script filename if prarm bIsFileName is set to true. Otherwise containing a lua script.
        /// </summary>
        public string sScript;

        /// <summary>
        /// Is the parameter script a filename or containing a script, to execute?
        /// </summary>
        public bool bIsFileName;
    }
}
