namespace VelleVan
{
    // the typed Post half: hands the action to the RT in the message buffer and posts it
    public partial class SiCAPIMessageWorkflowActionStackCollectLevel2
    {
        public unsafe void Post(VelleVan.Consts.EWorkflowMessageMapLevel2StackCollect eAction)
        {
            m_pMessage = SiCRTMessageBus.Build(m_pMessage, eAction);
            Post();
        }
    }
}
