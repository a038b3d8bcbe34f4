using System.Collections.Generic;
using Dto;
using NLog;

namespace ServiceAgents
{
  /// <summary>
  /// Used by the service agents to query patients; LastErrorCode becomes the Id of any CDtoError
  /// they send back.
  /// </summary>
  public interface ISidexisManager
  {
    Logger Log { get; }
    int LastErrorCode { get; }
    string LastCall { get; }
    /// <summary>
    /// limitPatient receives the "&amp;key=value" string built by ServiceAgentPatientDataList, or
    /// is left empty for a paged query.
    /// </summary>
    IEnumerable<CDtoPatientData> GetPatientList(int pageSize = 0, int pageIndex = 0, string limitPatient = "");
    CDtoPatientData GetPatient(IDtoPatientData patient);
    CDtoPatientData AddPatient<T>(T patient);
    CDtoPatientData ChangePatient<T>(T patient);
    int LastTick { get; }
    /// <summary>
    /// Cache
    /// </summary>
    /// <param name="result">The result.</param>
    /// <param name="url">The URL.</param>
    /// <param name="expiration">The expiration.</param>
    void SetResult(object result, string url, int expiration = 10000);
    object GetLastRequest(string url);
    void Dispose();
    string GetPdataDirectory(string id);
    bool IsSidexisAvailable(bool mustDiscovern);
    /// <summary>
    /// Erreichbarkeit sidexis over internet
    /// </summary>
    /// <returns>true reachable / false other wise</returns>
    bool IsReachable();
    string GetSidexisDefaultTenantUri();
  }
}
