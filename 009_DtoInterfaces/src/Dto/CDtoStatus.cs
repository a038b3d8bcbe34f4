// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Two bool flags, IsStarting and IsStopping, each false until set and set independently.
  /// </summary>
  public class CDtoStatus : IDtoStatus
  {
    #region Properties

    #region Common

    public bool IsStarting { get;set; }

    public bool IsStopping { get;set; }

    #endregion

    #endregion
  }
}
