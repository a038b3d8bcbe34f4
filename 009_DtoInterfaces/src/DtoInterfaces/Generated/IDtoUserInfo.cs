// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Contract for a DTO holding a user's first and last name as strings.
  /// </summary>
  public interface IDtoUserInfo : IDto
  {
    #region Properties

    #region Common

    string FirstName { get;set; }

    string LastName { get;set; }

    #endregion

    #endregion
  }
}
