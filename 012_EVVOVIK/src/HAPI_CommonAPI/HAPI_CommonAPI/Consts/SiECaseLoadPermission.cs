/*
 * Load outcomes: 0 and 8 allow loading, while 1 to 7, 9 and 10 deny it. -1 means ignore.
 */
namespace VelleVan.Consts
{
  public enum SiECaseLoadPermission
  {
    eCLP_Ignore = -1, // 0xFFFFFFFF
    eCLP_Allowed = 0,
    eCLP_Denied_PAYG = 1,
    eCLP_Denied_ACDI = 2,
    eCLP_Denied_Portal = 3,
    eCLP_Denied_InLab = 4,
    eCLP_Denied_Cerec = 5,
    eCLP_Denied_Connect = 6,
    eCLP_Denied_Unknown = 7,
    eCLP_Allowed_Connect = 8,
    eCLP_Denied_CerecPremium = 9,
    eCLP_Denied_Fona = 10, // 0x0000000A
  }
}
