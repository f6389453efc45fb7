// Stand-in for Xceed.Wpf.Toolkit's IntegerUpDown (third-party, not served): a text box editing a
// nullable int Value that binds two-way by default.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// No spin buttons or Minimum/Maximum clamping, unlike Xceed's IntegerUpDown.
    /// </summary>
    public class IntegerUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(int?), typeof(IntegerUpDown),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        public int? Value
        {
            get { return (int?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            IntegerUpDown box = (IntegerUpDown)d;
            string text = e.NewValue == null ? string.Empty : ((int)e.NewValue).ToString(CultureInfo.CurrentCulture);
            if (box.Text != text)
            {
                box.Text = text;
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            int value;
            if (int.TryParse(Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value))
            {
                Value = value;
            }
            else if (Text.Length == 0)
            {
                Value = null;
            }
        }
    }
}
