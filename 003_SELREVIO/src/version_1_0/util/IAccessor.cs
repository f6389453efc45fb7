using System;
using System.Collections;

namespace SELREVIO.version_1_0.util {
	/// <summary>
	/// 設定アクセサインターフェースファイル
	/// </summary>
	public interface IAccessor {
		/// <summary>
		/// 情報取得取得フラグ(時間)
		/// </summary>
		bool getDatetime { get; set;}
		/// <summary>
		/// 情報取得取得フラグ(ネットワーク状態)
		/// </summary>
		bool getNetworkState { get; set;}
		/// <summary>
		/// 情報取得取得フラグ(HDD)
		/// </summary>
		bool getHddState { get; set;}
		/// <summary>
		/// 情報取得取得フラグ(スケジュールファイル)
		/// </summary>
		bool getScheduleFile { get; set;}
		/// <summary>
		/// 情報取得取得フラグ(map.txtファイル)
		/// </summary>
		bool getScheduleFileList { get; set;}
		/// <summary>
		/// 情報取得取得フラグ(capags.txtファイル)
		/// </summary>
		bool getSerialFileList { get; set;}
		/// <summary>
		/// 情報取得取得フラグ(配信ファイル情報)
		/// </summary>
		bool getTransferState { get; set;}

		/// <summary>
		/// 状態取得
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <returns>状態</returns>
		Hashtable GetStatus(int timeout);

		/// <summary>
		/// 設定取得
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <returns>設定</returns>
		Hashtable GetConfig(int timeout);
		/// <summary>
		/// 設定を行う
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <param name="config">設定値</param>
		void SetConfig(int timeout, Hashtable config);
		/// <summary>
		/// 設定変更チェック
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <param name="config">設定値</param>
		void TryConfig(int timeout, Hashtable config);

		/// <summary>
		/// ログ取得
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <param name="lines">行数</param>
		/// <param name="filter">フィルタ条件</param>
		/// <returns>ログ</returns>
		string[] GetLog(int timeout, int lines, string filter);

		/// <summary>
		/// 再起動
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		void Reboot(int timeout);
		
		/// <summary>
		/// ファームアップデート
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <param name="data">ファイルデータ</param>
		/// <param name="file">ファイル名</param>
		/// <param name="force">強制適用</param>
		void FirmwareUpdate(int timeout, Byte[] data, string file, bool force);
		
		/// <summary>
		/// 設定値Import
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <param name="config">設定ファイル(zip)</param>
		void ImportConfig(int timeout, string config);
		/// <summary>
		/// 設定値Export
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <returns>設定ファイル</returns>
		string ExportConfig(int timeout);

		/// <summary>
		/// ログファイルのexport
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <returns>ログファイル</returns>
		string ExportLog(int timeout);

		/// <summary>
		/// 配信txtファイル更新
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <param name="download_txt">更新データ</param>
		void PutDownloadTxt(int timeout, string download_txt);
		/// <summary>
		/// 配信txtファイル更新チック
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <param name="download_txt">更新データ</param>
		void TryDownloadTxt(int timeout, string download_txt);

		/// <summary>
		/// 配信txtファイル取得
		/// </summary>
		/// <param name="timeout">タイムアウト（秒）</param>
		/// <returns>配信txtファイルの情報</returns>
		string GetDownloadTxt(int timeout);

		/// <summary>
		/// EXPORTかIMPORT対応機種か
		/// </summary>
		bool hasImportExport { get; }

		/// <summary>
		/// 配信txtファイル対応機種か
		/// </summary>
		bool hasDownloadTxt { get; }
	}
}
