/*
 * Scene identifiers with the implicit values 0 to 2, undefined first.
 */
namespace VelleVan.Consts
{
  public enum ED3DImageScenes
  {
    eD3DIS_Undefined,
    eD3DIS_Main,
    eD3DIS_3DPreview,
  }
}
