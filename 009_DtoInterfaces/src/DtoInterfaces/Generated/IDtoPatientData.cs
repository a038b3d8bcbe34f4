// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Extends IDto; every member is a string except AttendingDoctor, which is typed as the concrete
  /// CDtoUserInfo class.
  /// </summary>
  public interface IDtoPatientData : IDto
  {
    #region Properties

    #region Common

    /// <summary>
    /// Id is text, not a number.
    /// </summary>
    string Id { get;set; }

    string FirstName { get;set; }

    string LastName { get;set; }

    string BirthDate { get;set; }

    string CardId { get;set; }

    CDtoUserInfo AttendingDoctor { get;set; }

    #endregion

    #endregion
  }
}
