using System.Windows.Media;

namespace StatusMonitor
{
    /// <summary>
    /// A telop preset (XmlConf "presets_telop"): the telop's layout, motion and colours.
    /// </summary>
    public class InterruptPlayback_Preset_Telop
    {
        public string Name { get; set; }
        public int Telop_X { get; set; }
        public int Telop_Y { get; set; }
        public int Telop_Width { get; set; }
        public int Telop_Height { get; set; }
        public int Telop_Speed { get; set; }
        public int Telop_Repeat { get; set; }
        public Color Telop_Foreground { get; set; }
        public Color Telop_Background { get; set; }
        public int Telop_FontSize { get; set; }
    }
}
