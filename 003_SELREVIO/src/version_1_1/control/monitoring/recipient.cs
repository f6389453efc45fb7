using System;
using SELREVIO;
using SELREVIO.ipc;

namespace SELREVIO.version_1_1.control.monitoring {
	///	<summary>
	///	<formalPara>monitoring/recipientResource temp.</formalPara>
	///	<para>This is a temporary implementation for the current development release of the API.</para>
	///	</summary>
	[Serializable]
	[ThisXmlRoot("recipient")]
	public class recipient_t {
		[ThisXmlAttribute] public string href;
		[ThisXmlAttribute] public string enabled;
		[ThisXmlElement] public address_t address;
		[ThisXmlElement] public caption_t caption;
		[ThisXmlElement] public description_t description;

		///	<summary>Retrieves SMTP recipient info and narrows the return value if requested.</summary>
		public static recipient_t Create( string path, int expand, string address_ ) {
			// A negative expand returns only the href and never queries the database. expand is
			// passed on undecremented because the overload below does the single decrement.
			if( expand < 0 ) return new recipient_t { href = path };

			return recipient_t.Create( path, expand, IpcObjectSingleton<WatchesDB>.instance.SelectMailRecipient( address_ ) );
		}

		///	<summary>Creates recipient_t object in the monitoring domain from MailRecipient object in WatchesDB.</summary>
		///	<remarks>The conversion is executed in the client process; only the generated data is transferred via ipc.</remarks>
		public static recipient_t Create( string path, int expand, WatchesDB.MailRecipient r ) {
			// A missing record yields null rather than an href stub, whatever expand is.
			if( r == null ) return null;
			// The href is set only on this stub; the filled-in object below carries none.
			if( expand-- < 0 ) return new recipient_t { href = path };

			return new recipient_t {
				enabled = r.enabled,
				address = r.address == null ? null : address_t.Create( r.address ),
				caption = r.caption == null ? null : caption_t.Create( r.caption ),
				description = r.description == null ? null : description_t.Create( r.description )
			};
		}

		///	<summary>Convert in the context of the client process.</summary>
		WatchesDB.MailRecipient MakeMailRecipient() {
			// Each absent element becomes null in the record sent over ipc. enabled is passed
			// through as the string the request gave.
			return new WatchesDB.MailRecipient {
				enabled = enabled,
				address = address == null ? null : address.text.TryString(),
				caption = caption == null ? null : caption.text.TryString(),
				description = description == null ? null : description.text.TryString(),
			};
		}
		///	<summary>Insert in client process. Conversion is performed in the client process.</summary>
		public void Insert() { IpcObjectSingleton<WatchesDB>.instance.InsertMailRecipient( MakeMailRecipient() ); }
		///	<summary>Update in client process. Conversion is performed in the client process.</summary>
		public void Update( string address_ ) { IpcObjectSingleton<WatchesDB>.instance.UpdateMailRecipient( MakeMailRecipient(), address_ ); }
		///	<summary>Delete in client process.</summary>
		public static void Delete( string address_ ) { IpcObjectSingleton<WatchesDB>.instance.DeleteMailRecipient( address_ ); }
	}

	///	<summary>Value of address element of monitoring/recipient_t class.</summary>
	[Serializable]
	[ThisXmlRoot("address")]
	public class address_t {
		/// <summary>
		/// address_t, caption_t and description_t are shared by recipient_t, watch_t and
		/// issue_definition_t, so a change here alters all three resources.
		/// </summary>
		[System.Xml.Serialization.XmlText] public string text;
		///	<summary>Creates instance of address_t object.</summary>
		public static address_t Create( string address ) { return new address_t { text = address }; }
	}

	///	<summary>Value of caption element of monitoring/recipient_t class.</summary>
	[Serializable]
	[ThisXmlRoot("caption")]
	public class caption_t {
		[System.Xml.Serialization.XmlText] public string text;
		///	<summary>Creates instance of caption_t object.</summary>
		public static caption_t Create( string caption ) { return new caption_t { text = caption }; }
	}

	///	<summary>Value of description element of monitoring/recipient_t class.</summary>
	[Serializable]
	[ThisXmlRoot("description")]
	public class description_t {
		[System.Xml.Serialization.XmlText] public string text;
		///	<summary>Creates instance of description_t object.</summary>
		public static description_t Create( string description ) { return new description_t { text = description }; }
	}

	[Serializable]
	[ThisXmlRoot("mail")]
	public class mail_t {
		[ThisXmlElement] public subject_t subject;
		[ThisXmlElement] public body_t body;
	}

	[Serializable]
	[ThisXmlRoot("subject")]
	public class subject_t {
		[System.Xml.Serialization.XmlText] public string text;
	}
	[Serializable]
	[ThisXmlRoot("body")]
	public class body_t {
		[System.Xml.Serialization.XmlText] public string text;
	}
}
