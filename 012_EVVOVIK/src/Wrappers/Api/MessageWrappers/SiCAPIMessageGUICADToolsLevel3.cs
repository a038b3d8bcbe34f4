/*
 * Supplies this handler's callback: CreateProxy returns a MsgProxy delegate bound to proxy, taking
 * a raw message pointer.
 */
using System;
using VelleVan.Consts;

namespace VelleVan
{
	public partial class SiCAPIMessageGUICADToolsLevel3 : SiCAPIMessageHandler<SToolListMsgData>
	{
		public unsafe delegate void MsgProxy(SiCRTMessageGUICADToolsLevel3* rMessage);
		protected unsafe override System.Delegate CreateProxy()
		{
			return new MsgProxy(proxy);
		}
	}
}
