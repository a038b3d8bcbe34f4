// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Two plain strings, Category and LogicalName, both null until a caller assigns them.
  /// </summary>
  public class CDtoDescriptorInfo : IDtoDescriptorInfo
  {
    #region Properties

    #region Common

    public string Category { get;set; }

    public string LogicalName { get;set; }

    #endregion

    #endregion
  }
}
