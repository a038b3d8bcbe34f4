/*
 * Answers read requests with the current date and time: the constructor registers a handler for
 * the Read verb, which asks a local web service for a DateTime and sends it back as a date/time
 * DTO.
 */
using System;
using Dto;
using PInvoke;


namespace ServiceAgents
{
    #region DateTime class
    public class ServiceAgentDateTime : PInvokeFilter
    {
        #region constructor

        public ServiceAgentDateTime()
            : base(new ServiceAgentChannel(typeof(CDtoDateTime), typeof(ServiceAgentDateTime)))
        {
            Register(OnMessageReceived, HttpVerbs.Read);
        }
        #endregion

        #region methods

        private void OnMessageReceived(object sender, HandlerEventArgs e)
        {
            IDtoDateTime dateTime = new CDtoDateTime();

            string result;
            var ws = new WebService<DateTime>();

            // If this call fails, the DTO is still sent, with Date, Time and DateTime left at
            // their defaults.
            if (ws.GetWebResponseData("http://localhost:8733/PatientData/DateTime", "application/xml", DateTime.Now, HttpVerbs.Read.ToString(), out result))
            {
                var systemTime = ws.GetData();
                dateTime.Date = systemTime.ToShortDateString();
                dateTime.Time = systemTime.ToShortTimeString();
                dateTime.DateTime = systemTime;
            }
            Send(dateTime);
        }

        #endregion
    }
    #endregion
}
