/*
 * Saves the whole interrupt-playback settings object as a named preset in the "presets_all" XML
 * store. The OK handler first checks the name and asks before overwriting a preset with the same
 * name. It then copies any telop or still file in use into a per-preset folder under the user's
 * application data and points the stored paths at those copies. Last, it adds or updates the
 * preset and closes with DialogResult true, while Cancel closes with false.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

using StatusMonitor.Properties;
using StatusMonitor.Util;

using Microsoft.Win32;

namespace StatusMonitor.Dialog
{
	/// <summary>
	/// SavePresetAllWindow.xaml の相互作用ロジック
	/// </summary>
	///
	public partial class SavePresetAllWindow : Window
	{
		/// <summary>
		/// Settings object received from the constructor; the OK handler writes the name and any
		/// rewritten file paths into it before saving it.
		/// </summary>
		private InterruptPlayback_ViewModel info;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SavePresetAllWindow()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="info"></param>
		public SavePresetAllWindow(InterruptPlayback_ViewModel info)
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
			// A null or empty name is ignored, so the text box keeps whatever it already held.
			if (!string.IsNullOrEmpty(name))
			{
				textBox_InfoName.Text = name;
			}
		}

		private void Button_OK_Click(object sender, RoutedEventArgs e)
		{
			string name = textBox_InfoName.Text;
			// Only an empty name is rejected; the name, with characters invalid in file names
			// replaced, is later used as a folder name for copied media.
			if (string.IsNullOrEmpty(name))
			{	// 空文字チェック
				MessageBox.Show(Properties.Resources.TextMsg_StringEmpty, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}
			// The existence check runs once here and decides two things: whether to ask before
			// overwriting, and at the end whether to Update or Add.
			XmlConf conf = new XmlConf( "StatusMonitor", "presets_all" );
			bool exists = conf.GetInterruptPlaybackPresetAll( name ) != null;
			// Answering No returns before anything is changed, so the dialog stays open for
			// another name.
			if ( exists && MessageBoxResult.No == MessageBox.Show( Properties.Resources.TextMsg_ConfirmOverwriteSetting, Properties.Resources.TitleLabel_AppName, MessageBoxButton.YesNo, MessageBoxImage.Question ) )
			{	// 既存のプリセットと名前が重複
				return;
			}
			// 設定格納
			info.Name = name;

			// A copy is made only when the telop is in use and set to come from a file. A missing
			// source file only shows a warning, and the save goes on with the path unchanged.
			if (info.IsUseTelop && info.IsUseTelopFile)
			{
				if (!System.IO.File.Exists(info.Telop_File))
				{
					MessageBox.Show(Properties.Resources.ErrMsg_TelopFileNotExist, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Warning);
				}
				else
				{
					// Telopファイルをプリセットパスにコピーして、パスを組み替える
					string filename = System.IO.Path.GetFileName(info.Telop_File);
					string path = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
					// The preset name passes through ReplaceInvalidFileNameChars before it becomes
					// the folder name, so each preset gets its own folder under Presets.
					// CreateDirectory succeeds even when the folder already exists.
					path = System.IO.Path.Combine(path, @"VELROTOR\StatusMonitor\Presets", DownLoadLogWindow.ReplaceInvalidFileNameChars(name));
					System.IO.Directory.CreateDirectory(path);
					path = System.IO.Path.Combine(path, filename);
					// When the source already is the target, as when a preset is saved again under
					// the same name, no copy is made. Otherwise an existing file of that name is
					// overwritten.
					if (info.Telop_File != path)
					{
							System.IO.File.Copy(info.Telop_File, path, true);
					}
					// The stored path now points at the copy, so the preset no longer refers to
					// the original location.
					info.Telop_File = path;
				}
			}

			// Same steps as for the telop file, using the still file's path and its own warning
			// message.
			if (info.IsUseStill && info.IsUseStillFile)
			{
				if (!System.IO.File.Exists(info.Still_File))
				{
					MessageBox.Show(Properties.Resources.ErrMsg_StillFileNotExist, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Warning);
				}
				else
				{
					// Stillファイルをプリセットパスにコピーして、パスを組み替える
					string filename = System.IO.Path.GetFileName(info.Still_File);
					string path = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
					path = System.IO.Path.Combine(path, @"VELROTOR\StatusMonitor\Presets", DownLoadLogWindow.ReplaceInvalidFileNameChars(name));
					System.IO.Directory.CreateDirectory(path);
					path = System.IO.Path.Combine(path, filename);
					if (info.Still_File != path)
					{
							System.IO.File.Copy(info.Still_File, path, true);
					}
					info.Still_File = path;
				}
			}

			if ( exists )
			{
				conf.UpdateInterruptPlaybackPresetAll( info );
			}
			else
			{
				conf.AddInterruptPlaybackPresetAll( info );
			}
			// Setting DialogResult closes the modal dialog and makes ShowDialog return true.
			this.DialogResult = true;
		}

		private void Button_Cancel_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}
	}
}
