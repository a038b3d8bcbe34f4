/*
 * Has no explicit values, so Ignore is 0 and is a distinct value from None at 1.
 */
namespace VelleVan.Consts
{
  public enum SiEAddonIconType
  {
    eAIT_Ignore,
    eAIT_None,
    eAIT_Ok,
    eAIT_Warning,
    eAIT_Error,
  }
}
