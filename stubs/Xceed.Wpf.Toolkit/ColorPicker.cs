// Stand-in for Xceed.Wpf.Toolkit's ColorPicker (third-party, not served): a combo box of the
// named colours with a nullable SelectedColor that binds two-way by default.
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
    public class ColorPicker : ComboBox
    {
        public static readonly DependencyProperty SelectedColorProperty =
            DependencyProperty.Register("SelectedColor", typeof(Color?), typeof(ColorPicker),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        public ColorPicker()
        {
            // Only named colours are offered, unlike Xceed's picker, which also has a free colour
            // canvas.
            foreach (PropertyInfo p in typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                Items.Add(new ComboBoxItem { Content = p.Name, Tag = p.GetValue(null), Background = new SolidColorBrush((Color)p.GetValue(null)) });
            }
        }

        public Color? SelectedColor
        {
            get { return (Color?)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorPicker picker = (ColorPicker)d;
            picker.SelectedItem = picker.Items.Cast<ComboBoxItem>().FirstOrDefault(i => e.NewValue != null && (Color)i.Tag == (Color)e.NewValue);
            picker.Background = e.NewValue == null ? null : new SolidColorBrush((Color)e.NewValue);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            ComboBoxItem item = SelectedItem as ComboBoxItem;
            if (item != null)
            {
                SelectedColor = (Color)item.Tag;
            }
        }
    }
}
