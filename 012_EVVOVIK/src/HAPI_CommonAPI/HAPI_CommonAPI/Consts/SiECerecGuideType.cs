/*
 * Target kinds are numbered 1 to 5, with Ignore as the default value 0.
 */
namespace VelleVan.Consts
{
  public enum SiECerecGuideType
  {
    eCGT_Ignore = 0,
    eCGT_CerecGuide = 1,
    eCGT_CerecMCXL = 2,
    eCGT_inLabDMU = 3,
    eCGT_SLAExport = 4,
    eCGT_CerecMCX = 5,
  }
}
