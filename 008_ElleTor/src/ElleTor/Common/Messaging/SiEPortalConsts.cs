namespace LansaBex
{
    /// <summary>
    /// CerecConnect has value 0, so an unset value reads as CerecConnect.
    /// </summary>
    public enum SiEPortalHostProduct
    {
        /// <summary>
        /// Cerec Connect Instrument
        /// </summary>
        CerecConnect,

        /// <summary>
        /// inLab Instrument
        /// </summary>
        InLab,
    }
}
