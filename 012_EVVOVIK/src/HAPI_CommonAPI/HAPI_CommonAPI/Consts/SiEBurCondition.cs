/*
 * Bur states are numbered 0 to 8, with -1 as unknown. A default-initialized field therefore reads
 * as eBC_ConditionOK, not unknown.
 */
namespace VelleVan.Consts
{
  public enum SiEBurCondition
  {
    eBC_ConditionUnknown = -1, // 0xFFFFFFFF
    eBC_ConditionOK = 0,
    eBC_ConditionBlunt = 1,
    eBC_ConditionBroken = 2,
    eBC_ConditionWrongTypeDetected = 3,
    eBC_ConditionDamaged = 4,
    eBC_ConditionSlipping = 5,
    eBC_ConditionNew = 6,
    eBC_ConditionReplaced = 7,
    eBC_ConditionRemoved = 8,
  }
}
