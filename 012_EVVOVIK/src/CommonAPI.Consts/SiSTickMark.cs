/*
 * Serializable list item for one tick: label, position and line flag.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSTickMark : SiSListItemInfoBase
    {
        public System.String m_sText;
        public double m_dPosition;
        public bool m_hasLine;
    }
}
