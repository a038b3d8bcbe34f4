/*
 * Mill modes fast, normal and precise as the implicit values 0 to 2.
 */
namespace VelleVan.Consts
{
  public enum EMillMode
  {
    eMM_FastMilling,
    eMM_NormalMilling,
    eMM_PreciseMilling,
  }
}
