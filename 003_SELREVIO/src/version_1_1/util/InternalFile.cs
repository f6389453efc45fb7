namespace SELREVIO.version_1_1.util
{
	/// <summary>
	/// 内部ファイル情報クラス
	/// </summary>
	public class InternalFile
	{
		/// <summary>
		/// 内部ファイルパス
		/// </summary>
		public string path { get; set;}

		/// <summary>
		/// サイズ
		/// </summary>
		public string size { get; set;}

		/// <summary>
		/// SHA1
		/// </summary>
		public string sha1 { get; set;}
	}
}
