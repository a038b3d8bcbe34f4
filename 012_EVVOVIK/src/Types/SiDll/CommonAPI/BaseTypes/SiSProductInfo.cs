using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// No constructor here, so the strings start null and the numbers start at zero until the
    /// caller fills them.
    /// </summary>
    [Serializable]
    public class SiSProductInfo
    {
        /// <summary>The product code.</summary>
        public EProduct eProduct;

        /// <summary>The product name.</summary>
        public string sName;

        /// <summary>The used version of the product.</summary>
        public string sVersion;

        /// <summary>The current culture.</summary>
        public string sCulture;

        /// <summary>The current culture's LCID.</summary>
        public int iCultureLCID;

        /// <summary>The current simulation environments's language LCID.</summary>
        public int iFeatureCultureLCID;

        /// <summary>The current region of installation.</summary>
        public int iRegionCountryID;
    }
}
