/*
 * Names the entry point a chat client starts at; OrderList is the only one.
 */
namespace LansaBex
{
    public class SiEPortalChatEntry
    {
        public enum SiEPortalChatEntryPoint
        {
            OrderList,
        }

        public SiEPortalChatEntryPoint EntryPoint
        {
            get;
            set;
        }
    }
}
