/*
 * Serializable list item describing a magazine: name and ID, a list of material and process
 * groups, OK and Cancel buttons, and an input mode.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSDMUMagazineType : SiSListItemInfoBase
    {
        public System.String m_sName;
        public System.String m_sMagazineID;

        public System.Collections.Generic.List<SiSMaterialClassMachiningProcessGroup> aTypeList;

        public SiSNewMillSelectionListButton OKButton;
        public SiSNewMillSelectionListButton CancelButton;

        public SiEDMUMagazineInputMode m_eInputMode;
    }
}
