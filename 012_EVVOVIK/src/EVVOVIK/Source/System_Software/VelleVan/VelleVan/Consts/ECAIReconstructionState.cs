/*
 * States of a reconstruction, numbered 0 to 10 in declaration order, run from initial through
 * saved, finalized and the model stages to consistent, followed by cancelled and error.
 * eCAI_RS_Count (11) is one past the last state, and -1 marks an unset state.
 */
namespace VelleVan.Consts
{
  public enum ECAIReconstructionState
  {
    eCAI_RS_Undefined = -1,
    eCAI_RS_Initial = 0,
    eCAI_RS_InitialSaved = 1,
    eCAI_RS_Finalized = 2,
    eCAI_RS_InitializedModels = 3,
    eCAI_RS_TransferredModels = 4,
    eCAI_RS_CreatedModels = 5,
    eCAI_RS_FinalModels = 6,
    eCAI_RS_FinalSaved = 7,
    eCAI_RS_Consistent = 8,
    eCAI_RS_Cancelled = 9,
    eCAI_RS_Error = 10, // 0x0000000A
    eCAI_RS_Count = 11, // 0x0000000B
  }
}
