/*
 * Device change actions: register is 0 and unregister is 1.
 */
namespace VelleVan.Consts
{
  public enum EDeviceChangeAction
  {
    eDCA_Register,
    eDCA_Unregister,
  }
}
