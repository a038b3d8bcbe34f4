/*
 * GUI element types numbered 0 to 2, with -1 for unset.
 */
namespace VelleVan.Consts
{
  public enum EGUIElementType
  {
    eGET_Undefined = -1,
    eGET_SideMirrorBuccal = 0,
    eGET_SideMirrorMesial = 1,
    eGET_MarginTouchMagnifier = 2,
  }
}
