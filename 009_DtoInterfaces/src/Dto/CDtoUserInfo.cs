// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// A first and last name pair, nested as AttendingDoctor in the patient Dtos.
  /// </summary>
  public class CDtoUserInfo : IDtoUserInfo
  {
    #region Properties

    #region Common

    public string FirstName { get;set; }

    public string LastName { get;set; }

    #endregion

    #endregion
  }
}
