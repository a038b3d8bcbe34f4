/*
 * Sources of object data (scan, STL import, case load), numbered implicitly 0 to 2 in declaration
 * order.
 */
namespace VelleVan.Consts
{
  public enum ECAIObjectDataSourceType
  {
    eCAI_ods_scan,
    eCAI_ods_stlImport,
    eCAI_ods_caseLoad,
  }
}
