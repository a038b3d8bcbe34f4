/*
 * Answers read requests with whether the server can be reached: the handler asks the stored
 * manager, puts the answer into a DTO and sends it.
 */
using Dto;
using PInvoke;
using SiControls.Manager;

namespace ServiceAgents
{
    #region EvvovikServer class

    public class ServiceAgentEvvovikServer : PInvokeFilter
    {
        #region constructors

        public ServiceAgentEvvovikServer(ISidexisManager sidexisManager)
            : base(new ServiceAgentChannel(typeof(CDtoEvvovikServer), typeof(ServiceAgentEvvovikServer)))
        {
            _sidexisManager = sidexisManager;
            Register(OnMessageGetReceived, HttpVerbs.Read);
        }

        #endregion

        #region methods

        private void OnMessageGetReceived(object sender, HandlerEventArgs e)
        {
            IDtoEvvovikServer evvovikServer = new CDtoEvvovikServer();
            evvovikServer.IsReachable = IsReachable();
            Send(evvovikServer);
        }

        #endregion

        #region static methods

        /// <summary>
        /// Static, so each constructor call replaces the manager seen by every instance; while it
        /// is null, IsReachable reports false.
        /// </summary>
        private static ISidexisManager _sidexisManager;

        private static bool IsReachable()
        {
            return _sidexisManager?.IsReachable() ?? false;
        }

        #endregion
    }

    #endregion
}
