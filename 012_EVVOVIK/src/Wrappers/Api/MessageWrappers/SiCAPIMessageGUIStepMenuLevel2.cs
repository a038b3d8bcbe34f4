/*
 * Handler for step-menu messages. Post accepts only an exact SiSMessageGUIMenuData. Through the
 * MsgProxy delegate, proxy turns each native message into a managed SiSMessageGUIMenuData and
 * raises it with raise_MessageArrived.
 */
using System.Diagnostics;
using VelleVan.Consts;

namespace VelleVan
{
	public class SiCAPIMessageGUIStepMenuLevel2 : SiCAPIMessageHandler<Consts.SiSMessageGUIMenuData>
	{
		public override void Post(object obj)
		{
			// This is an exact type comparison, so a subclass instance is rejected as well. A null
			// obj throws NullReferenceException from GetType instead of the ArgumentException.
			if (obj.GetType() == typeof(Consts.SiSMessageGUIMenuData))
			{
				Post(obj as Consts.SiSMessageGUIMenuData);
			}
			else
			{
				throw new System.ArgumentException();
			}
		}

		public unsafe delegate void MsgProxy(SiCRTMessageGUIStepMenuLevel2 *rMessage);
		protected unsafe override System.Delegate CreateProxy()
		{
			return new MsgProxy(proxy);
		}
		protected virtual unsafe void proxy(SiCRTMessageGUIStepMenuLevel2 *rMessage)
		{
			try
			{
				// The message is copied into m_pMessage before its data is read. Any exception is
				// written to debug output and passed to OnError, so none leaves proxy.
				m_pMessage->Copy(rMessage);
				Consts.SiSMessageGUIMenuData e = ((SiSMessageGUIMenuData*)rMessage->GetData())->Marshal();
				raise_MessageArrived(e);
			}
			catch (System.Exception err)
			{
				Debug.WriteLine(err);
				OnError(err);
			}
		}
	}
}
