namespace VelleVan.Consts
{
  public enum EPaletteType
  {
    ePT_None = 0,
    ePT_Grey = 1,
    ePT_Area = 2,
    ePT_AreaFocus = 3,
  }
}
