using System;
using System.IO;
using System.Data;
using System.Text;
using System.Security.AccessControl;
using SELREVIO.version_1_1;
using System.Security.Principal;
namespace SELREVIO.version_1_1 {
	public static class OtherExtensions {
		/// <summary>
		/// Overloads object.ToString with an extra encoding argument, so the plain ToString() on a
		/// stream is not shadowed.
		/// </summary>
		public static string ToString(this System.IO.Stream Stream, System.Text.Encoding encoding) {
			if (encoding == null) {
				throw SystemException.ParameterNullOrEmpty("encoding");
			}
			try {
				// Detection is on, so a byte order mark at the start of the stream wins over the
				// given encoding.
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
				// The stream starts at position 0, and GetBytes writes no byte order mark.
				System.IO.MemoryStream Stream = new System.IO.MemoryStream(encoding.GetBytes(String));
				return Stream;
			}
			catch( System.Exception e ) {
				throw SystemException.ToConvert("string", "System.IO.Stream", e);
			}
		}
	}
}
