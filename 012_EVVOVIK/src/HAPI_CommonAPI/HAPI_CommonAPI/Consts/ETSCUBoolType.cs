/*
 * In this tri-state, true is 0 and false is 1, the reverse of a C-style 0/1 boolean.
 */
namespace VelleVan.Consts
{
  public enum ETSCUBoolType
  {
    eTSCUBT_True = 0,
    eTSCUBT_False = 1,
    eTSCUBT_Ignore = 2,
  }
}
