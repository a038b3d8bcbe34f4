namespace LansaBex
{
    /// <summary>
    /// General data to support the operation of the work indication.
    /// <br />
    /// Allgemeine Daten zur Unterstützung der Arbeitsindikation.
    /// </summary>
    public class SiCPortalWorkIndicatorMsgData
    {
        /// <summary>
        /// Starts as ePWIE_Begin, value 0, until assigned. iProgress is unsigned and cannot go
        /// negative.
        /// </summary>
        public SiEPortalWorkIndicatorEvent eEvent;

        public uint iProgress;

        public string sDescShort;

        public string sID;
    }   // public class SiCPortalWorkIndicatorMsgData
}       // namespace LansaBex
