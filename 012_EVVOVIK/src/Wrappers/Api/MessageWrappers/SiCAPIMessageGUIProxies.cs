/*
 * Two proxies for native level-3 CAD messages, set value and tool list, follow one pattern. Each
 * copies the native message into m_pMessage, converts its data with SiCConvert and passes the
 * result to raise_MessageArrived. Any exception is written to the debug output and handed to
 * OnError.
 */
using System.Diagnostics;

namespace VelleVan
{
	public partial class SiCAPIMessageGUICADSetValueLevel3
	{
		protected virtual unsafe void proxy(SiCRTMessageGUICADSetValueLevel3 *rMessage)
		{
			try
			{
				m_pMessage->Copy(rMessage);
				Consts.SiSSetValueMsgData e = SiCConvert.ToSiSSetValueMsgData(rMessage->GetData());
				raise_MessageArrived(e);
			}
			catch (System.Exception err)
			{
				Debug.WriteLine(err);
				OnError(err);
			}
		}
	}

	public partial class SiCAPIMessageGUICADToolsLevel3
	{
		protected virtual unsafe void proxy(SiCRTMessageGUICADToolsLevel3 *rMessage)
		{
			try
			{
				m_pMessage->Copy(rMessage);
				Consts.SToolListMsgData e = SiCConvert.ToSToolListMsgData(rMessage->GetData());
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
