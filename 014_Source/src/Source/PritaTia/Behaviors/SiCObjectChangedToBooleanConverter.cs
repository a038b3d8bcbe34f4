/*
 * Returns true when the bound value is not the same reference as the previous value passed to this
 * instance, then stores it. The first call returns true unless the value is null. Because
 * ProvideValue returns the instance itself, the stored value belongs to that instance.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Data;
using System.Windows.Markup;

namespace PritaTia.Behavior
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class SiCObjectChangedToBooleanConverter :
       MarkupExtension, IValueConverter
    {
        #region Public Methods

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Boxed value types compare by reference here, so two separately boxed equal numbers
            // count as a change.
            bool result = !(_oldObject == value);
            _oldObject = value;

            return result;
        }

        public object ConvertBack(object value, Type TargetType,
            object parameter, CultureInfo culture)
        {
            // The converter only supports one-way bindings.
            return null;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion Public Methods

        #region Private Fields

        private object _oldObject;

        #endregion Private Fields
    }
}
