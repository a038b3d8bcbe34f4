/*
 * Contract for DTOs exposing a DateTime value alongside separate Date and Time string properties.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Dto
{
  public interface IDtoDateTime : IDto
  {
    #region Properties

    #region Common

    DateTime DateTime { get;set; }

    string Date { get;set; }

    string Time { get;set; }

    #endregion

    #endregion
  }
}
