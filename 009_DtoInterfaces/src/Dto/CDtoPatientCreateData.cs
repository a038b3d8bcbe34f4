/*
 * Settable fields marked with the empty IDto interface. BirthDate is text while EntryDate is a
 * DateTime, and AttendingDoctor is a nested CDtoUserInfo that stays null until assigned.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Dto
{
  public class CDtoPatientCreateData : IDto
  {
    #region Properties

    #region Common

    public string FirstName { get;set; }

    public string LastName { get;set; }

    public string BirthDate { get;set; }

    public string CardId { get;set; }

    public CDtoUserInfo AttendingDoctor { get;set; }

    public string Birthplace { get;set; }

    public string InsuranceNumber { get;set; }

    public ESex Sex { get;set; }

    public DateTime EntryDate { get;set; }

    #endregion

    #endregion
  }
}
