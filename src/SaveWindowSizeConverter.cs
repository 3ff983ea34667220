/*
 * Converts window sizes for bindings to stored settings, passing values back unchanged.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace VoidV3
{
    public class SaveWindowSizeConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // A non-positive size such as 0 becomes UnsetValue, so the binding sets nothing and
            // the window keeps its default size.
            return (Double)value > 0 ? value : DependencyProperty.UnsetValue;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
