// Stand-in for SiControls.Diagnostics.SiELogLevel of the maker's SiControls library (not available).
namespace SiControls.Diagnostics
{
    public enum SiELogLevel
    {
        Debug,
        Info,
        Warning,
        Error,
        Fatal,
    }
}
