/*
 * Value object identifiers with implicit values: undefined is 0 and display block preview is 1.
 */
namespace VelleVan.Consts
{
  public enum ECAMValueDataObject
  {
    eCAMVDO_Undefined,
    eCAMVDO_DisplayBlockPreview,
  }
}
