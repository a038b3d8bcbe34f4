/*
 * Scene locations numbered implicitly 0 to 7 in declaration order, with undefined at 0 and
 * automatic at 1, so reordering the members changes their values.
 */
namespace VelleVan.Consts
{
  public enum ED3DImageSceneLocations
  {
    eD3DISL_Undefined,
    eD3DISL_Automatic,
    eD3DISL_Acquisition,
    eD3DISL_Margin,
    eD3DISL_Restoration,
    eD3DISL_Mill,
    eD3DISL_StackDesign,
    eD3DISL_StackMill,
  }
}
