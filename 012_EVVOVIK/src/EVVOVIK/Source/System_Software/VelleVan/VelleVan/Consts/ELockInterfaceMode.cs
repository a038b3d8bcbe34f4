/*
 * Interface lock modes numbered 0 to 8, from no visualization through normal use and subsystem
 * change to program start and shutdown and case create, close, load and save.
 */
namespace VelleVan.Consts
{
  public enum ELockInterfaceMode
  {
    eLIFM_NoVisualize = 0,
    eLIFM_Normal = 1,
    eLIFM_SubSystemChange = 2,
    eLIFM_ProgramStart = 3,
    eLIFM_ProgramShutdown = 4,
    eLIFM_CaseCreate = 5,
    eLIFM_CaseClose = 6,
    eLIFM_CaseLoad = 7,
    eLIFM_CaseSave = 8,
  }
}
