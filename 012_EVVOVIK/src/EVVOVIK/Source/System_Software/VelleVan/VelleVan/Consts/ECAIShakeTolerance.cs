/*
 * Shake tolerance levels from very strict (0) to very tolerant (4), with Count 5.
 */
namespace VelleVan.Consts
{
  public enum ECAIShakeTolerance
  {
    eCAI_ST_Default = -2,
    /// <summary>
    /// Derived as -2 + 1, which gives -1, so Default sits one below the unset value.
    /// </summary>
    eCAI_ST_Undefined = eCAI_ST_Default + 1, // 0xFFFFFFFF
    eCAI_ST_VeryStrict = 0,
    eCAI_ST_Strict = 1,
    eCAI_ST_Standard = 2,
    eCAI_ST_Tolerant = 3,
    eCAI_ST_VeryTolerant = 4,
    eCAI_ST_Count = 5
  }
}
