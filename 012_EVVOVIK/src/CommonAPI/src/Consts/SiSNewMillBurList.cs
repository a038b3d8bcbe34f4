using System;
using System.Collections.Generic;
using System.Linq;

namespace VelleVan.Consts
{
    /// <summary>
    /// A list of available burs and their state
    /// </summary>
    [Serializable]
    public class SiSNewMillBurList
    {
        /// <summary>
        /// List of available burs in this bur table bur calibration entry
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillAvailableBur> aBurList;

        /// <summary>
        /// m_iBurID bur ID of available burs
        /// <para>
        /// Zero based index of the inserted bur within m_aBurList for trhis bur list. Ignored in ChangeResponse.
        /// </para>
        /// After a bur change always something in this bur list may have changed: names, detection, compatibility, used units or time. New burs may have been inserted and others may have been removed. A new bur may have been inserted into this bur list makin it change from white to gray. The GUI must update the complete bur list in presenation layer.
        /// </summary>
        public Int32 iInsertedBurID;

        /// <summary>
        /// m_iBurID of bur displayed in the selection middle box of the bur table
        /// </summary>
        public Int32 iDisplayedBurID;

        /// <summary>
        /// True if inserted bur is currently not compatible with mill or milling unit
        /// </summary>
        public System.Nullable<bool> isInsertedBurGreyed;

        /// <summary>
        /// True if inserted bur is detected as defect
        /// </summary>
        public System.Nullable<bool> isInsertedBurDefect;

        /// <summary>
        /// Name of inserted bur to be used to display this bur.m_sBurName is only for debug and test.
        /// </summary>
        public string sInsertedBurName;
    }
}
