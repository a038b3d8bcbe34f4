/*
 * Ignore is 0, so a default-initialized value neither activates nor deactivates. Activate is 1 and
 * deactivate is 2.
 */
namespace VelleVan.Consts
{
  public enum SiEActivationMode
  {
    eM_Ignore = 0,
    eM_Activate = 1,
    eM_Deactivate = 2,
  }
}
