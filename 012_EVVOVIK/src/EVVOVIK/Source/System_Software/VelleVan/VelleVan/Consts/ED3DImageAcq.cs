/*
 * Image acquisition identifiers with implicit values: undefined is 0 and main is 1.
 */
namespace VelleVan.Consts
{
  public enum ED3DImageAcq
  {
    eD3DIA_Undefined,
    eD3DIA_Main,
  }
}
