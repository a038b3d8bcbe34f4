namespace LansaBex
{
    public class SiEPortalChatEntry
    {
        public enum SiEPortalChatEntryPoint
        {
            OrderList,
        }

        public SiEPortalChatEntry EntryPoint
        {
            get;
            set;
        }
    }
}
