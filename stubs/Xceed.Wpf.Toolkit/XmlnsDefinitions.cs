// Stand-in for Xceed.Wpf.Toolkit's XAML namespace mapping (third-party, not served): the URI the
// StatusMonitor windows use for BusyIndicator, IntegerUpDown and ColorPicker.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: XmlnsPrefix("http://schemas.xceed.com/wpf/xaml/toolkit", "xctk")]
