/*
 * Serializable list item for a colour gradient between two numeric positions, with start and end
 * colour strings.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSColorRange : SiSListItemInfoBase
    {
        public double m_dStart = 0.0f;
        public double m_dEnd = 0.0f;
        public System.String m_sStartColor;
        public System.String m_sEndColor;
    }
}
