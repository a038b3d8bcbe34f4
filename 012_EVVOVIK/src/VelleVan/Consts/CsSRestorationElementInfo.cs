/*
 * Serializable, behavior-free holder pairing a restoration type and design mode with one tooth
 * number.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SRestorationElementInfo
    {
        public EInterfaceRestorationType eType;
        public int iToothNumber;
        public EInterfaceRestorationDesignMode eDesignMode;
    };
}
