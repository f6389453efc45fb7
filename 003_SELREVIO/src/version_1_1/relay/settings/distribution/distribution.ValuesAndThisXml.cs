/*
 * Defines the leaf values of a distribution settings section, each holding one setting as a string
 * or an int and mapping it to and from a flat Hashtable keyed by path strings. Every Create builds
 * its key by appending the element name to parent_xpath, reads that key from the supplied table
 * (or from accessor.GetConfig with keeper.remain when the table is null), and returns null when
 * the key is absent. Config writes the value back under the same key, so Create followed by Config
 * round-trips an entry. The second namespace block derives this section's XML namespace from the
 * parent section and provides attribute types that stamp it onto root, element and attribute
 * mappings.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;

using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.distribution
{
[System.Serializable]
[ThisXmlRoot("mode")]
public class mode_t
{
	[System.Xml.Serialization.XmlText]
	public string text;

	/// <summary>
	/// The key is a plain concatenation with no separator added, so a parent_xpath of "x/" gives
	/// "x/mode". When config is null the fetched table serves only this call, while a
	/// caller-supplied table can be shared across sibling Creates. Whether an object is returned
	/// depends only on the key being present, not on its content.
	/// </summary>
	public static mode_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"mode";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new mode_t(){text=config[path].ToString(),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		Type thistype=this.GetType();
		// Uses the same key as Create so that writing this table back and reading it again yields
		// the same value.
		string path=parent_xpath+"mode";
		config[path]=text.TryString();
	}
}
[System.Serializable]
[ThisXmlRoot("method")]
public class method_t
{
	[System.Xml.Serialization.XmlText]
	public string text;

	public static method_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"method";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new method_t(){text=config[path].ToString(),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"method";
		config[path]=text.TryString();
	}
}
[System.Serializable]
[ThisXmlRoot("IP_address")]
public class IP_address_t
{
	[System.Xml.Serialization.XmlText]
	public string text;

	public static IP_address_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"IP_address";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new IP_address_t(){text=config[path].ToString(),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"IP_address";
		config[path]=text.TryString();
	}
}
[System.Serializable]
[ThisXmlRoot("port_number")]
public class port_number_t
{
	[System.Xml.Serialization.XmlText]
	public int text;

	/// <summary>
	/// A present key always yields an instance, with the int taken from TryInt32 given 0, so
	/// presence and not a successful parse decides between an object and null.
	/// </summary>
	public static port_number_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"port_number";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new port_number_t(){text=config[path].TryInt32(0),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"port_number";
		// The boxed int is stored directly, unlike the string-valued classes, which go through
		// TryString.
		config[path]=text;
	}
}
[System.Serializable]
[ThisXmlRoot("multicast_hop_limit")]
public class multicast_hop_limit_t
{
	[System.Xml.Serialization.XmlText]
	public int text;

	public static multicast_hop_limit_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"multicast_hop_limit";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new multicast_hop_limit_t(){text=config[path].TryInt32(0),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"multicast_hop_limit";
		config[path]=text;
	}
}
[System.Serializable]
[ThisXmlRoot("max_unicast_recipients")]
public class max_unicast_recipients_t
{
	[System.Xml.Serialization.XmlText]
	public int text;

	public static max_unicast_recipients_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"max_unicast_recipients";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new max_unicast_recipients_t(){text=config[path].TryInt32(0),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"max_unicast_recipients";
		config[path]=text;
	}
}
[System.Serializable]
[ThisXmlRoot("FEC_packet_count_and_packet_interval")]
public class FEC_packet_count_and_packet_interval_t
{
	[System.Xml.Serialization.XmlText]
	public string text;

	public static FEC_packet_count_and_packet_interval_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"FEC_packet_count_and_packet_interval";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new FEC_packet_count_and_packet_interval_t(){text=config[path].ToString(),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"FEC_packet_count_and_packet_interval";
		config[path]=text.TryString();
	}
}
[System.Serializable]
[ThisXmlRoot("path_MTU")]
public class path_MTU_t
{
	[System.Xml.Serialization.XmlText]
	public int text;

	public static path_MTU_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"path_MTU";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new path_MTU_t(){text=config[path].TryInt32(0),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"path_MTU";
		config[path]=text;
	}
}
[System.Serializable]
[ThisXmlRoot("packet_count")]
public class packet_count_t
{
	[System.Xml.Serialization.XmlText]
	public int text;

	public static packet_count_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"packet_count";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		return (config[path]!=null)?new packet_count_t(){text=config[path].TryInt32(0),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"packet_count";
		config[path]=text;
	}
}
[System.Serializable]
[ThisXmlRoot("bandwidth_control")]
public class bandwidth_control_t
{
	[ThisXmlAttribute]
	public string unit=null;
	[System.Xml.Serialization.XmlText]
	public int text;

	public static bandwidth_control_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"bandwidth_control";
		if(config==null){config=accessor.GetConfig(keeper.remain, path, 0);}
		// The unit is read with "kbps" handed to TryString before the element check, but it is
		// used only when the element key itself exists.
		string unit = config[(path+"/@unit")].TryString("kbps");
		return (config[path]!=null)?new bandwidth_control_t(){unit=unit,text=config[path].TryInt32(0),}:null;
	}
	public void Config(Hashtable config, string parent_xpath)
	{
		string path=parent_xpath+"bandwidth_control";
		config[path]=text;
		// A null unit writes nothing, so any "/@unit" entry already in the table is left as it
		// was.
		if(unit!=null) config[(path+"/@unit")]=unit;
	}
}
}


namespace SELREVIO.version_1_1.relay.settings.distribution
{
/// <summary>
/// Supplies this section's namespace URI by extending the parent section's URI through the
/// overridden URI_ property.
/// </summary>
public class ThisNamespace : relay.settings.ThisNamespace
{
	/// <summary>
	/// The static URI property reads through this one instance so that the override below, rather
	/// than the base value, is what callers get.
	/// </summary>
	static private ThisNamespace instance=new ThisNamespace();

	public static string URI
	{
		get 
		{
			return	instance.URI_;
		}
	}
	protected override string URI_
	{
		get 
		{
			// An empty or missing parent URI yields "" instead of ".distribution", so this section
			// has a namespace only when its parent does.
			return	(!base.URI_.IsNullOrEmpty())?base.URI_+".distribution":"";
		}
	}

	public ThisNamespace()
	{
	}
}
/// <summary>
/// Places a root element in this section's namespace and sets IsNullable to false, so both
/// constructors map identically apart from the element name.
/// </summary>
public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
{
	public ThisXmlRootAttribute()
	{
		this.Namespace=ThisNamespace.URI;
		this.IsNullable=false;
	}
	public ThisXmlRootAttribute(string elementName) : base(elementName)
	{
		this.Namespace=ThisNamespace.URI;
		this.IsNullable=false;
	}
}
public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
{
	public ThisXmlElementAttribute()
	{
		this.Namespace=ThisNamespace.URI;
		this.IsNullable=false;
	}
	public ThisXmlElementAttribute(string elementName) : base(elementName)
	{
		this.Namespace=ThisNamespace.URI;
		this.IsNullable=false;
	}
}
/// <summary>
/// Only Namespace is set here, because XmlAttributeAttribute has no IsNullable property.
/// </summary>
public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
{
	public ThisXmlAttributeAttribute()
	{
		this.Namespace=ThisNamespace.URI;
	}
	public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
	{
		this.Namespace=ThisNamespace.URI;
	}
}
}
