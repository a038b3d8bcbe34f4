// Stand-in for System.Windows.Interactivity.Interaction of the Blend SDK (not served by NuGet here): the attached
// collection of behaviors (XAML: i:Interaction.Behaviors), made and attached to its object when first asked for.
namespace System.Windows.Interactivity
{
    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
            "ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction),
            new FrameworkPropertyMetadata(OnBehaviorsChanged));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }

        private static void OnBehaviorsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var oldBehaviors = (BehaviorCollection)args.OldValue;
            var newBehaviors = (BehaviorCollection)args.NewValue;
            if (oldBehaviors != null)
                oldBehaviors.Detach();
            if (newBehaviors != null)
                newBehaviors.Attach(obj);
        }
    }
}
