/*
 * Exposes relay contents stored by DbControler as XML-serializable source_content entries, and
 * maps posted entries back to add, update and delete calls. source_contents_t.Create lists every
 * relay content, and source_content_t.Create finds one by name. Both copy the same five fields
 * into single-text wrapper types. The attribute subclasses place members in this namespace's URI
 * and leave null elements out.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using SELREVIO.ipc;

namespace SELREVIO.version_1_1.control.svs.loop_rec.source_contents
{
	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute () : base() { this.Namespace = ThisNamespace.URI; this.IsNullable = false; }
		public ThisXmlRootAttribute (string elementName) : base(elementName) { this.Namespace = ThisNamespace.URI; this.IsNullable = false; }
	}

	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute () : base() { this.Namespace = ThisNamespace.URI; this.IsNullable = false; }
		public ThisXmlElementAttribute (string elementName) : base(elementName) { this.Namespace = ThisNamespace.URI; this.IsNullable = false; }
	}

	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute () : base() { this.Namespace = ThisNamespace.URI; }
		public ThisXmlAttributeAttribute (string attributeName) : base(attributeName) { this.Namespace = ThisNamespace.URI; }
	}

	// /v1.1/control/svs/loop_rec/source_contents/

	[Serializable()]
	[ThisXmlRoot("source_contents")]
	public class source_contents_t
	{
		[ThisXmlAttribute]		public string		href;

		[ThisXmlElement]		public List<source_content_t>	source_content;

		// factory method
		public static source_contents_t Create (string path, int expand)
		{
			// Returns null when RegistrySVS does not report the service.
			if (!RegistrySVS.Has(ThisNamespace.SERVICE_NAME)) return null;

			// Compare, then decrement: a negative expand returns only the href; otherwise the full
			// list is built, and the decremented value is not used further.
			if (expand-- < 0) return new source_contents_t {	href = path };

			var it = new source_contents_t ();
			var list = IpcObjectSingleton<DbControler>.instance.GetRelayContentList();
			// The list is created before the loop, so an empty relay list still gives a non-null,
			// empty source_content list.
			it.source_content = new List<source_content_t>();
			foreach(var data in list) {
				// Entries carry no href, and each field is wrapped even when its value is null.
				var item = new source_content_t {
						ID		= RlyContentID_t.Create(data.RlyContentID),
						name	= ContentName_t.Create(data.ContentName),
						title	= ContentTitle_t.Create(data.ContentTitle),
						comment = ContentComment_t.Create(data.ContentComment),
						source	= Source_t.Create(data.SourceName) };
				it.source_content.Add (item);
			}

			return it;
		}
	}

	// /v1.1/control/svs/loop_rec/source_contents/content*/

	[Serializable()]
	[ThisXmlRoot("source_content")]
	public class source_content_t
	{
		[ThisXmlAttribute]		public string		href;
		/// <summary>
		/// As members, these serialize under their field names, such as ID and name; the
		/// ThisXmlRoot names on their types apply only when a type is the document root.
		/// </summary>
		[ThisXmlElement]		public RlyContentID_t		ID;
		[ThisXmlElement]		public ContentName_t		name;
		[ThisXmlElement]		public ContentTitle_t		title;
		[ThisXmlElement]		public ContentComment_t	comment;
		[ThisXmlElement]		public Source_t			source;

		// factory method
		public static source_content_t Create (string ContentName)
		{
			if (!RegistrySVS.Has(ThisNamespace.SERVICE_NAME)) return null;

			var list = IpcObjectSingleton<DbControler>.instance.GetRelayContentList();
			foreach(var data in list) {
				// Names match case-insensitively and the first match is returned. No match throws
				// a plain Exception, unlike the WebFaultException used for validation below.
				if (string.Compare( data.ContentName, ContentName, true ) == 0) {
					return new source_content_t {
						ID		= RlyContentID_t.Create(data.RlyContentID),
						name	= ContentName_t.Create(data.ContentName),
						title	= ContentTitle_t.Create(data.ContentTitle),
						comment = ContentComment_t.Create(data.ContentComment),
						source	= Source_t.Create(data.SourceName) };
				}
			}
			throw new Exception("Content not found.");
		}

		/// <summary>
		/// name and source are required, each failing with 400. A missing title or comment is
		/// stored as an empty string, and the category name is always stored empty.
		/// </summary>
		public void Add () {
			if (this.name == null || this.name.text.IsNullOrEmpty())
				throw new System.ServiceModel.Web.WebFaultException<string>("name is missing.", System.Net.HttpStatusCode.BadRequest);
			if (this.source == null || this.source.text.IsNullOrEmpty())
				throw new System.ServiceModel.Web.WebFaultException<string>("source is missing.", System.Net.HttpStatusCode.BadRequest);

			var param = new DbControler.RelayContent ();
			param.ContentName = this.name.text;
			param.ContentTitle = this.title == null || this.title.text == null ? "" : this.title.text;
			param.ContentComment = this.comment == null || this.comment.text == null ? "" : this.comment.text;
			param.SourceName = this.source.text;
			param.ContentCategoryName = "";
			IpcObjectSingleton<DbControler>.instance.AddRelayContent(param);
		}

		/// <summary>
		/// Partial update keyed by the contentName argument, not by a posted name. source may be
		/// omitted but not sent empty, and unsent fields stay null in the record passed to
		/// UpdateRelayContent.
		/// </summary>
		public void Update (string contentName) {
			if (this.source != null && this.source.text.IsNullOrEmpty())
				throw new System.ServiceModel.Web.WebFaultException<string>("source is missing.", System.Net.HttpStatusCode.BadRequest);

			var param = new DbControler.RelayContent ();
			param.ContentTitle = this.title == null ? null : this.title.text.TryString();
			param.ContentComment = this.comment == null ? null : this.comment.text.TryString();
			param.SourceName = this.source == null ? null : this.source.text.TryString();
			IpcObjectSingleton<DbControler>.instance.UpdateRelayContent(contentName, param);
		}

		/// <summary>
		/// Deletes the relay content by name, with no local checks.
		/// </summary>
		public static void Delete (string contentName) {
			IpcObjectSingleton<DbControler>.instance.DeleteRelayContent(contentName);
		}
	}

	// /v1.1/control/svs/loop_rec/source_contents/content*/(ID|name|title|comment|source)

	[Serializable()]
	[ThisXmlRoot("RlyContentID")]
	public class RlyContentID_t
	{
		[XmlText]				public string		text;

		// factory method
		public static RlyContentID_t Create (string RlyContentID)
		{
			return new RlyContentID_t () { text = RlyContentID };
		}
	}

	[Serializable()]
	[ThisXmlRoot("ContentName")]
	public class ContentName_t
	{
		[XmlText]				public string		text;

		// factory method
		public static ContentName_t Create (string ContentName)
		{
			return new ContentName_t () { text = ContentName };
		}
	}

	[Serializable()]
	[ThisXmlRoot("ContentTitle")]
	public class ContentTitle_t
	{
		[XmlText]				public string		text;

		// factory method
		public static ContentTitle_t Create (string ContentTitle)
		{
			return new ContentTitle_t () { text = ContentTitle };
		}
	}

	[Serializable()]
	[ThisXmlRoot("ContentComment")]
	public class ContentComment_t
	{
		[XmlText]				public string		text;

		// factory method
		public static ContentComment_t Create (string ContentComment)
		{
			return new ContentComment_t () { text = ContentComment };
		}
	}

	[Serializable()]
	[ThisXmlRoot("Source")]
	public class Source_t
	{
		[XmlText]				public string		text;

		// factory method
		public static Source_t Create (string Source)
		{
			return new Source_t () { text = Source };
		}
	}
}
