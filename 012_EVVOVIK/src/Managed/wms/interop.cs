namespace Managed.interop
{
    /// <summary>
    /// The static flag is shared by every instance and starts true.
    /// </summary>
    internal class context_node_base
    {
        // indicates whether context is necessary
        public static bool _Needs_Context = true;

        public context_node_base()
        {
        }
    }
}
