/*
 * Handles the Level2 stack-design message in three ways. Post(object) validates outgoing values,
 * and GetElement reads the enum from the stored native message. proxy builds
 * SiSWorkflowMessageLevel2StackDesignData from an incoming element and enable flag and raises it
 * through raise_MessageArrived.
 */
using System;
using VelleVan.Consts;
using Managed.interop;
using System.Diagnostics;
using VelleVan.Conversion;
using System.Runtime.InteropServices;

namespace VelleVan
{
    /// <summary>
    /// Implementation of SiCAPIMessageGUIEnableWindowStackDesignLevel2
    /// </summary>
    public partial class SiCAPIMessageGUIEnableWindowStackDesignLevel2 : SiCAPIMessageHandler<SiSWorkflowMessageLevel2StackDesignData>
    {
        public override void Post(object obj)
        {
            // Exact type comparison means only a boxed EWorkflowMessageMapLevel2StackDesign
            // passes. Any other type, including a plain int, throws ArgumentException, and null
            // throws NullReferenceException from GetType.
            if (obj.GetType() == typeof(VelleVan.Consts.EWorkflowMessageMapLevel2StackDesign))
            {
                this.Post((VelleVan.Consts.EWorkflowMessageMapLevel2StackDesign)obj);
            }
            else
            {
                throw new System.ArgumentException();
            }
        }
        /// <summary>
        /// Gets the element packed into the message payload
        /// <para>
        /// Value type: 'EWorkflowMessageMapLevel2StackDesign'
        /// </para>
        /// </summary>
        /// <return>
        /// Element of variant which is packed into message
        /// </return>
        public unsafe VelleVan.Consts.EWorkflowMessageMapLevel2StackDesign GetElement()
        {
            // Takes the enum from the payload of m_pMessage and casts it without a range check. An
            // undefined numeric value is returned as is.
            VelleVan.Consts.EWorkflowMessageMapLevel2StackDesign returnWrapper = (VelleVan.Consts.EWorkflowMessageMapLevel2StackDesign)REGcMessageConverter.MsgAcc_GetEnumElement(REGcMessageConverter.MsgAcc_GetPayloadPointer((SiCRTMessageGUIEnableWindowStackDesignLevel2*)m_pMessage));

            return returnWrapper;
        }

        protected override System.Delegate CreateProxy()
        {
            return new MsgProxy(proxy);
        }

#pragma warning disable 1591
        /// <summary>
        /// U1 marshaling makes the boolean one byte wide, so zero maps to false and every other
        /// value maps to true.
        /// </summary>
        public delegate void MsgProxy(EWorkflowMessageMapLevel2StackDesign eElement, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bEnableWindow);
#pragma warning restore 1591

        /// <summary>
        /// Copies the element and flag into a fresh data object for each call. Errors end in Debug
        /// output and OnError instead of escaping.
        /// </summary>
        protected virtual void proxy(EWorkflowMessageMapLevel2StackDesign eElement, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bEnableWindow)
        {
            try
            {
                SiSWorkflowMessageLevel2StackDesignData e = new SiSWorkflowMessageLevel2StackDesignData();
                e.eElement = (VelleVan.Consts.EWorkflowMessageMapLevel2StackDesign)eElement;
                e.bEnableWindow = bEnableWindow;
                raise_MessageArrived(e);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                OnError(ex);
            }
        }
    }
}
