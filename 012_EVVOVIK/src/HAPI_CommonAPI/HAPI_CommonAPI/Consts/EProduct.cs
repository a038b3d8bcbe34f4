/*
 * Gives each product the API can identify a number. Unknown is 0, which is also the value a
 * default-initialized EProduct field holds.
 */
namespace VelleVan.Consts
{
  public enum EProduct
  {
    ePROD_Unknown = 0,
    ePROD_Cerec = 1,
    ePROD_InLab = 2,
    ePROD_InLabForAbutments = 3,
    ePROD_CerecConnect = 4,
    ePROD_InLabStack = 5,
    ePROD_ConnectSLA = 6,
    ePROD_ApolloDI = 7,
    ePROD_EvvovikConnectPortal = 8,
    ePROD_BrainCAM = 9,
    ePROD_CerecOrtho = 10,
    ePROD_EvvovikConnect = 11,
    ePROD_CERECPremium = 12,
    ePROD_CERECPremiumStack = 13,
    ePROD_Fona = 14,
    ePROD_Atlantis = 15
  }
}
