/*
 * Model types from 0 to 19, with Count 20 one past the last and -1 for invalid, so a loop from
 * eIMT_FirstModel (an alias of eIMT_LowerJaw, 0) to below Count visits each type. Lower and upper
 * variants do not keep one parity: eIMT_LowerJaw is 0 (even), but eIMT_BiteLower is 9 (odd),
 * because eIMT_BuccalReg takes 8.
 */
namespace VelleVan.Consts
{
  public enum EInterfaceModelType
  {
    eIMT_InvalidModel = -1,
    eIMT_FirstModel = eIMT_LowerJaw, // 0x00000000
    eIMT_LowerJaw = 0,
    eIMT_UpperJaw = 1,
    eIMT_BiogenRefLower = 2,
    eIMT_BiogenRefUpper = 3,
    eIMT_GingivaMaskLower = 4,
    eIMT_GingivaMaskUpper = 5,
    eIMT_PreOpLower = 6,
    eIMT_PreOpUpper = 7,
    eIMT_BuccalReg = 8,
    eIMT_BiteLower = 9,
    eIMT_BiteUpper = 10, // 0x0000000A
    eIMT_MiscLower = 11, // 0x0000000B
    eIMT_MiscUpper = 12, // 0x0000000C
    eIMT_VirtualFGPLower = 13, // 0x0000000D
    eIMT_VirtualFGPUpper = 14, // 0x0000000E
    eIMT_ArticulationReg = 15, // 0x0000000F
    eIMT_ScanbodyLower = 16, // 0x00000010
    eIMT_ScanbodyUpper = 17, // 0x00000011
    eIMT_GingivaMaskRefinedLower = 18, // 0x00000012
    eIMT_GingivaMaskRefinedUpper = 19, // 0x00000013
    eIMT_Count = 20, // 0x00000014
  }
}
