/*
 * Exposes one REST route, /{step}/{*path}, under GET, POST, PUT and DELETE, and hands each call to
 * the shared Relay method with its verb name, route values and request body.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.IO;

namespace SELREVIO.stream_relay
{
	/// <summary>
	/// With a per-session instance and multiple concurrency, calls in one session can run in
	/// parallel on the same object.
	/// </summary>
	[ServiceContract]
	[ServiceBehavior (
		InstanceContextMode=InstanceContextMode.PerSession,
		ConcurrencyMode=ConcurrencyMode.Multiple )]
	[AspNetCompatibilityRequirements (
		RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed )]
	public class Service : Helper
	{
		/// <summary>
		/// The catch-all {*path} keeps slashes, so /a/b/c gives step "a" and path "b/c"; GET sends
		/// a null body.
		/// </summary>
		[OperationContract]
		[WebGet (
			UriTemplate = "/{step}/{*path}",
			BodyStyle   = WebMessageBodyStyle.Bare
		)]
		public Stream Relay_Get (string step, string path)
		{ return Relay ("GET", step, path, null); }

		/// <summary>
		/// Bare body style passes the raw request stream as body, unwrapped.
		/// </summary>
		[OperationContract]
		[WebInvoke (
			Method      = "POST",
			UriTemplate = "/{step}/{*path}",
			BodyStyle   = WebMessageBodyStyle.Bare
		)]
		public Stream Relay_Post (string step, string path, Stream body)
		{ return Relay ("POST", step, path, body); }

		[OperationContract]
		[WebInvoke (
			Method      = "PUT",
			UriTemplate = "/{step}/{*path}",
			BodyStyle   = WebMessageBodyStyle.Bare
		)]
		public Stream Relay_Put (string step, string path, Stream body)
		{ return Relay ("PUT", step, path, body); }

		/// <summary>
		/// Unlike GET, DELETE forwards a request body.
		/// </summary>
		[OperationContract]
		[WebInvoke (
			Method      = "DELETE",
			UriTemplate = "/{step}/{*path}",
			BodyStyle   = WebMessageBodyStyle.Bare
		)]
		public Stream Relay_Delete (string step, string path, Stream body)
		{ return Relay ("DELETE", step, path, body); }
	}
}
