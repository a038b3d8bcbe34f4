/*
 * Object item types numbered implicitly 0 to 5, so reordering the members changes their stored
 * values.
 */
namespace VelleVan.Consts
{
  public enum ECAIObjectItemType
  {
    eCAI_oi_upperJaw,
    eCAI_oi_lowerJaw,
    eCAI_oi_situLowerJaw,
    eCAI_oi_situUpperJaw,
    eCAI_oi_buccal,
    eCAI_oi_tripleTray,
  }
}
