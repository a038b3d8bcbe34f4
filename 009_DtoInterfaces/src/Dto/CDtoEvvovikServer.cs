// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// A single reachability flag that reads false until a caller sets it.
  /// </summary>
  public class CDtoEvvovikServer : IDtoEvvovikServer
  {
    #region Properties

    #region Common

    public bool IsReachable { get;set; }

    #endregion

    #endregion
  }
}
