namespace VelleVan.Consts
{
  public partial class SiCGuiElementKey<TTarget, TTargetKind>
  {
    public SiCGuiElementKey()
    {
    }

    public SiCGuiElementKey(TTarget eTarget, TTargetKind eTargetKind, uint uiTargetID)
    {
      this.Init((int)(object)eTarget, (int)(object)eTargetKind, uiTargetID.ToString());
    }
  }
}
