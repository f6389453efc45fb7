/*
 * Saves a telop preset into the "presets_telop" XML store under the name typed in the dialog. OK
 * rejects an empty name and writes the name into the preset object. It asks before overwriting a
 * preset of the same name, then updates or adds the preset and closes with DialogResult true;
 * Cancel closes with false.
 */
using System.Windows;
using System.Windows.Controls;

using StatusMonitor.Properties;
using StatusMonitor.Util;

namespace StatusMonitor.Dialog
{
	/// <summary>
	/// SavePresetTelopWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class SavePresetTelopWindow : Window
	{
		private InterruptPlayback_Preset_Telop info;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SavePresetTelopWindow()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="info"></param>
		public SavePresetTelopWindow(InterruptPlayback_Preset_Telop info)
		{
			InitializeComponent();
			this.info = info;
		}

		/// <summary>
		/// プリセット名
		/// </summary>
		public string PresetName
		{
			get
			{
				return textBox_InfoName.Text;
			}
		}

		/// <summary>
		/// プリセット名のテキストボックスに文字列を設定します。
		/// </summary>
		/// <param name="name">名前</param>
		public void SetName(string name)
		{
			// A null or empty name is ignored, so the text box keeps its current text.
			if (!string.IsNullOrEmpty(name))
			{
				textBox_InfoName.Text = name;
			}
		}

		private void Button_OK_Click(object sender, RoutedEventArgs e)
		{
			string name = textBox_InfoName.Text;
			if (string.IsNullOrEmpty(name))
			{	// 空文字チェック
				// In WPF the Asterisk icon has the same value as Information, so this shows the
				// same icon as the other preset dialogs.
				MessageBox.Show(Properties.Resources.TextMsg_StringEmpty, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Asterisk);
				return;
			}
			// 設定格納
			info.Name = name;

			XmlConf conf = new XmlConf( "StatusMonitor", "presets_telop" );
			// The name lookup decides the path. If a preset with this name exists, answering No
			// returns with the dialog still open and Yes replaces the stored entry through Update.
			// A new name goes through Add.
			if ( conf.GetInterruptPlaybackPresetTelop( name ) != null )
			{	// 既存のプリセットと名前が重複
				if ( MessageBoxResult.No == MessageBox.Show( Properties.Resources.TextMsg_ConfirmOverwriteSetting, Properties.Resources.TitleLabel_AppName, MessageBoxButton.YesNo, MessageBoxImage.Question ) )
				{
					return;
				}
				conf.UpdateInterruptPlaybackPresetTelop( info );
			}
			else
			{
				conf.AddInterruptPlaybackPresetTelop( info );
			}
			// Reached only after a successful Add or Update.
			this.DialogResult = true;
		}

		private void Button_Cancel_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}
	}
}
