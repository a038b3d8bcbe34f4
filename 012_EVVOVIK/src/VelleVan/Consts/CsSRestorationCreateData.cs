/*
 * Serializable data holder with public fields and no behavior; aElements has no initializer, so it
 * stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    [Serializable]
    public class SRestorationCreateData
    {
        public EInterfaceRestorationType eType;
        public int iBlockID;
        public uint uiSerialNumber;
        public uint m_uiToothNumber;
        public SiEMouseClick m_eMouseClick;

        public List<SRestorationElementInfo> aElements;
    };
}
