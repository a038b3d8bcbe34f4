/*
 * Records the entry point a configuration client opens with; OverView is the only one and is also
 * the default.
 */
namespace LansaBex
{
    public class SiEPortalConfigurationEntry
    {
        public enum SiEPortalEntryPoint
        {
            OverView,
        }

        public SiEPortalEntryPoint EntryPoint
        {
            get;
            set;
        }
    }   // public class SiEPortalConfigurationEntry
}       // namespace LansaBex
