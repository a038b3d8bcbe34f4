/*
 * Implant connection types numbered implicitly 0 to 6, with none at 0.
 */
namespace VelleVan.Consts
{
  public enum EImplantConnection
  {
    eIC_None,
    eIC_TiBase,
    eIC_DirectlyScrewed,
    eIC_MultiUnitAbutment,
    eIC_MultiUnitAbutmentScrewed,
    eIC_PreformedAbutment,
    eIC_ThirdParty,
  }
}
