// Stand-in for SiControls.StepMenu.SiCStepMenuProxy<T> of the maker's SiControls library (not available):
// the model a step menu control shows, its items kept by key.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace SiControls.StepMenu
{
    public class SiCStepMenuProxy<T> : DependencyObject
    {
        public bool IsVisible { get; set; }

        public bool IsPrimaryVisibility { get; set; }

        public ObservableCollection<SiCStepMenuItemProxy<T>> Items { get; } = new ObservableCollection<SiCStepMenuItemProxy<T>>();

        public SiCStepMenuItemProxy<T> GetItem(T key)
        {
            return Items.FirstOrDefault(item => Equals(item.Key, key));
        }
    }
}
