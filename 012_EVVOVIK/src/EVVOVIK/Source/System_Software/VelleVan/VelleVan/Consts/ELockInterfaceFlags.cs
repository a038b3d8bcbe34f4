/*
 * Interface lock flags. eLIFF_Lock is 0 and eLIFF_Unlock is bit 1, so locking means that bit is
 * clear, and the bits 2 to 32 add options with |. Because Lock is 0, Enum.HasFlag(eLIFF_Lock) is
 * true for any value.
 */
namespace VelleVan.Consts
{
  public enum ELockInterfaceFlags
  {
    eLIFF_Lock = 0,
    eLIFF_Unlock = 1,
    eLIFF_Force = 2,
    eLIFF_HideWaitCursor = 4,
    eLIFF_ShowAnimation = 8,
    eLIFF_ActivateUnlockOverride = 16, // 0x00000010
    eLIFF_DeactivateUnlockOverride = 32, // 0x00000020
  }
}
