/*
 * Serializable list item describing one legend entry. It holds type, target and function
 * selectors, text values, optional colour ranges and tick marks, bar dimensions and an optional
 * orientation.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSLegendItemInfo : SiSListItemInfoBase
    {
        public SiELegendType m_eLegendType;
        public SiELegendTargetType m_eLegendTargetType;
        public SiELegendFunction m_eLegendFunction;

        public System.String m_sDescription;
        public System.String m_sValue;
        public System.String m_sItemID;

        /// <summary>
        /// Nullable, so "not set" stays distinct from false. m_isVertical follows the same rule.
        /// </summary>
        public System.Nullable<System.Boolean> m_toggleValue;
        public System.Collections.Generic.List<SiSColorRange> m_colorRanges;
        public System.Collections.Generic.List<SiSTickMark> m_tickMarks;
        /// <summary>
        /// The float literal 0.0f converts exactly, so both dimensions start at 0.0.
        /// </summary>
        public double m_dBarWidth = 0.0f;
        public double m_dBarHeight = 0.0f;
        public System.Nullable<System.Boolean> m_isVertical;
    }
}
