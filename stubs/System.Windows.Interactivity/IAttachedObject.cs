// Stand-in for System.Windows.Interactivity.IAttachedObject of the Blend SDK (not served by NuGet here).
namespace System.Windows.Interactivity
{
    /// <summary>An object that can be attached to one DependencyObject at a time.</summary>
    public interface IAttachedObject
    {
        DependencyObject AssociatedObject { get; }

        void Attach(DependencyObject dependencyObject);

        void Detach();
    }
}
