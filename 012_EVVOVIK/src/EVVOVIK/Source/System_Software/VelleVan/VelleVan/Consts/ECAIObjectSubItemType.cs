/*
 * Object sub-item types numbered implicitly 0 to 2 in declaration order.
 */
namespace VelleVan.Consts
{
  public enum ECAIObjectSubItemType
  {
    eCAI_osi_gingiva,
    eCAI_osi_scanbody,
    eCAI_osi_biteRegistration,
  }
}
