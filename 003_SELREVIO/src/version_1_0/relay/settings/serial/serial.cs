/*
 * Builds an XML-serializable tree of serial settings from a flat table of dotted keys.
 * serial_t.Create is the entry point: when no table is passed, it fetches one through
 * accessor.GetConfig with timer.remain and passes it down, so COM_t, control_t and the leaves read
 * the same table rather than fetching their own. Branch types spend one unit of the expand depth
 * and return only an href holding their path once it is spent. Leaf types map one key to text or
 * an attribute, and return null when the key is absent, which leaves that element out.
 */
using System;

namespace SELREVIO.version_1_0.relay.settings.serial
{
  //---------------------------------------------------------------------------
  //
  // 出力名前空間
  //
  //---------------------------------------------------------------------------
  public class ThisNamespace : global::SELREVIO.version_1_0.relay.settings.ThisNamespace
  {
    /// <summary>
    /// Lets the static URI reach the instance-level URI_ override. The static initializer creates
    /// it before URI is first read.
    /// </summary>
    private static ThisNamespace instance = new ThisNamespace();

    public new static string URI
    {
      get
      {
        return instance.URI_;
      }
    }

    protected override string URI_
    {
      get
      {
        // A parent namespace P gives "P.serial"; a null or empty parent gives an empty namespace.
        return !base.URI_.IsNullOrEmpty() ? base.URI_ + ".serial" : "";
      }
    }
  }

  //---------------------------------------------------------------------------
  //
  // 出力名前空間の XmlRootAttribute, XmlElementAttribute, XmlAttributeAttribute
  //
  //---------------------------------------------------------------------------
  public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
  {
    /// <summary>
    /// Both constructors set Namespace after the base constructor, so any root marked with this
    /// attribute is placed in the serial namespace.
    /// </summary>
    public ThisXmlRootAttribute()
      : base()
    {
      this.Namespace = ThisNamespace.URI;
    }

    public ThisXmlRootAttribute(string elementName)
      : base(elementName)
    {
      this.Namespace = ThisNamespace.URI;
    }
  }

  public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
  {
    public ThisXmlElementAttribute()
      : base()
    {
      this.Namespace = ThisNamespace.URI;
    }

    public ThisXmlElementAttribute(string elementName)
      : base(elementName)
    {
      this.Namespace = ThisNamespace.URI;
    }
  }

  public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
  {
    public ThisXmlAttributeAttribute()
      : base()
    {
      this.Namespace = ThisNamespace.URI;
    }

    public ThisXmlAttributeAttribute(string attributeName)
      : base(attributeName)
    {
      this.Namespace = ThisNamespace.URI;
    }
  }

  //---------------------------------------------------------------------------
  //
  // 出力用クラス
  //
  //---------------------------------------------------------------------------
  [Serializable()]
  [ThisXmlRoot("serial")]
  public class serial_t
  {
    /// <summary>
    /// Set only on the depth-limited stub. In that case it holds this node's path and the element
    /// fields stay null, so the node serializes as a bare reference.
    /// </summary>
    [ThisXmlAttribute()]
    public string href;

    /// <summary>
    /// Order fixes the child element sequence in the output as COM, logging, control.
    /// </summary>
    [ThisXmlElement(Order = 0)]
    public COM_t COM;

    [ThisXmlElement(Order = 1)]
    public logging_t logging;

    [ThisXmlElement(Order = 2)]
    public control_t control;

    /// <summary>
    /// path locates this node, and expand counts how many more branch levels are filled in. Every
    /// child receives timer, accessor and the table.
    /// </summary>
    public static serial_t Create(
      string path,
      int expand,
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // 深さを確認
      if (expand-- < 0)
      {
        return new serial_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        // The table is fetched only when the caller supplied none. It is then handed to every
        // child, so the children reuse it instead of calling GetConfig themselves.
        config = accessor.GetConfig(timer.remain);
      }

      // COM and control get the path extended through AppendIf with their own segment, plus the
      // already lowered expand. logging is a leaf without path or depth, so it is read whenever
      // this node is filled.
      return new serial_t()
      {
        COM = COM_t.Create(path.AppendIf("COM/"), expand, timer, accessor, config),
        logging = logging_t.Create(timer, accessor, config),
        control = control_t.Create(path.AppendIf("control/"), expand, timer, accessor, config)
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("COM")]
  public class COM_t
  {
    [ThisXmlAttribute()]
    public string href;

    [ThisXmlElement(Order = 0)]
    public function_t function;

    [ThisXmlElement(Order = 1)]
    public remote_serial_t remote_serial;

    [ThisXmlElement(Order = 2)]
    public baud_rate_t baud_rate;

    [ThisXmlElement(Order = 3)]
    public data_bits_t data_bits;

    [ThisXmlElement(Order = 4)]
    public parity_t parity;

    [ThisXmlElement(Order = 5)]
    public stop_bits_t stop_bits;

    [ThisXmlElement(Order = 6)]
    public flow_control_t flow_control;

    /// <summary>
    /// Uses the same depth and table handling as serial_t.Create. Only remote_serial is a branch;
    /// the other six children are leaves read from serial.COM keys.
    /// </summary>
    public static COM_t Create(
      string path,
      int expand,
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // 深さを確認
      if (expand-- < 0)
      {
        // The stub carries only href, so none of the seven child elements is written for this
        // node.
        return new COM_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      // remote_serial receives the lowered expand. If this node was entered with 0, remote_serial
      // gets -1 and returns a stub whose href is this path extended by AppendIf with
      // "remote_serial/".
      return new COM_t()
      {
        function = function_t.Create(timer, accessor, config),
        remote_serial = remote_serial_t.Create(path.AppendIf("remote_serial/"), expand, timer, accessor, config),
        baud_rate = baud_rate_t.Create(timer, accessor, config),
        data_bits = data_bits_t.Create(timer, accessor, config),
        parity = parity_t.Create(timer, accessor, config),
        stop_bits = stop_bits_t.Create(timer, accessor, config),
        flow_control = flow_control_t.Create(timer, accessor, config)
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("function")]
  public class function_t
  {
    /// <summary>
    /// XmlText writes the value as the element's own content rather than as a child element.
    /// </summary>
    [System.Xml.Serialization.XmlText()]
    public string text;

    /// <summary>
    /// Leaf reader: it fetches the table itself only when called without one, then maps the single
    /// key serial.COM.function to text.
    /// </summary>
    public static function_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      value = config["serial.COM.function"];
      // A missing key makes the Hashtable indexer return null, so this leaf returns null and the
      // serializer omits the element. Any present value, whatever its type, is stored through
      // ToString.
      if (value != null)
      {
        return new function_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("remote_serial")]
  public class remote_serial_t
  {
    [ThisXmlAttribute()]
    public string href;

    [ThisXmlElement(Order = 0)]
    public connection_t connection;

    [ThisXmlElement(Order = 1)]
    public host_name_t host_name;

    [ThisXmlElement(Order = 2)]
    public host_port_number_t host_port_number;

    [ThisXmlElement(Order = 3)]
    public listen_port_number_t listen_port_number;

    [ThisXmlElement(Order = 4)]
    public protocol_t protocol;

    /// <summary>
    /// Branch of five leaves under serial.COM.remote_serial. path is used only for the stub href,
    /// because none of the children is a branch.
    /// </summary>
    public static remote_serial_t Create(
      string path,
      int expand,
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // 深さを確認
      if (expand-- < 0)
      {
        return new remote_serial_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      // listen_port_number_t is shared with control_t, so its key is passed in here, while the
      // other leaves have their keys built in.
      return new remote_serial_t()
      {
        connection = connection_t.Create(timer, accessor, config),
        host_name = host_name_t.Create(timer, accessor, config),
        host_port_number = host_port_number_t.Create(timer, accessor, config),
        listen_port_number = listen_port_number_t.Create(timer, accessor, config, "serial.COM.remote_serial.listen_port_number"),
        protocol = protocol_t.Create(timer, accessor, config)
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("connection")]
  public class connection_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static connection_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Same leaf pattern as function_t, reading serial.COM.remote_serial.connection.
      value = config["serial.COM.remote_serial.connection"];
      if (value != null)
      {
        return new connection_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("host_name")]
  public class host_name_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static host_name_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      value = config["serial.COM.remote_serial.host_name"];
      // A present value is stored as text without any check.
      if (value != null)
      {
        return new host_name_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("host_port_number")]
  public class host_port_number_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static host_port_number_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      value = config["serial.COM.remote_serial.host_port_number"];
      // The port stays text: the value goes through ToString and is not parsed as a number, unlike
      // playback_command_delay.
      if (value != null)
      {
        return new host_port_number_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("listen_port_number")]
  public class listen_port_number_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    /// <summary>
    /// Reads whichever key the caller names. This lets one element type serve both
    /// serial.COM.remote_serial.listen_port_number and serial.control.listen_port_number.
    /// </summary>
    public static listen_port_number_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config,
      string key
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // A null key makes the Hashtable indexer throw ArgumentNullException.
      value = config[key];
      if (value != null)
      {
        return new listen_port_number_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("protocol")]
  public class protocol_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static protocol_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Same leaf pattern, keyed by serial.COM.remote_serial.protocol.
      value = config["serial.COM.remote_serial.protocol"];
      if (value != null)
      {
        return new protocol_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("baud_rate")]
  public class baud_rate_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static baud_rate_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Any value type is kept through ToString, so an int 9600 in the table becomes the text
      // "9600".
      value = config["serial.COM.baud_rate"];
      if (value != null)
      {
        return new baud_rate_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("data_bits")]
  public class data_bits_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static data_bits_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Same text leaf pattern, under serial.COM.
      value = config["serial.COM.data_bits"];
      if (value != null)
      {
        return new data_bits_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("parity")]
  public class parity_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static parity_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Same text leaf pattern, under serial.COM.
      value = config["serial.COM.parity"];
      if (value != null)
      {
        return new parity_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("stop_bits")]
  public class stop_bits_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static stop_bits_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Same text leaf pattern, under serial.COM.
      value = config["serial.COM.stop_bits"];
      if (value != null)
      {
        return new stop_bits_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("flow_control")]
  public class flow_control_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static flow_control_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Same text leaf pattern, under serial.COM.
      value = config["serial.COM.flow_control"];
      if (value != null)
      {
        return new flow_control_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("logging")]
  public class logging_t
  {
    /// <summary>
    /// Serialized as an attribute of the logging element. When the key is present, the element has
    /// no content, only enabled.
    /// </summary>
    [ThisXmlAttribute()]
    public string enabled;

    public static logging_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // The key sits directly under serial, not under serial.COM.
      value = config["serial.logging.enabled"];
      if (value != null)
      {
        return new logging_t()
        {
          enabled = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("control")]
  public class control_t
  {
    [ThisXmlAttribute()]
    public string href;

    [ThisXmlElement(Order = 0)]
    public network_control_t network_control;

    [ThisXmlElement(Order = 1)]
    public listen_port_number_t listen_port_number;

    [ThisXmlElement(Order = 2)]
    public storage_drive_t storage_drive;

    [ThisXmlElement(Order = 3)]
    public operation_mode_t operation_mode;

    [ThisXmlElement(Order = 4)]
    public playback_command_delay_t playback_command_delay;

    [ThisXmlElement(Order = 5)]
    public seamless_playback_t seamless_playback;

    /// <summary>
    /// Branch for serial.control keys. All six of its children are leaves, so the depth check only
    /// decides between a full node and an href stub.
    /// </summary>
    public static control_t Create(
      string path,
      int expand,
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // 深さを確認
      if (expand-- < 0)
      {
        // A spent budget writes only href here, leaving all six leaves unread.
        return new control_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      // listen_port_number reuses the leaf type from remote_serial with the serial.control key. It
      // gets the same element name under a different parent.
      return new control_t()
      {
        network_control = network_control_t.Create(timer, accessor, config),
        listen_port_number = listen_port_number_t.Create(timer, accessor, config, "serial.control.listen_port_number"),
        storage_drive = storage_drive_t.Create(timer, accessor, config),
        operation_mode = operation_mode_t.Create(timer, accessor, config),
        playback_command_delay = playback_command_delay_t.Create(timer, accessor, config),
        seamless_playback = seamless_playback_t.Create(timer, accessor, config)
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("network_control")]
  public class network_control_t
  {
    [ThisXmlAttribute()]
    public string enabled;

    public static network_control_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Attribute-only leaf, like logging_t.
      value = config["serial.control.network_control.enabled"];
      if (value != null)
      {
        return new network_control_t()
        {
          enabled = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("storage_drive")]
  public class storage_drive_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static storage_drive_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Same text leaf pattern, under serial.control.
      value = config["serial.control.storage_drive"];
      if (value != null)
      {
        return new storage_drive_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("operation_mode")]
  public class operation_mode_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static operation_mode_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Same text leaf pattern, under serial.control.
      value = config["serial.control.operation_mode"];
      if (value != null)
      {
        return new operation_mode_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("playback_command_delay")]
  public class playback_command_delay_t
  {
    /// <summary>
    /// An attribute written beside the integer content. Both are set only when the delay key is
    /// present.
    /// </summary>
    [ThisXmlAttribute()]
    public string unit;

    /// <summary>
    /// Typed as int, so the serializer writes its decimal form, unlike the string leaves.
    /// </summary>
    [System.Xml.Serialization.XmlText()]
    public int text;

    public static playback_command_delay_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      value = config["serial.control.playback_command_delay"];
      // The unit is looked up, with "msec" handed to TryString, before the presence check. When
      // the delay key is missing, the unit is read and then dropped along with the null result.
      var unit = config["serial.control.playback_command_delay.unit"].TryString("msec");
      if (value != null)
      {
        // The delay goes through TryInt32 with 0, so the content is an int here rather than the
        // ToString form the other leaves store.
        return new playback_command_delay_t()
        {
          unit = unit,
          text = value.TryInt32(0)
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("seamless_playback")]
  public class seamless_playback_t
  {
    [ThisXmlAttribute()]
    public string enabled;

    public static seamless_playback_t Create(
      global::SELREVIO.version_1_0.util.Timer timer,
      global::SELREVIO.version_1_0.util.IAccessor accessor,
      System.Collections.Hashtable config
    )
    {
      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      object value;
      // Attribute-only leaf. A missing key leaves the element out entirely rather than writing an
      // empty enabled.
      value = config["serial.control.seamless_playback.enabled"];
      if (value != null)
      {
        return new seamless_playback_t()
        {
          enabled = value.ToString()
        };
      }

      return null;
    }
  }
}
