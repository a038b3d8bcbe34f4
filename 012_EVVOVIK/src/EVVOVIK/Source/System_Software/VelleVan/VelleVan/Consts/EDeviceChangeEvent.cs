/*
 * Device change events registered, unregistered and changed as the implicit values 0 to 2.
 */
namespace VelleVan.Consts
{
  public enum EDeviceChangeEvent
  {
    eDCE_Registered,
    eDCE_Unregistered,
    eDCE_Changed,
  }
}
