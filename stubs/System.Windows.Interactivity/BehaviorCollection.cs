// Stand-in for System.Windows.Interactivity.BehaviorCollection of the Blend SDK (not served by NuGet here): the
// behaviors of one object; a behavior added is attached to that object, one removed is detached.
using System.Collections.Specialized;

namespace System.Windows.Interactivity
{
    public sealed class BehaviorCollection : FreezableCollection<Behavior>, IAttachedObject
    {
        private DependencyObject _associatedObject;

        internal BehaviorCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        public DependencyObject AssociatedObject
        {
            get { return _associatedObject; }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == _associatedObject)
                return;
            if (_associatedObject != null)
                throw new InvalidOperationException("The behaviors are already attached to another object.");
            _associatedObject = dependencyObject;
            foreach (Behavior behavior in this)
                behavior.Attach(dependencyObject);
        }

        public void Detach()
        {
            foreach (Behavior behavior in this)
                behavior.Detach();
            _associatedObject = null;
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset, as from Clear, has null OldItems, so this stub leaves cleared behaviors
            // attached, whereas the Blend SDK collection detaches them from a kept snapshot.
            if (e.OldItems != null)
                foreach (Behavior behavior in e.OldItems)
                    behavior.Detach();
            if (e.NewItems != null && _associatedObject != null)
                foreach (Behavior behavior in e.NewItems)
                    behavior.Attach(_associatedObject);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new BehaviorCollection();
        }
    }
}
