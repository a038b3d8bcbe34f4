/*
 * Wraps the element a behavior is attached to in a decorator at run time, and unwraps it again on
 * detach. On attach, the element's parent is looked up first in the visual tree and then in the
 * logical tree. The element is swapped for the decorator in the parent's item list, child list or
 * Child slot. Its layout placement is copied over, and the element becomes the decorator's child.
 * Other behaviors on the element are then moved to the decorator, either at once if the element is
 * loaded or at its first Loaded event. The base class never creates the decorator: a subclass must
 * assign _myDecorator before attach and can push values into it through SetDecoratorProperty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Interactivity;
using System.ComponentModel;

namespace PritaTia.Behavior
{
    /// <summary>
    ///     Base Class for Decorative Behavior.
    /// </summary>
    public abstract class DradeZoBehaviorBase : Behavior<FrameworkElement>
    {
        /// <summary>
        /// DpProperty <see cref="ForceRender"/>.
        /// </summary>
        public static readonly DependencyProperty ForceRenderProperty = DependencyProperty.Register("ForceRender", typeof(bool), typeof(DradeZoBehaviorBase), new FrameworkPropertyMetadata(false, ForceRenderChanged));

        /// <summary>
        /// Erzwingt ein neues Rendern des Inhalts.
        /// </summary>
        [Browsable(true)]
        [Category("Evvovik")]
        [Description("Erwzingt ein neu Rendern des Inhalts")]
        public bool ForceRender
        {
            get { return (bool)GetValue(ForceRenderProperty); }
            set { SetValue(ForceRenderProperty, value); }
        }

        /// <summary>
        /// Only a change to true is forwarded. The decorator's own ForceRender is set with
        /// SetCurrentValue, which keeps any binding on it. Setting this property back to false
        /// leaves the decorator untouched.
        /// </summary>
        private static void ForceRenderChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            var decorator = (sender as DradeZoBehaviorBase);

            if (decorator != null)
            {
                if ((bool) args.NewValue)
                {
                    decorator._myDecorator.SetCurrentValue(DradeZoDecoratorBase.ForceRenderProperty, true);
                }
            }
        }

        /// <summary>
        /// Swaps the associated element for the decorator in its parent and makes the element the
        /// decorator's child. Only ItemsControl, Panel and Decorator parents are rewired; a
        /// ContentControl or ContentPresenter parent throws, and with no parent at all nothing
        /// happens. It reads _myDecoratorChild, so OnAttached sets that field before calling it.
        /// </summary>
        private void AddDecoratorToTree()
        {
            if (_myDecoratorChild != null)
            {
                // old parent
                _myDecoratorParent = VisualTreeHelper.GetParent(_myDecoratorChild) as FrameworkElement;

                // VisualTreeHelper gives no parent while the element is not yet in a visual tree,
                // for example right after XAML parsing, so the logical parent is the fallback.
                if (_myDecoratorParent == null)
                    _myDecoratorParent = _myDecoratorChild.Parent as FrameworkElement;

                if (_myDecoratorParent != null)
                {
                    // add or replace decorator
                    var parentControl = _myDecoratorParent as ContentControl;
                    // A ContentControl parent throws instead of being rewired; the message points
                    // the user to placing the decorator in the template.
                    if (parentControl != null)
                        // we need to happen the un-/reparenting during loaded or else the
                        // rebinding might not be established correctly
                        throw new InvalidOperationException(String.Format(
                            "Tried to associate {0} with an Element that has a Parent of Type {1}. Removing and reusing the Content of a {1} during run-time is not possible with this version of {0}. Please use {2} in the template of the {1} instead.",
                            this.GetType().Name, parentControl.GetType().Name, _myDecorator.GetType().Name));

                    // A ContentPresenter parent is refused the same way as a ContentControl.
                    var parentPresenter = _myDecoratorParent as ContentPresenter;
                    if (parentPresenter != null)
                        throw new InvalidOperationException(String.Format(
                            "Tried to associate {0} with an Element that has a Parent of Type {1}. Removing and reusing the Content of a {1} during run-time is not possible with this version of {0}. Please use {2} in the template of the {1} instead.",
                            this.GetType().Name, parentPresenter.GetType().Name, _myDecorator.GetType().Name));

                    var parentItemsControl = _myDecoratorParent as ItemsControl;
                    if (parentItemsControl != null)
                    {
                        // The index is taken before removal so the decorator lands in the same
                        // slot. For example, a child at index 2 of 4 is removed and the decorator
                        // is inserted at 2, which keeps the sibling order. If the element is not
                        // found (-1), the decorator is appended instead.
                        int childIndex = parentItemsControl.Items.IndexOf(_myDecoratorChild);

                        // remove the child item and insert the decorator
                        parentItemsControl.Items.Remove(_myDecoratorChild);
                        if (childIndex >= 0)
                            parentItemsControl.Items.Insert(childIndex, _myDecorator);
                        else
                            parentItemsControl.Items.Add(_myDecorator);
                    }

                    var parentPanel = _myDecoratorParent as Panel;
                    if (parentPanel != null)
                    {
                        // This is the same slot-keeping swap as for ItemsControl, applied to the
                        // Panel's Children.
                        int childIndex = parentPanel.Children.IndexOf(_myDecoratorChild);

                        // remove the child item and insert the decorator
                        parentPanel.Children.Remove(_myDecoratorChild);
                        if (childIndex >= 0)
                            parentPanel.Children.Insert(childIndex, _myDecorator);
                        else
                            parentPanel.Children.Add(_myDecorator);
                    }

                    var parentDecorator = _myDecoratorParent as Decorator;
                    if (parentDecorator != null)
                    {
                        // Setting Child on the parent Decorator drops the element from it, so the
                        // element is free to become the decorator's child below.
                        parentDecorator.Child = _myDecorator;
                    }

                    // add decorator only if the old parent is already detached.
                    if (VisualTreeHelper.GetParent(_myDecoratorChild) == null)
                    {
                        // This block runs only once the element has no visual parent, since a WPF
                        // element can have just one. If no branch above matched, the element stays
                        // where it is and is not wrapped. Alignment is copied so the decorator
                        // occupies the space the element did.
                        _myDecorator.HorizontalAlignment = _myDecoratorChild.HorizontalAlignment;
                        _myDecorator.VerticalAlignment = _myDecoratorChild.VerticalAlignment;

                        // Grid values are copied only when they differ from their defaults (0 for
                        // Row and Column, 1 for the spans). For example, an element at Grid.Row=2
                        // with RowSpan=1 gives the decorator Row=2 and leaves its RowSpan at 1.
                        if ((int)_myDecoratorChild.GetValue(Grid.ColumnProperty) > 0)
                            _myDecorator.SetValue(Grid.ColumnProperty, _myDecoratorChild.GetValue(Grid.ColumnProperty));
                        if ((int)_myDecoratorChild.GetValue(Grid.RowProperty) > 0)
                            _myDecorator.SetValue(Grid.RowProperty, _myDecoratorChild.GetValue(Grid.RowProperty));
                        if ((int)_myDecoratorChild.GetValue(Grid.ColumnSpanProperty) > 1)
                            _myDecorator.SetValue(Grid.ColumnSpanProperty,
                                _myDecoratorChild.GetValue(Grid.ColumnSpanProperty));
                        if ((int)_myDecoratorChild.GetValue(Grid.RowSpanProperty) > 1)
                            _myDecorator.SetValue(Grid.RowSpanProperty,
                                _myDecoratorChild.GetValue(Grid.RowSpanProperty));

                        // Canvas offsets are copied whenever they are not exactly 0.
                        if ((double)_myDecoratorChild.GetValue(Canvas.LeftProperty) != 0)
                            _myDecorator.SetValue(Canvas.LeftProperty, _myDecoratorChild.GetValue(Canvas.LeftProperty));
                        if ((double)_myDecoratorChild.GetValue(Canvas.TopProperty) != 0)
                            _myDecorator.SetValue(Canvas.TopProperty, _myDecoratorChild.GetValue(Canvas.TopProperty));
                        if ((double)_myDecoratorChild.GetValue(Canvas.RightProperty) != 0)
                            _myDecorator.SetValue(Canvas.RightProperty,
                                _myDecoratorChild.GetValue(Canvas.RightProperty));
                        if ((double)_myDecoratorChild.GetValue(Canvas.BottomProperty) != 0)
                            _myDecorator.SetValue(Canvas.BottomProperty,
                                _myDecoratorChild.GetValue(Canvas.BottomProperty));

                        // Transfer margin to decorator
                        _myDecorator.Margin = _myDecoratorChild.Margin;
                        // The element's margin is zeroed so the spacing is not applied twice. For
                        // example, a margin of 10 ends up as 10 on the decorator and 0 on the
                        // element, and the element keeps its position.
                        _myDecoratorChild.Margin = new Thickness(0);

                        // set decorator as the child of the parent
                        _myDecorator.Child = _myDecoratorChild;
                    }

                    // If the element is already loaded, its other behaviors move now. Otherwise
                    // MyDecoratorChild_Loaded, hooked in OnAttached, moves them on the first
                    // Loaded.
                    if (_myDecoratorChild.IsLoaded)
                        MoveOtherBehaviors(_myDecoratorChild, _myDecorator);
                }
            }
        }

        /// <summary>
        /// Moved andere Behaviors des decorierten Elements auf den Decorator.
        /// </summary>
        /// <param name="source">Die Quelle</param>
        /// <param name="target">Das Ziel</param>
        private void MoveOtherBehaviors(FrameworkElement source, FrameworkElement target)
        {
            // Each behavior on source other than this one is detached and then attached to target.
            // This way it acts on the decorator while the element is wrapped, and back on the
            // element after RemoveDecoratorFromTree. Detach precedes Attach so the behavior leaves
            // source before it acts on target.
            foreach (System.Windows.Interactivity.Behavior myBehavior in Interaction.GetBehaviors(source))
            {
                if (myBehavior != this && myBehavior.GetType() != (typeof(DradeZoBehaviorBase)))
                {
                    myBehavior.Detach();
                    myBehavior.Attach(target);
                }
            }
        }

        /// <summary>
        /// Reverses AddDecoratorToTree: the decorator's current visual parent receives the element
        /// back in the decorator's place. Unlike attaching, ContentControl and ContentPresenter
        /// parents are handled here by setting their Content. If the decorator has no visual
        /// parent, nothing is changed.
        /// </summary>
        private void RemoveDecoratorFromTree()
        {
            if (_myDecoratorChild != null)
            {
                // old parent
                _myDecoratorParent = VisualTreeHelper.GetParent(_myDecorator) as FrameworkElement;

                if (_myDecoratorParent != null)
                {
                    // remove decorator
                    _myDecorator.Child = null;

                    var parentControl = _myDecoratorParent as ContentControl;
                    if (parentControl != null)
                    {
                        _myDecorator.Child = null;
                        parentControl.Content = _myDecoratorChild;
                    }

                    var parentPresenter = _myDecoratorParent as ContentPresenter;
                    if (parentPresenter != null)
                    {
                        _myDecorator.Child = null;
                        parentPresenter.Content = _myDecoratorChild;
                    }

                    var parentItemsControl = _myDecoratorParent as ItemsControl;
                    if (parentItemsControl != null)
                    {
                        // Same index-keeping swap as in AddDecoratorToTree, in reverse: the
                        // element takes the decorator's slot, or is appended if the decorator is
                        // not found.
                        int childIndex = parentItemsControl.Items.IndexOf(_myDecorator);

                        // remove the decorator and insert the child item
                        parentItemsControl.Items.Remove(_myDecorator);
                        if (childIndex >= 0)
                            parentItemsControl.Items.Insert(childIndex, _myDecoratorChild);
                        else
                            parentItemsControl.Items.Add(_myDecoratorChild);
                    }

                    var parentPanel = _myDecoratorParent as Panel;
                    if (parentPanel != null)
                    {
                        int childIndex = parentPanel.Children.IndexOf(_myDecorator);

                        // remove the decorator and insert the child item
                        parentPanel.Children.Remove(_myDecorator);
                        if (childIndex >= 0)
                            parentPanel.Children.Insert(childIndex, _myDecoratorChild);
                        else
                            parentPanel.Children.Add(_myDecoratorChild);
                    }

                    var parentDecorator = _myDecoratorParent as Decorator;
                    if (parentDecorator != null)
                    {
                        parentDecorator.Child = _myDecoratorChild;
                    }

                    // Behaviors that were moved onto the decorator go back to the element.
                    MoveOtherBehaviors(_myDecorator, _myDecoratorChild);
                }
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn die Behavior an das Element hängt.
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();
            // The element is kept in _myDecoratorChild, which every tree method and the Loaded
            // handler read.
            _myDecoratorChild = AssociatedObject;

            if (_myDecoratorChild != null)
            {
                // The tree is rewired right at attach time, possibly before the element is loaded.
                // Moving the other behaviors is split between AddDecoratorToTree and the Loaded
                // handler.
                AddDecoratorToTree();

                _myDecoratorChild.Loaded += MyDecoratorChild_Loaded;
            }
            else
            {
                throw new InvalidOperationException(String.Format(
                    "Tried to associate {0} with an object of type {1}. This Behavior may only be used on FrameworkElement.",
                    this.GetType().Name, base.AssociatedObject.GetType().Name));
                
            }
        }

        /// <summary>
        /// Wird beim Lösen des dekorierten Elements aufgerufen.
        /// </summary>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Puts the element back in place of the decorator and returns its behaviors.
            RemoveDecoratorFromTree();
        }

        /// <summary>
        /// Setzt eine Eigenschaft auf dem Decorator.
        /// </summary>
        /// <param name="prop">Die Depenceny-Property.</param>
        /// <param name="value">Der neue Wert.</param>
        protected void SetDecoratorProperty(DependencyProperty prop, object value)
        {
            // Does nothing while no decorator has been assigned. SetCurrentValue changes the
            // effective value but keeps any binding on the decorator's property.
            if (_myDecorator != null)
            {
                _myDecorator.SetCurrentValue(prop, value);
            }
        }

        private void MyDecoratorChild_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler unhooks itself first, so the move happens only once.
            _myDecoratorChild.Loaded -= MyDecoratorChild_Loaded;
            MoveOtherBehaviors(_myDecoratorChild, _myDecorator);
        }

        /// <summary>
        /// Der Dekorator.
        /// </summary>
        protected DradeZoDecoratorBase _myDecorator;

        /// <summary>
        /// Das dekorierte Element.
        /// </summary>
        protected FrameworkElement _myDecoratorChild;

        /// <summary>
        /// Das Elternelement eines Objekts.
        /// </summary>
        protected FrameworkElement _myDecoratorParent;

    }
}
