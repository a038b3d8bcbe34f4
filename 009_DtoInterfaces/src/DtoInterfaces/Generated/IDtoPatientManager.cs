// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// Contract for a DTO reporting whether the patient manager is available, along with its
  /// PdataDirectory path.
  /// </summary>
  public interface IDtoPatientManager : IDto
  {
    #region Properties

    #region Common

    bool IsPatientManagerAvailable { get;set; }

    string PdataDirectory { get;set; }

    #endregion

    #endregion
  }
}
