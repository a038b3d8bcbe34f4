/*
 * Contract for a DTO that wraps a list of CDtoPatientData entries, replaceable as a whole.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Dto
{
  public interface IDtoPatientDataList : IDto
  {
    #region Properties

    #region Common

    List<CDtoPatientData> PatientDataList { get;set; }

    #endregion

    #endregion
  }
}
