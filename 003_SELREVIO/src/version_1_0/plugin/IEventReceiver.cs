namespace SELREVIO.version_1_0.plugin {
	/// <summary>
	/// イベント受け取りインターフェースファイル
	/// </summary>
	public interface IEventReceiver {
		/// <summary>
		/// イベント受け取り
		/// </summary>
		/// <param name="source">イベントのソース</param>
		/// <param name="contentType">コンテンツのタイプ</param>
		/// <param name="content">イベントで送られてきたデータ</param>
		void Notify(string source, string contentType, byte[] content);
	}
}
