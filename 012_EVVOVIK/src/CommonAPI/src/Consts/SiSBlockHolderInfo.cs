using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    /// <summary>
    /// Information on a block holder in the device
    /// </summary>
    [Serializable]
    public class SiSBlockHolderInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Type of the block holder
        /// </summary>
        public SiEMultiBlockAdapterType eBlockHolderType;

        /// <summary>
        /// Usage of the block holder positions
        /// </summary>
        public System.Collections.Generic.List<SiSBlockHolderUsage> aBlockHolderUsage;

        /// <summary>
        /// True if the tank hint should be shown
        /// </summary>
        public bool bShowTankHint;
    }

}
