/*
 * Extension helpers for the service: reading a whole stream into text, wrapping text in a memory
 * stream, a reflection check for all-null public members, and a query-string builder. The two
 * conversions take a caller-chosen encoding and reject a null one up front with ArgumentException.
 * Any other failure becomes an InvalidCastException that keeps the cause as its inner exception.
 * The nested SystemException factory builds both exceptions.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Security.AccessControl;
using SELREVIO.version_1_1;
using System.Security.Principal;
namespace SELREVIO.version_1_1 {
	public static class OtherExtensions {
		public static string ToString(this System.IO.Stream Stream, System.Text.Encoding encoding) {
			if (encoding == null) {
				throw SystemException.ParameterNullOrEmpty("encoding");
			}
			try {
				// Passing true lets a byte order mark at the start of the stream override the
				// encoding argument. Reading starts at the stream's current position. The reader
				// is never disposed, so the caller's stream is not closed here.
				System.IO.StreamReader StreamReader = new System.IO.StreamReader(Stream, encoding, true);
				return StreamReader.ReadToEnd();
			}
			catch( System.Exception e ) {
				throw SystemException.ToConvert("System.IO.Stream", "string", e);
			}
		}
		public static System.IO.Stream ToStream(this string String, System.Text.Encoding encoding) {
			if (encoding == null) {
				throw SystemException.ParameterNullOrEmpty("encoding");
			}
			try {
				// The MemoryStream wraps the encoded bytes at position 0 and cannot grow. A null
				// string makes GetBytes throw, and that reaches the caller as
				// InvalidCastException.
				System.IO.MemoryStream Stream = new System.IO.MemoryStream(encoding.GetBytes(String));
				return Stream;
			}
			catch( System.Exception e ) {
				throw SystemException.ToConvert("string", "System.IO.Stream", e);
			}
		}
		/// <summary>
		/// true when every public instance field and readable property holds null.
		/// </summary>
		public static bool AllPublicMemberIsNull(this object obj) {
			if (obj == null) return true;
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
			foreach (System.Reflection.FieldInfo field in obj.GetType().GetFields(flags)) {
				if (field.GetValue(obj) != null) {
					return false;
				}
			}
			foreach (System.Reflection.PropertyInfo property in obj.GetType().GetProperties(flags)) {
				// Indexers are skipped because GetValue with no index arguments cannot read them,
				// and write-only properties are skipped through CanRead.
				if (property.CanRead && property.GetIndexParameters().Length == 0 && property.GetValue(obj, null) != null) {
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// "?name=value&amp;..." in the order added, "" when empty. Values stay unescaped: the
		/// request escapes the whole path (and '+') when it builds the URL.
		/// </summary>
		public static string ToQueryString(this System.Collections.Generic.IDictionary<string, string> parameters) {
			StringBuilder query = new StringBuilder();
			foreach (System.Collections.Generic.KeyValuePair<string, string> pair in parameters) {
				// The builder's length picks the separator, so only the first pair gets '?'. For
				// example {a:1, b:2} gives ?a=1&b=2. A null value appends nothing, giving a=.
				query.Append(query.Length == 0 ? "?" : "&").Append(pair.Key).Append('=').Append(pair.Value);
			}
			return query.ToString();
		}
		/// <summary>
		/// Exceptions thrown by the conversions above.
		/// </summary>
		private static class SystemException {
			public static System.Exception ParameterNullOrEmpty(string name) {
				return new System.ArgumentException("The parameter is null or empty.", name);
			}
			public static System.Exception ToConvert(string from, string to, System.Exception inner) {
				return new System.InvalidCastException("Cannot convert " + from + " to " + to + ".", inner);
			}
		}
	}
}
