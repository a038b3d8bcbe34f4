using LansaBex;
using LansaBex.PortalOrder;
using System;
using System.Threading.Tasks;

namespace ElleTorPortalController
{
    /// <summary>
    /// The portal calls these three members. Everything the control sends back, and every request
    /// it makes of the host (config values, GUI object, visibility), goes through the events below.
    /// </summary>
    internal interface SiIPortalController
    {
        /// <summary>
        /// guiContainer is typed as object, so the host can pass either a WPF or a native
        /// container.
        /// </summary>
        SiEPortalControlMessage Initialize(LansaBex.SiCPortalControlData controlData, LansaBex.SiCPortalEnvironmentData environmentData, object guiContainer);
        void PassVisibilityToClient(LansaBex.SiEPortalVisibilityMode mode, LansaBex.SiEPortalClientType clientToInform);
        /// <summary>
        /// The order result comes back as the task's message. OnSendOrderResponse is a separate
        /// channel for answers to orders.
        /// </summary>
        Task<SiEPortalOrderMessage> CreateOrderAsync(LansaBex.PortalOrder.SiCPortalOrder order);
        #region events

        //Fired when the user clicks the stepmenu
        event Action<LansaBex.SiCPortalStepMenuItem> OnStepMenuAction;

        //Fired when the control answers a request
        event Action<SiEPortalControlMessage, string> OnSendControlResponse;

        //Fired when the control answers a order
        event Action<SiEPortalOrderMessage, string> OnSendOrderResponse;

        //Fired when the control answers a Receipt Order
        event Action<SiEPortalReceiveOrderMessage, string, string, string> OnSendReceiveOrderMessageResponse;

        //Fired on work indicator events
        event Action<LansaBex.SiCPortalWorkIndicatorMsgData> OnWorkIndicatorChanged;

        //Returns the gui object if one is attached to the controller.
        event Func<LansaBex.SiEPortalClientType, object> GetGuiControl;

        //Fired when the control requests a visibility change.
        event Func<LansaBex.SiEPortalVisibilityMode, LansaBex.SiEPortalClientType, Task> RequestVisibility;

        //Fired if a portal control requests a value from the portal configfile
        event Func<LansaBex.SiEPortalConfigScope, string, bool, bool> GetPortalConfigBool;

        //Fired if a portal control saves a value to portal configfile
        event Action<LansaBex.SiEPortalConfigScope, string, bool> SetPortalConfigBool;

        //Fired if a portal control requests a value from the portal configfile
        event Func<LansaBex.SiEPortalConfigScope, string, string, string> GetPortalConfigString;

        //Fired if a portal control saves a value to portal configfile
        event Action<LansaBex.SiEPortalConfigScope, string, string> SetPortalConfigString;

        //Fired if a portal control requests a value from the portal configfile
        event Func<LansaBex.SiEPortalConfigScope, string, int, int> GetPortalConfigInt;

        //Fired if a portal control saves a value to portal configfile
        event Action<LansaBex.SiEPortalConfigScope, string, int> SetPortalConfigInt;
        #endregion
    }
}
