/*
 * Button kinds are numbered 0 to 5, and Ok is the default value 0.
 */
namespace VelleVan.Consts
{
  public enum SiEButtonType
  {
    eBT_Ok = 0,
    eBT_Cancel = 1,
    eBT_Apply = 2,
    eBT_Next = 3,
    eBT_Previous = 4,
    eBT_Custom = 5,
  }
}
