/*
 * Saves a still-image preset into the "presets_still" XML store under the name typed in the
 * dialog. OK rejects an empty name and writes the name into the preset object. It asks before
 * overwriting a preset of the same name, then updates or adds the preset and closes with
 * DialogResult true; Cancel closes with false.
 */
using System.Windows;
using System.Windows.Controls;

using StatusMonitor.Properties;
using StatusMonitor.Util;

namespace StatusMonitor.Dialog
{
	/// <summary>
	/// SavePresetStillWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class SavePresetStillWindow : Window
	{
		private InterruptPlayback_Preset_Still info;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SavePresetStillWindow()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="info"></param>
		public SavePresetStillWindow(InterruptPlayback_Preset_Still info)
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
				MessageBox.Show(Properties.Resources.TextMsg_StringEmpty, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}
			// 設定格納
			info.Name = name;

			XmlConf conf = new XmlConf( "StatusMonitor", "presets_still" );
			// The name lookup decides the path. If a preset with this name exists, answering No
			// returns with the dialog still open and Yes replaces the stored entry through Update.
			// A new name goes through Add.
			if ( conf.GetInterruptPlaybackPresetStill( name ) != null )
			{	// 既存のプリセットと名前が重複
				if ( MessageBoxResult.No == MessageBox.Show( Properties.Resources.TextMsg_ConfirmOverwriteSetting, Properties.Resources.TitleLabel_AppName, MessageBoxButton.YesNo, MessageBoxImage.Question ) )
				{
					return;
				}
				conf.UpdateInterruptPlaybackPresetStill( info );
			}
			else
			{
				conf.AddInterruptPlaybackPresetStill( info );
			}
			// Reached only after a successful Add or Update, so a true result means the preset was
			// stored.
			this.DialogResult = true;
		}

		private void Button_Cancel_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}
	}
}
