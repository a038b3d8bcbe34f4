// ReSharper disable once CheckNamespace
namespace Dto
{
  public interface IDtoEvvovikServer : IDto
  {
    #region Properties

    #region Common

    /// <summary>
    /// Carries only a reachability flag.
    /// </summary>
    bool IsReachable { get;set; }

    #endregion

    #endregion
  }
}
