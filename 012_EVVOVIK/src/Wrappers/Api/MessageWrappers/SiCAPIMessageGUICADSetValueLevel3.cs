/*
 * Supplies this handler's callback: CreateProxy wraps the proxy method in a MsgProxy delegate that
 * takes a raw message pointer.
 */
using System;
using VelleVan.Consts;

namespace VelleVan
{
	public partial class SiCAPIMessageGUICADSetValueLevel3 : SiCAPIMessageHandler<SiSSetValueMsgData>
	{
		public unsafe delegate void MsgProxy(SiCRTMessageGUICADSetValueLevel3 *rMessage);
		protected unsafe override System.Delegate CreateProxy()
		{
			return new MsgProxy(proxy);
		}
	}
}
