/*
 * Vertex transformation steps numbered implicitly 0 to 5 with Count 6. First and Last are aliases
 * declared after Count, so they add no values and leave Count at 6.
 */
namespace VelleVan.Consts
{
  public enum EInterfaceModelVertexTransformation
  {
    eIMVT_InitialTransformation,
    eIMVT_UpperJawRotation,
    eIMVT_BuccalRegistration,
    eIMVT_BucRegCorrectionTool,
    eIMVT_ModelAxis,
    eIMVT_IncisalPin,
    eIMVT_Count,
    eIMVT_First = eIMVT_InitialTransformation, // 0x00000000
    eIMVT_Last = eIMVT_IncisalPin, // 0x00000005
  }
}
