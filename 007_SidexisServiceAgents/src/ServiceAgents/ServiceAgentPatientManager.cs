/*
 * Answers requests on the CDtoPatientManager channel through the static ISidexisManager set in the
 * constructor. A request without a value asks whether Sidexis is available, with discovery forced.
 * A request with a patient asks for that patient's data directory by Id. A null directory is
 * reported as a CDtoError with NoPatientData as its text.
 */
using Dto;
using PInvoke;

namespace ServiceAgents
{
  public class ServiceAgentPatientManager : PInvokeFilter
  {
    #region Constants

    private const string NoPatientData = @"Kein Patientenverzeichnis vorhanden!";

    #endregion

    #region Methods
    
    public ServiceAgentPatientManager(ISidexisManager sidexisManager)
      : base(new ServiceAgentChannel(typeof(CDtoPatientManager), typeof(ServiceAgentPatientManager)))
    {
      _sidexisManager = sidexisManager;

      Register(OnMessageGetReceived);
    }

    #endregion

    #region Event handling

    private void OnMessageGetReceived(object sender, HandlerEventArgs e)
    {
      var dtoPatientManager = new CDtoPatientManager();
      if (e.Value == null)
      {
        // Anfrage ob Datenbank im SNMSetup steht
        dtoPatientManager.IsPatientManagerAvailable = IsPatientManagerAvailable(true);
        Send(dtoPatientManager);
        return;
      }

      // Anfrage Datenbankpfad anhand der PatientId aus dem Sidexis SointWeb
      dtoPatientManager.PdataDirectory = GetPdataDirectory(e.Value as CDtoPatientData);
      // Only a null from the manager's GetPdataDirectory reaches this branch; the local helper
      // returns an empty string when the value is not a CDtoPatientData or no manager is set, and
      // that empty path is sent as a normal reply.
      if (dtoPatientManager.PdataDirectory == null)
      {
        IDto ack = new CDtoError
        {
          ErrorText = NoPatientData,
          Id = 108
        };

        Send(ack);
        return;
      }

      Send(dtoPatientManager);
    }
    #endregion

    #region private

    private static string GetPdataDirectory(IDtoPatientData patient)
    {
      if (patient != null)
      {
        return _sidexisManager != null
          ? _sidexisManager.GetPdataDirectory(patient.Id)
          : string.Empty;
      }

      _sidexisManager.Log.Fatal(NoPatientData);
      return string.Empty;
    }

    private static bool IsPatientManagerAvailable(bool mustDiscover = false)
    {
      return _sidexisManager != null
             && _sidexisManager.IsSidexisAvailable(mustDiscover);
    }

    #endregion

    #region Fields
    
    private static ISidexisManager _sidexisManager;
    #endregion

  }
}
