// Stand-in for SiControls.SiESliderState of the maker's SiControls library (not available), with the members its
// callers (the 003 compatibility tests) name.
namespace SiControls
{
    public enum SiESliderState
    {
        Unknown,
        Started,
        ValueChanged,
        Completed
    }
}
