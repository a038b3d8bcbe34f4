// Stand-in for SiControls.StepMenu.SiCStepMenuItemProxy<T> of the maker's SiControls library (not available):
// one entry of a step menu and the commands its buttons run.
using System.Windows.Input;
using System.Windows.Media;

namespace SiControls.StepMenu
{
    public class SiCStepMenuItemProxy<T>
    {
        public SiCStepMenuItemProxy(T key, T commandKey, SiEStatebarStates state)
        {
            Key = key;
        }

        public T Key { get; }

        public bool IsSelected { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsOptional { get; set; }
        public bool IsDone { get; set; }
        public bool IsVisible { get; set; }
        public bool IsStatebarVisible { get; set; }
        public bool IsConfirmVisible { get; set; }
        public bool IsConfirmOkEnabled { get; set; }
        public bool IsConfirmCancelEnabled { get; set; }

        public double NumData { get; set; }

        public object Data { get; set; }

        public string ConfirmOkText { get; set; }

        public string ConfirmCancelText { get; set; }

        public string Group { get; set; }

        public ImageBrush ImageOrBrush { get; set; }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public ICommand SelectedCommand { get; set; }
    }
}
