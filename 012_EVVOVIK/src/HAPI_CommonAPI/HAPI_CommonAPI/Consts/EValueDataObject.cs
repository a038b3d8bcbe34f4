/*
 * Identifies a settable value item by number from 1 to 15, with 0 as undefined and as the default
 * value.
 */
namespace VelleVan.Consts
{
  public enum EValueDataObject
  {
    eVDO_Undefined = 0,
    /// <summary>
    /// Values 1 to 8 are the Display switches. From 9 onward the items are other settings.
    /// </summary>
    eVDO_DisplayUpperJaw = 1,
    eVDO_DisplayLowerJaw = 2,
    eVDO_DisplayRestorations = 3,
    eVDO_DisplayPreOp = 4,
    eVDO_DisplayGingivaMask = 5,
    eVDO_DisplayBiogenericReference = 6,
    eVDO_DisplayOcclusalContact = 7,
    eVDO_DisplayAproximalContact = 8,
    eVDO_ChangeOdontogram = 9,
    eVDO_ShowInsertionAxisDistal = 10, // 0x0000000A
    eVDO_ShowInsertionAxisMesial = 11, // 0x0000000B
    eVDO_ResetRememberAnswer = 12, // 0x0000000C
    eVDO_AutoCollapseToolMenu = 13, // 0x0000000D
    eVDO_ShowSideMirrorMesial = 14, // 0x0000000E
    eVDO_ShowSideMirrorBuccal = 15, // 0x0000000F
  }
}
