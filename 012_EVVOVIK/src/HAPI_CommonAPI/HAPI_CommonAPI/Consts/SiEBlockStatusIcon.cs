/*
 * Only -1, 2 and 6 are named. A default-initialized field holds 0, which has no name.
 */
namespace VelleVan.Consts
{
  public enum SiEBlockStatusIcon
  {
    eBSI_Ignore = -1, // 0xFFFFFFFF
    eBSI_Warning = 2,
    eBSI_Default = 6,
  }
}
