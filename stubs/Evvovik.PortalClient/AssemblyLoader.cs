// Stand-in for the Costura.AssemblyLoader that Costura.Fody weaves into the real portal client: the controller's
// SiCPortalAssemblyManager calls Attach() before it takes the DLL. This client embeds no assemblies, so there is
// nothing to attach.
namespace Costura
{
    internal static class AssemblyLoader
    {
        public static void Attach()
        {
        }
    }
}
