/*
 * Stop modes numbered 1 to 4 with no member at 0, so a default-initialized value matches none of
 * them; Count is 5.
 */
namespace VelleVan.Consts
{
  public enum ECAIStopMode
  {
    eCAI_SOM_Undefined = -1,
    eCAI_SOM_StopOnly = 1,
    eCAI_SOM_StopAndMeasure = 2,
    eCAI_SOM_StopAndMeasureAndCalc = 3,
    eCAI_SOM_MeasureAndCalc = 4,
    eCAI_SOM_Count = 5
  }
}
