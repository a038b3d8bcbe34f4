// The module constructor of the mixed-mode VelleVan assembly: when the assembly loads, the C++ module is loaded
// through its LanguageSupport (Module1's load path), and its unload handler is registered.
using System;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Runs once when the runtime loads this module, before any other code of the module runs.
    /// </summary>
    [ModuleInitializer]
    internal static unsafe void ModuleConstructor()
    {
        CrtImplementationDetails.LanguageSupport languageSupport;
        try
        {
            LoadNativeModuleSafely(InvokeNoq(&languageSupport));
        }
        finally
        {
            // This is in finally so that it runs even when loading throws.
            InvokeNop(&languageSupport);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    // declared here: .NET Framework 4.8 doesn't have it
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
