using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace StatusMonitor.Dialog
{
	public partial class AboutWindow : Window
	{
		#region メソッド
		#region 構築・消滅
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public AboutWindow()
		{
			InitializeComponent();

			// バージョン情報を取得
			var titleAttr =
				Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute))
				as AssemblyTitleAttribute;
			var info = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

			// 画面のコントロールの初期化
			label_ProductName.Content = titleAttr.Title;
			// The += appends the version to the label text set in the markup rather than replacing
			// it.
			label_Version.Content += info.FileVersion;
			label_Copyright.Content = info.LegalCopyright;

			// 関連付けされているアイコンを取得する (.ico)
			if (SHGetFileInfo(
				Assembly.GetEntryAssembly().Location,
				0,
				ref shinfo,
				(uint)Marshal.SizeOf(shinfo),
				SHGFI_ICON) !=
				IntPtr.Zero)
			{
				// FromHandle does not take ownership of the handle, which is why OnClosed also
				// calls DestroyIcon on shinfo.hIcon.
				appIcon = System.Drawing.Icon.FromHandle(shinfo.hIcon);
			}
			// ファイルアイコンの取得に失敗した場合は、アプリケーション既定のアイコンを取得する
			else
			{
				// On this path shinfo.hIcon stays zero.
				appIcon = System.Drawing.SystemIcons.Application;
			}

			// アイコン表示
			image_AppIcon.Source = Imaging.CreateBitmapSourceFromHIcon(
				appIcon.Handle,
				Int32Rect.Empty,
				BitmapSizeOptions.FromEmptyOptions());
		}
		#endregion

		#region ボタン押下処理
		/// <summary>
		/// [OK] ボタンをクリックした場合の処理
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベントデータ</param>
		private void button_OK_Click(object sender, RoutedEventArgs e)
		{
			// ダイアログの [DialogResult] プロパティを設定し、ダイアログを閉じる
			DialogResult = true;
		}
		#endregion
		#endregion

		#region ウィンドウイベント
		/// <summary>
		/// ウィンドウが閉じられた場合
		/// </summary>
		/// <param name="e">イベントデータ</param>
		protected override void OnClosed(EventArgs e)
		{
			// アイコンを解放
			DestroyIcon(shinfo.hIcon);
			appIcon.Dispose();
		}
		#endregion

		#region フィールド
		private System.Drawing.Icon appIcon;
		/// <summary>
		/// Managed mirror of the shell structure, whose fixed string sizes make Marshal.SizeOf
		/// match the size the call is told.
		/// </summary>
		private struct SHFILEINFO
		{
			public IntPtr hIcon;
			public IntPtr iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		};
		private SHFILEINFO shinfo = new SHFILEINFO();
		/// <summary>
		/// Asks the call to fill hIcon, and without SHGFI_SMALLICON it returns the large icon.
		/// </summary>
		private const uint SHGFI_ICON = 0x100;
		private const uint SHGFI_LARGEICON = 0x0;
		private const uint SHGFI_SMALLICON = 0x1;
		[DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
		private static extern IntPtr SHGetFileInfo(
			string pszPath,
			uint dwFileAttributes,
			ref SHFILEINFO psfi,
			uint cbSizeFileInfo,
			uint uFlags);
		[DllImport("user32.dll", EntryPoint = "DestroyIcon", CharSet = CharSet.Auto)]
		private static extern bool DestroyIcon(IntPtr handle);
		#endregion
	}
}
