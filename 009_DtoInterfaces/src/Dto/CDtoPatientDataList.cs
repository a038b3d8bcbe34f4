/*
 * Wraps a CDtoPatientData list that the constructor starts empty, so it reads empty, not null,
 * until reassigned.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Dto
{
  public class CDtoPatientDataList : IDtoPatientDataList
  {
    public CDtoPatientDataList()
    {
      PatientDataList = new List<CDtoPatientData>();
    }

    #region Properties

    #region Common

    public List<CDtoPatientData> PatientDataList { get;set; }

    #endregion

    #endregion
  }
}
