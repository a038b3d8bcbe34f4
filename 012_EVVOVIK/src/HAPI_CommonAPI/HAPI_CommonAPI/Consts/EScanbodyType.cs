/*
 * Unknown is -1. A default-initialized field therefore holds 0, the first named kind, not unknown.
 */
namespace VelleVan.Consts
{
  public enum EScanbodyType
  {
    eSBT_Unknown = -1, // 0xFFFFFFFF
    eSBT_Evvovik = 0,
    eSBT_EvvovikChairside = 1,
    eSBT_EvvovikOnePiece = 2,
    eSBT_ThirdParty = 3,
  }
}
