// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Contract for a DTO carrying two strings, a Category and a LogicalName.
  /// </summary>
  public interface IDtoDescriptorInfo : IDto
  {
    #region Properties

    #region Common

    string Category { get;set; }

    string LogicalName { get;set; }

    #endregion

    #endregion
  }
}
