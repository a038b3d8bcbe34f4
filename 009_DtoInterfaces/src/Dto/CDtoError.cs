// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Pairs an error text with an int Id, which defaults to zero.
  /// </summary>
  public class CDtoError : IDtoError
  {
    #region Properties

    #region Common

    public string ErrorText { get;set; }

    public int Id { get;set; }

    #endregion

    #endregion
  }
}
