/*
 * Five delay levels ordered from very early (0) to very late (4), with Count 5 and -1 for unset.
 */
namespace VelleVan.Consts
{
  public enum ECAIEverywhereDelay
  {
    eCAI_ED_Undefined = -1,
    eCAI_ED_VeryEarly = 0,
    eCAI_ED_Early = 1,
    eCAI_ED_Standard = 2,
    eCAI_ED_Late = 3,
    eCAI_ED_VeryLate = 4,
    eCAI_ED_Count = 5
  }
}
