/*
 * Model quality values: default is 0 and high is 1.
 */
namespace VelleVan.Consts
{
  public enum EInterfaceModelQualityValue
  {
    eIMQV_DefaultQuality,
    eIMQV_HighQuality,
  }
}
