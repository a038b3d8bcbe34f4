namespace VelleVan
{
    // the typed Post halves: each hands its element to the RT in the message buffer and posts it
    public partial class SiCAPIMessageGUIEnableWindowStackCollectLevel2
    {
        public unsafe void Post(VelleVan.Consts.EWorkflowMessageMapLevel2StackCollect eElement)
        {
            m_pMessage = SiCRTMessageBus.Build(m_pMessage, eElement);
            Post();
        }
    }

    public partial class SiCAPIMessageGUIEnableWindowStackDesignLevel2
    {
        public unsafe void Post(VelleVan.Consts.EWorkflowMessageMapLevel2StackDesign eElement)
        {
            m_pMessage = SiCRTMessageBus.Build(m_pMessage, eElement);
            Post();
        }
    }
}
