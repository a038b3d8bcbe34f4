using System;
using System.Collections.Generic;
using System.Linq;

namespace VelleVan.Consts
{
    /// <summary>
    /// Information on magazines
    /// </summary>
    [Serializable]
    public class SiSDMUMagazine : SiSListItemInfoBase
    {
        /// <summary>
        /// Name of magazine
        /// </summary>
        public string m_sName;

        /// <summary>
        /// Standard color code
        /// </summary>
        public string m_sColorHEXRGB;

        /// <summary>
        /// Position 1 holds 4 burs
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillAvailableBur> aBurListPosition1;

        /// <summary>
        /// Position 2 holds 4 burs
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillAvailableBur> aBurListPosition2;

        /// <summary>
        /// Position 3 holds 1 bur for full arch
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillAvailableBur> aBurListPosition3;

        /// <summary>
        /// Position 4 holds 1 bur for full arch
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillAvailableBur> aBurListPosition4;

        /// <summary>
        /// Position 5 holds 1 bur for full arch
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillAvailableBur> aBurListPosition5;

        /// <summary>
        /// Position 6 holds 1 bur for full arch
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillAvailableBur> aBurListPosition6;

        /// <summary>
        /// List of position-ordered inserted burs resp. "NO_INSTRUMENT" in case of an empty position
        /// </summary>
        public System.Collections.Generic.List<SiSNewMillAvailableBur> aListOfInsertedBurs;

        /// <summary>
        /// ID for a plasitc container containing all relevant magazine info that may be displayed in a GUI Magazine info dialog
        /// </summary>
        public string m_sImageID;

        /// <summary>
        /// Unique identifier of this magazine
        /// </summary>
        public string m_sMagazineID;

        /// <summary>
        /// Toggle btn status is changed from read only mode to modify mode
        /// </summary>
        public System.Nullable<bool> m_TsEditMode;

        /// <summary>
        /// Type of containing material
        /// </summary>
        public SiEMaterialClassMPGroupColor m_eMaterial;

        /// <summary>
        /// Id of machine to which this magazine belongs to
        /// </summary>
        public string m_sMachineName;

        /// <summary>
        /// Some bool information encoded in one field
        /// </summary>
        public UInt32 m_uiMagazineFlags;

        /// <summary>
        /// Marker stored in aListOfInsertedBurs for an empty position. Compare against this method
        /// rather than a copied literal, so every reader uses the same key. Because it is a method
        /// and not a const, its value is not copied into other assemblies at compile time. The
        /// returned literal is interned, so every call yields the same string instance.
        /// </summary>
        public static string GetNoInstrumentKey()
        {
            return "NO_INSTRUMENT";
        }
    }

}
