/*
 * Gives the control resources their own XML namespace, the parent URI plus ".control", with
 * attributes that stamp it on tagged members. control_t is either an href-only link or a set of
 * anchors, depending on expand.
 */
using System;
using System.Xml.Serialization;

namespace SELREVIO.version_1_0.control
{
	public class ThisNamespace : version_1_0.ThisNamespace
	{
		public new static string URI { get { return instance.URI_; } }
		/// <summary>
		/// When the parent's value passes IsNullOrEmpty, the result is "" rather than ".control".
		/// </summary>
		protected override string URI_
		{
			get
			{
				string ret = base.URI_;
				return( ret.IsNullOrEmpty() ? "" : ret + ".control" ); 
			}
		}
		/// <summary>
		/// The static URI reads through this singleton, so the overridden URI_ is used.
		/// </summary>
		private static readonly ThisNamespace instance = new ThisNamespace();
	}
	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute() { Namespace = ThisNamespace.URI; }
		public ThisXmlRootAttribute( string elementName ) : base( elementName ) { Namespace = ThisNamespace.URI; }
	}
	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute() { Namespace = ThisNamespace.URI; }
		public ThisXmlElementAttribute( string elementName ) : base( elementName ) { Namespace = ThisNamespace.URI; }
	}
	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute() { Namespace = ThisNamespace.URI; }
		public ThisXmlAttributeAttribute( string attributeName ) : base( attributeName ) { Namespace = ThisNamespace.URI; }
	}
	[Serializable, ThisXmlRoot("control")]
	public class control_t
	{
		[ThisXmlAttribute] public string href;

		[ThisXmlElement(Order=0)] public anchor_t contents_download;
		[ThisXmlElement(Order=1)] public anchor_t event_notify;

		/// <summary>
		/// expand-- tests the value before lowering it. A negative expand gives the href stub. Zero
		/// or more gives the expanded form, which sets no href and fills contents_download only
		/// when RegistryDCM.IsClient holds.
		/// </summary>
		public static control_t Create( string path, int expand )
		{
			if( expand-- < 0 )
			{
				return new control_t()
				{
					href = path,
				};
			}
			control_t ret = new control_t();
			if( RegistryDCM.IsClient ) { ret.contents_download = anchor_t.Create( path.AppendIf( "contents_download" ) ); }
			ret.event_notify = anchor_t.Create( path.AppendIf( "event_notify" ) );
			return( ret );
		}
	}
}
