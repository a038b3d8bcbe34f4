// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// PageSize and PageIndex are ints defaulting to zero; the Format string defaults to null.
  /// </summary>
  public class CDtoPatientHead : IDtoPatientHead
  {
    #region Properties

    #region Common

    public int PageSize { get;set; }

    public int PageIndex { get;set; }

    public string Format { get;set; }

    #endregion

    #endregion
  }
}
