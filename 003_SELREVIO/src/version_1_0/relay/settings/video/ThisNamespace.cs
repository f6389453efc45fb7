/*
 * Derives the video settings namespace URI by appending .video to the parent URI, so "X" becomes
 * "X.video"; a null or empty parent gives empty.
 */
namespace SELREVIO.version_1_0.relay.settings.video
{
	public class ThisNamespace : settings.ThisNamespace
	{
		new public static string URI { get { return instance.URI_; } }
		protected override string URI_ { get { return !base.URI_.IsNullOrEmpty() ? base.URI_ + ".video" : ""; } }
		public ThisNamespace() : base() { }
		static ThisNamespace instance = new ThisNamespace();
	}
}
