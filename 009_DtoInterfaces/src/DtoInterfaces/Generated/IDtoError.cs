// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Contract for a DTO pairing an integer Id with an ErrorText message.
  /// </summary>
  public interface IDtoError : IDto
  {
    #region Properties

    #region Common

    string ErrorText { get;set; }

    int Id { get;set; }

    #endregion

    #endregion
  }
}
