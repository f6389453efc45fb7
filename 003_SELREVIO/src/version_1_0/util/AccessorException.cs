/*
 * Exception raised by the accessor code that records a Reason category and builds its message from
 * that category plus optional detail text.
 */
using System;
using SELREVIO;

namespace SELREVIO.version_1_0.util
{
    [Serializable()]
    public class AccessorException : System.Exception
    {
        public enum Reason
        {
            Unknown,
            InvalidTarget,
            AccessDenied,
            InvalidValue,
        };

        public readonly Reason reason;

        protected AccessorException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public AccessorException(Reason reason)
            : base(ReasonToMessage(reason))
        {
            this.reason = reason;
        }

        /// <summary>
        /// AccessorFactory.Create uses this form, with the target as detail, when no device type is
        /// found.
        /// </summary>
        public AccessorException(Reason reason, string message)
            : base(ReasonToMessage(reason, message))
        {
            this.reason = reason;
        }

        public static string ReasonToMessage(Reason reason, string message)
        {
            // Detail is appended after ' : ' only when it is non-empty; for example, InvalidTarget
            // with 'x' gives 'Invalid Target : x', and with null gives just 'Invalid Target'.
            return ReasonToMessage(reason) + (string.IsNullOrEmpty(message) ? "" : " : " + message);
        }

        public static string ReasonToMessage(Reason reason)
        {
            switch (reason)
            {
                case Reason.Unknown:
                    return "Unknown";
                case Reason.InvalidTarget:
                    return "Invalid Target";
                case Reason.AccessDenied:
                    return "Access Denied";
                // Reason values without a case of their own map to 'Undefined'.
                default:
                    return "Undefined";
            }
        }
    }
}
