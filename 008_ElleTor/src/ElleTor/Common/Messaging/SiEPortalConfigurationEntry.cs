namespace LansaBex
{
    public class SiEPortalConfigurationEntry
    {
        public enum SiEPortalEntryPoint
        {
            OverView,
        }

        public SiEPortalConfigurationEntry EntryPoint
        {
            get;
            set;
        }
    }   // public class SiEPortalConfigurationEntry
}       // namespace LansaBex
