namespace VelleVan.Consts
{
    public partial class SiCGuiElementKey<TTarget, TTargetKind>
    {
        public SiCGuiElementKey()
        {
            this.Init(0, 0, "");
        }

        public SiCGuiElementKey(TTarget eTarget, TTargetKind eTargetKind, uint uiTargetID)
        {
            this.Init((int)(object)eTarget, (int)(object)eTargetKind, uiTargetID.ToString());
        }
    }
}
