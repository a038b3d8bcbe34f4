// Stand-in for SiControls.StepMenu.SiEStatebarStates of the maker's SiControls library (not available).
namespace SiControls.StepMenu
{
    public enum SiEStatebarStates
    {
        Enabled,
    }
}
