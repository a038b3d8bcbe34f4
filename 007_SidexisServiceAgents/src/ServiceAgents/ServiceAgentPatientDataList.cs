/*
 * Answers patient list requests on the CDtoPatientDataList channel by querying the shared
 * ISidexisManager and replying with either a name-sorted CDtoPatientDataList or a CDtoError. Two
 * handlers are registered: one takes a CDtoPatientHead and fetches a page, the other takes a
 * patient list whose first entry serves as a search template. Both handlers call a GetPatients
 * overload that catches every exception, logs it and hands the message back through errorMsg. The
 * handler then sends an error carrying the manager's LastErrorCode instead of the list.
 */
using System;
using System.Linq;
using Dto;
using PInvoke;

namespace ServiceAgents
{
  public class ServiceAgentPatientDataList : PInvokeFilter
  {

    #region Methods

    /// <summary>
    /// The manager goes into a static field, so each construction replaces the manager used by
    /// every instance of this class.
    /// </summary>
    public ServiceAgentPatientDataList(ISidexisManager sidexisManager)
      : base(new ServiceAgentChannel(typeof (CDtoPatientDataList), typeof (ServiceAgentPatientDataList)))
    {
      _sidexisManager = sidexisManager;

      Register(OnMessageGetReceivedPatientHead);
      Register(OnMessageGetPatientList);
    }

    #endregion

    #region Event handling

    private void OnMessageGetPatientList(object sender, HandlerEventArgs e)
    {
      // Values that are not an IDtoPatientDataList are ignored and get no reply.
      var dtoPatientDataList = e.Value as IDtoPatientDataList;

      if (dtoPatientDataList == null) return;
      
      string errorMsg;
      // An empty incoming list falls back to a blank CDtoPatientData, which gives an empty where
      // string, so neither filter in GetPatients runs and an empty list is sent.
      dtoPatientDataList = GetPatients(
        dtoPatientDataList.PatientDataList.Any()
        ? dtoPatientDataList.PatientDataList.First()
        : new CDtoPatientData(), out errorMsg);

      if (string.IsNullOrEmpty(errorMsg))
      {
        Send(dtoPatientDataList);
        return;
      }

      // Sent in place of the list whenever errorMsg is set, so any partly filled list is dropped.
      IDto ack = new CDtoError
        {
          ErrorText = errorMsg,
          Id = _sidexisManager.LastErrorCode
        };

      Send(ack);
    }

    private void OnMessageGetReceivedPatientHead(object sender, HandlerEventArgs e)
    {
      var patientHead = e.Value as CDtoPatientHead;
      if (patientHead == null) return;

      string errorMsg;
      var dtoPatientDataList = GetPatients(patientHead, out errorMsg);
      if (string.IsNullOrEmpty(errorMsg))
      {
        Send(dtoPatientDataList);
        return;
      }

      IDto ack = new CDtoError
        {
          ErrorText = errorMsg,
          Id = _sidexisManager.LastErrorCode
        };

      Send(ack);
    }
    #endregion

    #region private

    /// <summary>
    /// Paged lookup: PageSize and PageIndex go straight to GetPatientList with no where string, the
    /// result is sorted by last name and then first name, and a missing AttendingDoctor is replaced
    /// by an empty CDtoUserInfo.
    /// </summary>
    private static IDtoPatientDataList GetPatients(IDtoPatientHead dtoPatientHead, out string errorMsg)
    {
      errorMsg = string.Empty;
      var dtoPatientData = new CDtoPatientDataList();
      try
      {
        var patientList = _sidexisManager.GetPatientList(dtoPatientHead.PageSize, dtoPatientHead.PageIndex);
        foreach (var data in patientList.OrderBy(s => s.LastName).ThenBy(s => s.FirstName))
        {
          // Dummy attendingDoctor ist maximal notwendig
          if (data.AttendingDoctor == null) data.AttendingDoctor = new CDtoUserInfo();
          dtoPatientData.PatientDataList.Add(data);
        }
      }
      catch (Exception ex)
      {
        // The exception message becomes errorMsg, which the calling handler turns into a
        // CDtoError.
        _sidexisManager.Log.Fatal(ex);
        errorMsg = ex.Message;
      }
      return dtoPatientData;
    }

    /// <summary>
    /// Search lookup: the where string from GetPatientProperties narrows the manager query and also
    /// decides which local filter runs; if neither filter applies, the returned list stays empty.
    /// </summary>
    private static IDtoPatientDataList GetPatients(IDtoPatientData patientData, out string errorMsg)
    {
      errorMsg = string.Empty;
      var dtoPatientData = new CDtoPatientDataList();
      try
      {
        var whereProperties = GetPatientProperties(patientData);
        var patientList = _sidexisManager.GetPatientList(0, 0, whereProperties);
        var orderedPatients = patientList.OrderBy(s => s.LastName).ThenBy(s => s.FirstName);
        var hasCardId = whereProperties.Contains("cardId");
        // && binds tighter than ||, so this is true when any name or birth key is in the query, or
        // when all three fields are set.
        var hasProperties = whereProperties.Contains("firstName")
                            || whereProperties.Contains("lastName")
                            || whereProperties.Contains("dateOfBirth")
                            || !string.IsNullOrEmpty(patientData.FirstName)
                            && !string.IsNullOrEmpty(patientData.LastName)
                            && !string.IsNullOrEmpty(patientData.BirthDate);

        if (hasCardId)
        {
          // Keeps every patient with an equal CardId; a match with the same non-empty Id is
          // dropped when first name, last name or birth date differ, while matches with another Id
          // are kept as they are.
          foreach (var data in orderedPatients.Where(s => s.CardId == patientData.CardId))
          {
            if (!string.IsNullOrEmpty(patientData.Id) && patientData.Id == data.Id)
            {
              // Trotz gleicher Id können sich die Personendaten unterscheiden
              if (patientData.FirstName != data.FirstName
                  || patientData.LastName != data.LastName
                  || patientData.BirthDate != data.BirthDate)
              {
                continue;
              }
            }
            dtoPatientData.PatientDataList.Add(data);
          }
          return dtoPatientData;
        }

        if (hasProperties)
        {
          // All three fields must match exactly even if only some went into the query: with only
          // LastName Y set, the query is "&lastName=Y", but only rows whose FirstName and
          // BirthDate equal the request's empty or null values pass.
          foreach (var data in orderedPatients.Where(
            s => s.FirstName == patientData.FirstName && s.LastName == patientData.LastName
                 && s.BirthDate == patientData.BirthDate))
          {
            dtoPatientData.PatientDataList.Add(data);
          }
        }
      }
      catch (Exception ex)
      {
        _sidexisManager.Log.Fatal(ex);
        errorMsg = ex.Message;
      }
      return dtoPatientData;
    }

    /// <summary>
    /// Patient wird anhand von CardId (vorrangig) oder anderen genannten Properties selektiert.
    /// </summary>
    /// <param name="patientData">
    ///   Sucht Patienten anhand CardId, FirstName, LastName, BirthDate
    ///     
    /// Eigenschaften
    /// =============
    /// 
    /// - CardId hat Vorrang
    /// 
    /// - Alternativ: FirstName, LastName und BirthDate
    /// 
    /// - Fehlt CardId alle anderen Eigenschaften werden beim Aufruf berücksichtigt
    ///</param>
    private static string GetPatientProperties(IDtoPatientData patientData)
    {
      // Example: CardId empty, FirstName X, LastName empty, BirthDate B gives
      // "&firstName=X&dateOfBirth=B"; with CardId C set, only "&cardId=C" is returned and the
      // other fields are left out.
      var where = string.Empty;
      if (!string.IsNullOrEmpty(patientData.CardId))
      {
        where += string.Format("&cardId={0}", patientData.CardId);
      }
      else
      {
        if (!string.IsNullOrEmpty(patientData.FirstName))
        {
          where += string.Format("&firstName={0}", patientData.FirstName);
        }
        if (!string.IsNullOrEmpty(patientData.LastName))
        {
          where += string.Format("&lastName={0}", patientData.LastName);
        }
        if (!string.IsNullOrEmpty(patientData.BirthDate))
        {
          where += string.Format("&dateOfBirth={0}", patientData.BirthDate);
        }
      }

      return where;
    }

    #endregion

    #region Fields

    /// <summary>
    /// Static, so it is shared by all instances and the static helpers, and holds the manager from
    /// the latest constructor call.
    /// </summary>
    private static ISidexisManager _sidexisManager;

    #endregion

  }
}
