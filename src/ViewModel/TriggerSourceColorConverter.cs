/*
 * Maps a TriggerSource value to a brush for WPF bindings: NA shows nothing, CPU is purple, EXT is
 * orange and any other value is magenta.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

using Norridex.ChassisMonitoring.Model;

namespace Norridex.ChassisMonitoring.ViewModel
{
    [ValueConversion(typeof(TriggerSource), typeof(Brushes))]
    public class TriggerSourceColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A direct cast, so a null or non-TriggerSource value throws rather than reaching the
            // default branch.
            TriggerSource trigger = (TriggerSource)value;
            switch (trigger)
            {
                case TriggerSource.NA:
                    return Brushes.Transparent;
                case TriggerSource.CPU:
                    return Brushes.Purple;
                case TriggerSource.EXT:
                    return Brushes.Orange;
                default:
                    return Brushes.Magenta;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back ignores the brush and always yields NA.
            return TriggerSource.NA;
        }
    }
}
