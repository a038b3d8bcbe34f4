/*
 * Holds one string constant. Because it is a const, referencing code compiles its value in.
 */
namespace LansaBex
{
    public static class SiCPortalClientConsts
    {
        public const string DockIconConnectorID = "PortalClientDockIconConnectorID";
    }
}
