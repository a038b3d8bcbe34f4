using System;
using System.Collections.Generic;
using System.Linq;
using VelleVan.Consts;

namespace VelleVan.Consts
{
    /// <summary>
    /// Represents a restoration data from DC
    /// </summary>
    [Serializable]
    public class SiSRestorationInfo
    {

        /// <summary>
        /// The block id.
        /// </summary>
        public int m_iBlockID;

        /// <summary>
        /// The material id.
        /// </summary>
        public int m_iMaterialID;

        /// <summary>
        /// The company id.
        /// </summary>
        public int m_iCompanyID;

        /// <summary>
        /// The material type id.
        /// </summary>
        public int m_iMaterialTypeID;

        /// <summary>
        /// The stump shade color id.
        /// </summary>
        public int m_iStumpShadeColorID;

        /// <summary>
        /// The stump shade guide id.
        /// </summary>
        public int m_iStumpShadeGuideID;

        /// <summary>
        /// The block shade color id.
        /// </summary>
        public int m_iBlockShadeColorID;

        /// <summary>
        /// The block shade guide id.
        /// </summary>
        public int m_iBlockShadeGuideID;

        /// <summary>
        /// The base plate id.
        /// </summary>
        public int m_iBasePlateID;

        /// <summary>
        /// The serial number.
        /// </summary>
        public uint m_uiSerialNumber;

        /// <summary>
        /// The child elements.
        /// </summary>
        public List<SiSRestorationElement> ChildElements;

        /// <summary>
        /// The headElement.
        /// </summary>
        public readonly SiSRestorationElement headElement = new SiSRestorationElement();

        /// <summary>
        /// The parent name.
        /// </summary>
        public string m_Parent;

        /// <summary>
        /// The implant id.
        /// </summary>
        public int m_iImplantID;

        /// <summary>
        /// The back up in use determines whether a backup restoration is used.
        /// </summary>
        public bool m_bIsBackUpInUse;

        /// <summary>
        /// The validated restoration.
        /// </summary>
        public bool m_bIsValidated;
    }
}
