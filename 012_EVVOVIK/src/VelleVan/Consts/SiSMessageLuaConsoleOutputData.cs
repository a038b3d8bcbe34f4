using VelleVan.API;
using VelleVan.CoreTypes;
using VelleVan.Design;
using VelleVan.Systematika;
using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Output text to the console.
    /// </summary>
    [Serializable]
    public class SiSMessageLuaConsoleOutputData
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="textOutput">String to output on console</param>
        public SiSMessageLuaConsoleOutputData(string textOutput)
        {
            // Replaces the "##ignore##" default with textOutput, null included. bClearFirst stays
            // false in both constructors.
            sTextOutput = textOutput;
        }

        /// <summary>
        /// Variable to be used for deactiveted texts.
        /// </summary>
        public string sTextOutput = "##ignore##";

        /// <summary>
        /// Clear output before.
        /// </summary>
        public bool bClearFirst;

        /// <summary>
        /// Constructor
        /// </summary>
        public SiSMessageLuaConsoleOutputData()
        {

        }
    }
}
