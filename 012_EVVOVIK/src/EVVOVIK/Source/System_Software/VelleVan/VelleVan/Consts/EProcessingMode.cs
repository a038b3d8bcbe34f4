namespace VelleVan.Consts
{
  public enum EProcessingMode
  {
    ePM_Unknown = 0,
    ePM_Grinding = 1,
    ePM_Shaping = 2,
  }
}
