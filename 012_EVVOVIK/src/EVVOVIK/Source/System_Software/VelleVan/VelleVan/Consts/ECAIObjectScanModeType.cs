/*
 * Scan mode types numbered implicitly 0 to 2 in declaration order.
 */
namespace VelleVan.Consts
{
  public enum ECAIObjectScanModeType
  {
    eCAI_osm_modell,
    eCAI_osm_impression,
    eCAI_osm_biteregistration,
  }
}
