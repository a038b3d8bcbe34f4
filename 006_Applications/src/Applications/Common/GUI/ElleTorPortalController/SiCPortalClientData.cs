/*
 * A plain holder of settable properties, with no logic, that keeps the data belonging to one
 * portal client together.
 */
using LansaBex;
using LansaBex.PortalOrder;

namespace ElleTorPortalController
{
	public class SiCPortalClientData
	{
		public SiIPortalInterface PortalClient { get; set; }

		public SiCPortalControlData ControlData { get; set; }

		public SiCPortalEnvironmentData EnvironmentData { get; set; }

		public SiCPortalOrder Order { get; set; }

		/// <summary>
		/// Typed as object, so any kind of control can be stored here, and callers must cast it
		/// back themselves.
		/// </summary>
		public object GuiControl { get; set; }

		public string PortalClientId { get; set; }

		public SiEPortalClientType ClientType { get; set; }

		public bool IsInBackground { get; set; }
	}
}
