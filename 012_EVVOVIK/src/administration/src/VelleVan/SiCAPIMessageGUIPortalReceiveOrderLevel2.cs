using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace VelleVan
{
	/// <summary>
	/// Referenzimplementierung für den SiCAPIMessageHandler, der die Order-Empfangsnachricht verarbeitet (Portal)
	/// </summary>
	public class SiCAPIMessageGUIPortalReceiveOrderLevel2 : SiCAPIMessageHandler<Consts.SiSPortalComReceiveOrder>
	{
		/// <summary>
		/// (überladenes) Delegat für die Nachrichten-Verarbeitung
		/// </summary>
		/// <param name="rMessage"> die eingehende SiSPortalComReceiveOrder - Nachricht</param>
		public unsafe delegate void MsgProxy(SiCRTMessageGUIPortalReceiveOrderLevel2* rMessage);

		#region Overrides

		/// <summary>
		/// ueberlade die Methode so, dass das ueberladene Delegat
		/// als Ein- und Ausgabe-Parameter unter-
		/// stuetzt wird, und die Daten der Nachricht in einen klaren
		/// Datentyp wandelt
		/// </summary>
		protected override unsafe System.Delegate CreateProxy()
		{
		   // The delegate is bound to the virtual proxy, so it calls an override in a derived
		   // class when one exists.
		   return new MsgProxy(proxy);
		}
		/// <summary>
		/// Nachrichten-Verarbeitung
		/// </summary>
		/// <param name="rMessage"> die eingehende SiSPortalComReceiveOrder - Nachricht</param>
		protected virtual unsafe void proxy(SiCRTMessageGUIPortalReceiveOrderLevel2* rMessage)
		{
		   try
		   {
			  // The call on m_pMessage comes first; raise_MessageArrived runs only if both it and
			  // the conversion below return without throwing.
			  Module1.odd((SiCRTMessageGUIPortalReceiveOrderLevel2*)m_pMessage, rMessage);

			 Consts.SiSPortalComReceiveOrder newPortalComReceiveOrder = Module1.iye(Module1.odc(Module1.ode(rMessage)));
			 raise_MessageArrived(newPortalComReceiveOrder);
		   }
		   catch (Exception exception)
		   {
			  // No exception leaves proxy. Debug.WriteLine prints only in debug builds, while
			  // OnError sees every failure.
			  Debug.WriteLine(exception);
			  OnError(exception);
		   }
		}
		#endregion
	}
}
