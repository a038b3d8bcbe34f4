/*
 * Magazine change modes numbered 0 to 4, with -1 for invalid.
 */
namespace VelleVan.Consts
{
  public enum EMagazineChangeMode
  {
    eMCM_Invalid = -1,
    eMCM_InsertMagazine = 0,
    eMCM_ExchangeMagazines = 1,
    eMCM_UpdateMagazine = 2,
    eMCM_RemoveMagazine = 3,
    eMCM_ConfirmMagazineAndBlank = 4,
  }
}
