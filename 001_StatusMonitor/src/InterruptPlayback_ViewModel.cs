using System.ComponentModel;
using System.Windows.Media;
using StatusMonitor.Properties;

namespace StatusMonitor
{
    /// <summary>
    /// Settings of the emergency (interrupt) playback window: telop, still and main window. It is
    /// the window's DataContext and also a whole preset (XmlConf "presets_all").
    /// </summary>
    public class InterruptPlayback_ViewModel : INotifyPropertyChanged
    {
        public string Name
        {
            get { return _Name; }
            set { SetProperty(ref _Name, value, "Name"); }
        }
        private string _Name;

        public bool IsUseTelop
        {
            get { return _IsUseTelop; }
            set { SetProperty(ref _IsUseTelop, value, "IsUseTelop"); }
        }
        private bool _IsUseTelop;

        public bool IsUseTelopFile
        {
            get { return _IsUseTelopFile; }
            set { SetProperty(ref _IsUseTelopFile, value, "IsUseTelopFile"); }
        }
        /// <summary>
        /// This starts true, while IsUseTelop and the other plain flags start false.
        /// </summary>
        private bool _IsUseTelopFile = true;

        public string Telop_File
        {
            get { return _Telop_File; }
            set { SetProperty(ref _Telop_File, value, "Telop_File"); }
        }
        private string _Telop_File;

        public string Telop_Uri
        {
            get { return _Telop_Uri; }
            set { SetProperty(ref _Telop_Uri, value, "Telop_Uri"); }
        }
        private string _Telop_Uri;

        public int Telop_X
        {
            get { return _Telop_X; }
            set { SetProperty(ref _Telop_X, value, "Telop_X"); }
        }
        private int _Telop_X;

        public int Telop_Y
        {
            get { return _Telop_Y; }
            set { SetProperty(ref _Telop_Y, value, "Telop_Y"); }
        }
        private int _Telop_Y;

        public int Telop_Width
        {
            get { return _Telop_Width; }
            set { SetProperty(ref _Telop_Width, value, "Telop_Width"); }
        }
        private int _Telop_Width;

        public int Telop_Height
        {
            get { return _Telop_Height; }
            set { SetProperty(ref _Telop_Height, value, "Telop_Height"); }
        }
        private int _Telop_Height;

        public int Telop_Speed
        {
            get { return _Telop_Speed; }
            set { SetProperty(ref _Telop_Speed, value, "Telop_Speed"); }
        }
        private int _Telop_Speed;

        public int Telop_Repeat
        {
            get { return _Telop_Repeat; }
            set { SetProperty(ref _Telop_Repeat, value, "Telop_Repeat"); }
        }
        private int _Telop_Repeat;

        public Color Telop_Foreground
        {
            get { return _Telop_Foreground; }
            set { SetProperty(ref _Telop_Foreground, value, "Telop_Foreground"); }
        }
        /// <summary>
        /// A new instance shows white text on a black background until a preset or the user changes
        /// these.
        /// </summary>
        private Color _Telop_Foreground = Colors.White;

        public Color Telop_Background
        {
            get { return _Telop_Background; }
            set { SetProperty(ref _Telop_Background, value, "Telop_Background"); }
        }
        private Color _Telop_Background = Colors.Black;

        public int Telop_FontSize
        {
            get { return _Telop_FontSize; }
            set { SetProperty(ref _Telop_FontSize, value, "Telop_FontSize"); }
        }
        private int _Telop_FontSize;

        public int Telop_Rotate
        {
            get { return _Telop_Rotate; }
            set { SetProperty(ref _Telop_Rotate, value, "Telop_Rotate"); }
        }
        private int _Telop_Rotate;

        public int Telop_Direction
        {
            get { return _Telop_Direction; }
            set { SetProperty(ref _Telop_Direction, value, "Telop_Direction"); }
        }
        private int _Telop_Direction;

        public bool IsUseStill
        {
            get { return _IsUseStill; }
            set { SetProperty(ref _IsUseStill, value, "IsUseStill"); }
        }
        private bool _IsUseStill;

        public bool IsUseStillFile
        {
            get { return _IsUseStillFile; }
            set { SetProperty(ref _IsUseStillFile, value, "IsUseStillFile"); }
        }
        /// <summary>
        /// This starts true, the same as IsUseTelopFile, while IsUseStill starts false.
        /// </summary>
        private bool _IsUseStillFile = true;

        public string Still_File
        {
            get { return _Still_File; }
            set { SetProperty(ref _Still_File, value, "Still_File"); }
        }
        private string _Still_File;

        public string Still_Uri
        {
            get { return _Still_Uri; }
            set { SetProperty(ref _Still_Uri, value, "Still_Uri"); }
        }
        private string _Still_Uri;

        public int Still_X
        {
            get { return _Still_X; }
            set { SetProperty(ref _Still_X, value, "Still_X"); }
        }
        private int _Still_X;

        public int Still_Y
        {
            get { return _Still_Y; }
            set { SetProperty(ref _Still_Y, value, "Still_Y"); }
        }
        private int _Still_Y;

        public int Still_Width
        {
            get { return _Still_Width; }
            set { SetProperty(ref _Still_Width, value, "Still_Width"); }
        }
        private int _Still_Width;

        public int Still_Height
        {
            get { return _Still_Height; }
            set { SetProperty(ref _Still_Height, value, "Still_Height"); }
        }
        private int _Still_Height;

        public int Still_Rotate
        {
            get { return _Still_Rotate; }
            set { SetProperty(ref _Still_Rotate, value, "Still_Rotate"); }
        }
        private int _Still_Rotate;

        public bool Still_Stretch
        {
            get { return _Still_Stretch; }
            set { SetProperty(ref _Still_Stretch, value, "Still_Stretch"); }
        }
        private bool _Still_Stretch;

        public bool Still_Mute
        {
            get { return _Still_Mute; }
            set { SetProperty(ref _Still_Mute, value, "Still_Mute"); }
        }
        private bool _Still_Mute;

        public bool IsUseMainWindow
        {
            get { return _IsUseMainWindow; }
            set { SetProperty(ref _IsUseMainWindow, value, "IsUseMainWindow"); }
        }
        private bool _IsUseMainWindow;

        public string MainWindow_Uri
        {
            get { return _MainWindow_Uri; }
            set { SetProperty(ref _MainWindow_Uri, value, "MainWindow_Uri"); }
        }
        private string _MainWindow_Uri;

        public int MainWindow_Repeat
        {
            get { return _MainWindow_Repeat; }
            set { SetProperty(ref _MainWindow_Repeat, value, "MainWindow_Repeat"); }
        }
        private int _MainWindow_Repeat;

        public string ContentPresetTitle
        {
            get { return _ContentPresetTitle; }
            set { SetProperty(ref _ContentPresetTitle, value, "ContentPresetTitle"); }
        }
        /// <summary>
        /// The three titles start from resource strings, so the initial text follows the UI culture
        /// of the resources. Telop and still share the same starting label.
        /// </summary>
        private string _ContentPresetTitle = Resources.TextLabel_Content;

        public string TelopPresetTitle
        {
            get { return _TelopPresetTitle; }
            set { SetProperty(ref _TelopPresetTitle, value, "TelopPresetTitle"); }
        }
        private string _TelopPresetTitle = Resources.expander_Settings;

        public string StillPresetTitle
        {
            get { return _StillPresetTitle; }
            set { SetProperty(ref _StillPresetTitle, value, "StillPresetTitle"); }
        }
        private string _StillPresetTitle = Resources.expander_Settings;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The value is always stored and the event is always raised, even when the new value
        /// equals the old one, so every set refreshes bindings. The name passed in must equal the
        /// property name exactly, or bound controls do not update.
        /// </summary>
        private void SetProperty<T>(ref T field, T value, string name)
        {
            field = value;
            // With no subscribers the event field is null and nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
