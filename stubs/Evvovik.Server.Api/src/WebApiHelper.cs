// Stand-in for Evvovik.Server.Api.WebApiHelper of the maker's server API library (not available):
// plain HTTP GETs against the Sidexis server with JSON answers (Json.NET defaults).
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace Evvovik.Server.Api
{
    public static class WebApiHelper
    {
        public static bool IsServerReachable(string url, int timeout)
        {
            try
            {
                var request = (HttpWebRequest) WebRequest.Create(url);
                request.Proxy = null;
                request.Timeout = timeout > 0 ? timeout : 5000;
                using (var response = (HttpWebResponse) request.GetResponse())
                {
                    return (int) response.StatusCode >= 200 && (int) response.StatusCode < 300;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>The base URI of the tenant, asked of the current server of ServiceRegister; null if none.</summary>
        public static string GetDefaultTenantFromSidexis(string appServiceId, string tenantId)
        {
            var server = ServiceRegister.CurrentServer;
            if (server == null)
                return null;
            return GetAnswerFromServer<string>(
                $"{server}/sironaserver/api/services/{Uri.EscapeDataString(appServiceId)}/tenants/{Uri.EscapeDataString(tenantId)}");
        }

        public static T GetAnswerFromServer<T>(string url)
        {
            try
            {
                var request = (HttpWebRequest) WebRequest.Create(url);
                request.Proxy = null;
                request.Accept = "application/json";
                using (var response = (HttpWebResponse) request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
                }
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
}
