// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Contract for a DTO carrying paging parameters, page size and page index, plus a format string.
  /// </summary>
  public interface IDtoPatientHead : IDto
  {
    #region Properties

    #region Common

    int PageSize { get;set; }

    int PageIndex { get;set; }

    string Format { get;set; }

    #endregion

    #endregion
  }
}
