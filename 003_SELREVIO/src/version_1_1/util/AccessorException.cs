/*
 * Carries a Reason code alongside the message so callers can branch on the kind of access failure.
 * The public constructors derive the message from the reason, append extra text to it, or take the
 * message as given. ReasonToMessage is public, so the same wording can be produced without
 * throwing. An instance rebuilt through the serialization constructor keeps the field
 * initializer's Unknown reason, because that constructor does not read a reason back.
 */
namespace SELREVIO.version_1_1.util
{
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Accessor用例外クラス
    /// </summary>
    [Serializable()]
    public class AccessorException : Exception
    {
        /// <summary>
        /// 例外理由のEnum
        /// </summary>
        public enum Reason
        {
            Unknown,		/* 不明な */
            Timeout,		/* タイムアウト */
            InvalidTarget,	/* ターゲット不正 */
            AccessDenied,	/* アクセス拒否 */
            InvalidValue,	/* 値不正 */
        };

        /// <summary>
        /// 例外
        /// </summary>
        public readonly Reason reason = Reason.Unknown;

        /// <summary>
        /// Deserialize用コンストラクタ
        /// </summary>
        /// <param name="info">情報</param>
        /// <param name="context">コンテキスト</param>
        protected AccessorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 通常コンストラクタ
        /// </summary>
        /// <param name="reason">理由</param>
        public AccessorException(Reason reason)
            : base(ReasonToMessage(reason))
        {
            // The base message is the fixed text for the reason alone, for example "Access
            // Denied".
            this.reason = reason;
        }
        /// <summary>
        /// 通常コンストラクタ
        /// </summary>
        /// <param name="reason">理由</param>
        /// <param name="message">例外メッセージ拡張</param>
        public AccessorException(Reason reason, string message)
            : base(ReasonToMessage(reason, message))
        {
            this.reason = reason;
        }
        /// <summary>
        /// 通常コンストラクタ
        /// </summary>
        /// <param name="message">例外メッセージ</param>
        /// <param name="reason">理由</param>
        public AccessorException(string message, Reason reason)
            : base(message)
        {
            // Here the message is used exactly as passed, with no reason text added.
            this.reason = reason;
        }

        /// <summary>
        /// Reasonに合致したメッセージ文字列を返します
        /// </summary>
        /// <param name="reason">理由</param>
        /// <param name="message">例外メッセージ拡張</param>
        /// <returns>Reasonに合致したメッセージ文字列</returns>
        public static string ReasonToMessage(Reason reason, string message)
        {
            // Null or empty extra text adds nothing; otherwise the text follows " : ", so Timeout
            // with "cam01" gives "Timeout : cam01".
            return ReasonToMessage(reason) + (string.IsNullOrEmpty(message) ? "" : " : " + message);
        }
        /// <summary>
        /// Reasonに合致したメッセージ文字列を返します
        /// </summary>
        /// <param name="reason">理由</param>
        /// <returns>Reasonに合致したメッセージ文字列</returns>
        public static string ReasonToMessage(Reason reason)
        {
            switch (reason)
            {
                case Reason.Unknown:
                    return "Unknown";
                case Reason.Timeout:
                    return "Timeout";
                case Reason.InvalidTarget:
                    return "Invalid Target";
                case Reason.AccessDenied:
                    return "Access Denied";
                case Reason.InvalidValue:
                    return "Invalid Value";
            }

            // Reached only for a value outside the declared members, such as a number cast to
            // Reason.
            return "Undefined";
        }
    }
}
