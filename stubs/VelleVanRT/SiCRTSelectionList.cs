// Stand-in for the RT's selection list translator (native selection list data -> the managed payload it was
// built from); it joins with the selection list handler when the data class does (see Data.props).
using RT = SiCRTMessageBus;

internal static unsafe class SiCapiMsgGuiSelectionListLevel2Translator
{
    internal static VelleVan.Consts.SiSMessageGUISelectionListData ConvertToManaged(SiSMessageGUISelectionListData data) { return RT.To<VelleVan.Consts.SiSMessageGUISelectionListData>(&data); }
}

