namespace StatusMonitor
{
    /// <summary>
    /// A still preset (XmlConf "presets_still"): the still's layout, stretch and mute.
    /// </summary>
    public class InterruptPlayback_Preset_Still
    {
        public string Name { get; set; }
        public int Still_X { get; set; }
        public int Still_Y { get; set; }
        public int Still_Width { get; set; }
        public int Still_Height { get; set; }
        public int Still_Rotate { get; set; }
        public bool Still_Stretch { get; set; }
        public bool Still_Mute { get; set; }
    }
}
