namespace BelroLio.HttpAccessor {
    using System;
    using System.Net;
    using System.Web;
    using System.Collections.Generic;

    /// <summary>
    /// 同期実行時に開始時に呼ばれるデリゲート
    /// </summary>
    public delegate void VoidDelegate();


    /// <summary>
    /// 同期実行時に終了時に呼ばれるデリゲート
    /// </summary>
    public delegate void TerminateConnectionDelegate(Exception e, HttpStatusCode statusCode);

    /// <summary>
    /// HTTPリクエスト送信メソッド実装クラスのインターフェース
    /// </summary>
    public interface IHttpBase {

        /// <summary>
        /// リクエスト送信時にWebResponseから得られたステータスコード
        /// </summary>
        HttpStatusCode StatusCode { get; }

        /// <summary>
        /// This is read-only. The watch dialog learns that a request has ended through
        /// DelegateThreadComplete, not through this property.
        /// </summary>
        bool IsRunning { get; }

        /// <summary>
        /// リクエストの引数
        /// </summary>
        string RequestPath { get; set; }

        /// <summary>
        /// 関係例外オブジェクント。正常なら設定されない
        /// </summary>
        Exception Exception { get; }

        /// <summary>
        /// クエリ。key=val
        /// </summary>
        Dictionary<string, string> Queries { get; set; }

        /// <summary>
        /// 通信開始時用スレッド・デリゲート
        /// </summary>
        VoidDelegate DelegateThreadStart { set; }

        /// <summary>
        /// 通信終了時用スレッド・デリゲート
        /// </summary>
        TerminateConnectionDelegate DelegateThreadComplete { set; }

        /// <summary>
        /// リクエストを開始する
        /// </summary>
        void Run();
    }
}
