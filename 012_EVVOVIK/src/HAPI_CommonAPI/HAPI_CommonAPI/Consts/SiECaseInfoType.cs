/*
 * Case info kinds are numbered 1 to 3, with 0 as unknown.
 */
namespace VelleVan.Consts
{
  public enum SiECaseInfoType
  {
    eCIT_Unknown = 0,
    eCIT_Case = 1,
    eCIT_Video = 2,
    eCIT_Picture = 3,
  }
}
