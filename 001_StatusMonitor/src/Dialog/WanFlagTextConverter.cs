/*
 * Turns a WAN flag into display text: false reads "Direct" and true reads "Indirect". The
 * conversion runs one way only; ConvertBack returns null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// WANフラグを接続方式の文字列に変換する
    /// </summary>
    [ValueConversion(typeof(bool), typeof(string))]
    public class WanFlagTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(bool)value)
            {
                return "Direct";
            }
            return "Indirect";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
