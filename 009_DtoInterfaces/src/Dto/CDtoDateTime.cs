/*
 * Holds a DateTime plus separate Date and Time strings; no property is derived from another.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Dto
{
  public class CDtoDateTime : IDtoDateTime
  {
    #region Properties

    #region Common

    public DateTime DateTime { get;set; }

    public string Date { get;set; }

    public string Time { get;set; }

    #endregion

    #endregion
  }
}
