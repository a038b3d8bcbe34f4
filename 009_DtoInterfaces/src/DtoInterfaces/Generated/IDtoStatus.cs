// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Contract for a DTO carrying two independently settable flags, IsStarting and IsStopping.
  /// </summary>
  public interface IDtoStatus : IDto
  {
    #region Properties

    #region Common

    bool IsStarting { get;set; }

    bool IsStopping { get;set; }

    #endregion

    #endregion
  }
}
