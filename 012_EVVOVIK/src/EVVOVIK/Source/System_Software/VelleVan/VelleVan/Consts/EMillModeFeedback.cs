/*
 * Mill mode feedback, with OK at 0 and not-available reasons numbered implicitly 1 to 10.
 */
namespace VelleVan.Consts
{
  public enum EMillModeFeedback
  {
    eMMF_OK,
    eMMF_NASmallMarginThickness,
    eMMF_NASmallMarginRampWidth,
    eMMF_NASmallMarginThicknessMarginRampWidth,
    eMMF_NAMillDevice,
    eMMF_NARestorationType,
    eMMF_NAMaterial,
    eMMF_NAGeometry,
    eMMF_NAInstruments,
    eMMF_NASingleRestoration,
    eMMF_NAMachiningProcess,
    /// <summary>
    /// An alias of the last reason, 10, declared after it; a reason added below this line would
    /// take 11 while this alias stays at 10.
    /// </summary>
    eMMF_Last = eMMF_NAMachiningProcess, // 0x0000000A
  }
}
