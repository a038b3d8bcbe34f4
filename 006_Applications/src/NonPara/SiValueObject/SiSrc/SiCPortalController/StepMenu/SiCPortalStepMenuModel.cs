using LansaBex;
using SiControls.StepMenu;
using System.Windows;

namespace ElleTorPortalController.StepMenu
{
    /// <summary>
    /// Priorities of the step menu
    /// </summary>
    public enum SiEStepMenuPriorities
    {
        /// <summary>
        /// Standard process: Normal priority
        /// </summary>
        Normal,
        /// <summary>
        /// The mill progress: will be used only while the mill processes on server site
        /// </summary>
        MillProgress,
        /// <summary>
        /// The work indicator: Reserved for the work indicator
        /// </summary>
        WorkIndicator
    }


    /// <summary>
    /// StepMenuModel just derives from the StepMenuProxy.
    /// </summary>
    public class SiCPortalStepMenuModel : SiCStepMenuProxy<SiEPortalStepMenuItemFunction>
    {
        #region Fields
        /// <summary>
        /// The step menu priority dependency property
        /// </summary>
        public static readonly DependencyProperty StepMenuPriorityProperty =
            DependencyProperty.Register("StepMenuPriority", typeof(SiEStepMenuPriorities), typeof(SiCPortalStepMenuModel), new FrameworkPropertyMetadata(SiEStepMenuPriorities.Normal));
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the step menu priority.
        /// </summary>
        /// <value>The step menu priority.</value>
        public SiEStepMenuPriorities StepMenuPriority
        {
            // The cast holds because SetValue refuses values that are not of the registered enum
            // type. Unset, this reads Normal.
            get { return (SiEStepMenuPriorities)GetValue(StepMenuPriorityProperty); }
            // As a dependency property, this must be set on the thread that owns the object. For
            // the static StepMenuProxy, that is the thread that first touched
            // SiCPortalStepMenuManager.
            set { SetValue(StepMenuPriorityProperty, value); }
        }
        #endregion
    }

}
