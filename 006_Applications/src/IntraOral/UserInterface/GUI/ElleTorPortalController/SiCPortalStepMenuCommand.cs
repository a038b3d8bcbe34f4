/*
 * A WPF command for a portal step menu item. When executed, it first awaits the async handler with
 * the item's Type and IsSelectable, then, for toggleTag items only, raises
 * ExecuteCommandWithObject with the command parameter.
 */
using LansaBex;
using System;
using System.Windows.Input;
namespace ElleTorPortalController
{
    public class SiCPortalStepMenuCommand : ICommand
    {

        public event EventHandler CanExecuteChanged;

        public SiEPortalStepMenuItemFunction Type { get; set; }
        public bool? IsSelectable { get; set; }

        public event Action<SiEPortalStepMenuItemFunction, bool?, object> ExecuteCommandWithObject;

        public Func<SiEPortalStepMenuItemFunction, bool?, System.Threading.Tasks.Task> ExecuteAsyncCommand;

        protected virtual async System.Threading.Tasks.Task executeAsyncCommand()
        {
            if (ExecuteAsyncCommand != null)
                await ExecuteAsyncCommand(Type, IsSelectable);
        }
        
        public bool CanExecute(object parameter)
        {
            // Always returns true, so the command can always run.
            return true;
        }

        /// <summary>
        /// Because this is async void, callers don't wait for it, but the event is raised only
        /// after the async handler's task has completed.
        /// </summary>
        public async void Execute(object parameter)
        {
            if (ExecuteAsyncCommand != null)
                await executeAsyncCommand();
            if (Type == SiEPortalStepMenuItemFunction.toggleTag && ExecuteCommandWithObject!= null)
                ExecuteCommandWithObject(Type, IsSelectable, parameter);
        }
    }
}
