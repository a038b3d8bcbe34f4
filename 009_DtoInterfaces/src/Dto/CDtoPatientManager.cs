// ReSharper disable once CheckNamespace
namespace Dto
{
  /// <summary>
  /// An availability flag, false by default, plus a PdataDirectory string left null until assigned.
  /// </summary>
  public class CDtoPatientManager : IDtoPatientManager
  {
    #region Properties

    #region Common

    public bool IsPatientManagerAvailable { get;set; }

    public string PdataDirectory { get;set; }

    #endregion

    #endregion
  }
}
