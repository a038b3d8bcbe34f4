/*
 * Carries one step-menu entry as plain settable properties: a function key, display text and
 * image, button labels, a group name, an untyped payload, a set of nullable flags, optional
 * OK/cancel function keys and the list action to apply.
 */
using System;
using System.Windows.Media;

namespace LansaBex
{
    /// <summary>
    /// Extended Stepperlist data class
    /// </summary>
    public class SiCPortalStepMenuItem
    {
        /// <summary>
        /// A new item holds 0 here, which matches no named function because the function keys start
        /// at 1000.
        /// </summary>
        public SiEPortalStepMenuItemFunction Type { get; set; }

        public string ImageSource { get; set; }

        public string Text { get; set; }

        public string OkText { get; set; }

        public string CancelText { get; set; }

        public ImageBrush ImageBrush { get; set; }

        public object Data { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// Each flag is nullable, so null is a third state beside true and false, and it is the
        /// value of every flag until set.
        /// </summary>
        public bool? IsEnabled { get; set; }

        public bool? IsSelected { get; set; }

        public bool? IsDone { get; set; }

        public bool? IsOptional { get; set; }

        public bool? IsVisible { get; set; }

        public bool? IsStatebarVisible { get; set; }

        public bool? IsSelectable { get; set; }

        public bool? IsConfirmVisible { get; set; }

        public bool? IsConfirmOkEnabled { get; set; }

        public bool? IsConfirmCancelEnabled { get; set; }

        public SiEPortalStepMenuItemFunction? OkCommand { get; set; }

        public SiEPortalStepMenuItemFunction? CancelCommand { get; set; }

        /// <summary>
        /// An item built without setting this carries Add, the member with value 0.
        /// </summary>
        public SiEPortalStepMenuItemAction DoAction { get; set; }
    }
}
