/*
 * On its first Loaded event the presenter walks up the visual tree twice. The first walk looks for
 * any ancestor with DisableEffectLayerPresenterInChildren set to true; if one is found, the
 * presenter marks itself disabled and skips the base class rendering. Otherwise the second walk
 * takes the nearest ancestor's non-empty EffectSources string and writes it into SourceIDProperty.
 * The Loaded handler then removes itself, so both lookups run once per instance, and later tree
 * moves or attached-property changes are not picked up.
 */
using System.Windows;
using System.Windows.Media;

namespace PritaTia.Behavior
{
    public class SiCManagedEffectLayerPresenter : SiCManagedEffectLayer
    {
        /// <summary>
        /// Defaults to an empty string, and an ancestor holding a null or empty value is skipped,
        /// so the search continues further up.
        /// </summary>
        public static readonly DependencyProperty EffectSourcesProperty = DependencyProperty.RegisterAttached("EffectSources", typeof(string), typeof(SiCManagedEffectLayerPresenter), new FrameworkPropertyMetadata(string.Empty));
        /// <summary>
        /// When true on any ancestor, each presenter below it finds the flag in
        /// RefreshDisableStatus and stops rendering.
        /// </summary>
        public static readonly DependencyProperty DisableEffectLayerPresenterInChildrenProperty = DependencyProperty.RegisterAttached("DisableEffectLayerPresenterInChildren", typeof(bool), typeof(SiCManagedEffectLayerPresenter), new FrameworkPropertyMetadata(false));

        [AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static string GetEffectSources(DependencyObject obj)
        {
            return (string)obj.GetValue(EffectSourcesProperty);
        }

        public static void SetEffectSources(DependencyObject obj, string value)
        {
            obj.SetValue(EffectSourcesProperty, value);
        }

        [AttachedPropertyBrowsableForType(typeof(FrameworkElement))]
        public static bool GetDisableEffectLayerPresenterInChildren(DependencyObject obj)
        {
            return (bool)obj.GetValue(DisableEffectLayerPresenterInChildrenProperty);
        }

        public static void SetDisableEffectLayerPresenterInChildren(DependencyObject obj, bool value)
        {
            obj.SetValue(DisableEffectLayerPresenterInChildrenProperty, value);
        }

        /// <summary>
        /// Written only by RefreshDisableStatus, so it stays false until Loaded, and OnRender
        /// before that draws normally.
        /// </summary>
        protected bool _isDisabledInSubTree;

        public SiCManagedEffectLayerPresenter() : base()
        {
            Loaded += HandleLoaded;
            _isDisabledInSubTree = false;
        }


        protected override void OnRender(DrawingContext drawingContext)
        {
            if (!_isDisabledInSubTree)
                base.OnRender(drawingContext);
        }

        /// <summary>
        /// Only FrameworkElement ancestors are visited, because a non-FrameworkElement parent makes
        /// the cast null and ends the walk. If the first parent is already null, the field is left
        /// unchanged.
        /// </summary>
        private void RefreshDisableStatus()
        {
            FrameworkElement parent = VisualTreeHelper.GetParent(this) as FrameworkElement;
            while (parent != null)
            {
                if (GetDisableEffectLayerPresenterInChildren(parent))
                {
                    _isDisabledInSubTree = true;
                    return;
                }
                else
                {
                    parent = VisualTreeHelper.GetParent(parent) as FrameworkElement;
                    // Example: the chain Grid then Window with neither flagged; after Window the
                    // parent is null, so the field becomes false and the loop ends.
                    if (parent == null)
                        _isDisabledInSubTree = false;
                }
            }
        }

        private void HandleLoaded(object sender, RoutedEventArgs e)
        {
            FrameworkElement target = VisualTreeHelper.GetParent(this) as FrameworkElement;
            RefreshDisableStatus();
            if (!_isDisabledInSubTree)
            {
                target = VisualTreeHelper.GetParent(this) as FrameworkElement;
                while (target != null)
                {
                    string source = GetEffectSources(target);
                    if (!string.IsNullOrEmpty(source))
                    {
                        // The nearest ancestor wins: if both a Border and its Window set sources,
                        // the Border's string is used. SetCurrentValue changes the value without
                        // replacing a binding on the property.
                        SetCurrentValue(SourceIDProperty, source);
                        break;
                    }

                    target = VisualTreeHelper.GetParent(target) as FrameworkElement;
                }
            }

            Loaded -= HandleLoaded;
        }
    }
}
