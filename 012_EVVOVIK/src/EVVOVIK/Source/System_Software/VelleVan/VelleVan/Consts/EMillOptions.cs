/*
 * Mill options numbered implicitly 0 to 5, with eMO_Last an alias of the final option, 5.
 */
namespace VelleVan.Consts
{
  public enum EMillOptions
  {
    eMO_EndoMode,
    eMO_SinterSupport,
    eMO_BurSet1,
    eMO_BurSet2,
    eMO_PinThinning,
    eMO_Other,
    eMO_Last = eMO_Other, // 0x00000005
  }
}
