/*
 * Has no explicit values, so these are 0, 1 and 2 in declaration order.
 */
namespace VelleVan.Consts
{
  public enum EUserNotificationAction
  {
    eUNA_Synchron,
    eUNA_Asynchron,
    eUNA_AsynchronContinue,
  }
}
