/*
 * Has no explicit values, so eTSMT_Full is 0 and eTSMT_Update is 1.
 */
namespace VelleVan.Consts
{
  public enum ERestorationElementSelectionMessageType
  {
    eTSMT_Full,
    eTSMT_Update,
  }
}
