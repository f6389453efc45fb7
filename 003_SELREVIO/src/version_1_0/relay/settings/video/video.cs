/*
 * Builds the video settings tree from a flat table of dotted keys. video_t.Create fetches the
 * table when none is given and shares it with its leaves and with the HDMI, composite, component
 * and OSD branches; each branch spends one unit of the expand depth and returns an href stub when
 * the budget is gone. Leaves map one video key to element text and return null when the key is
 * missing, so that element is omitted. output_t takes its key as an argument so that the three
 * connector branches can share it. background_color_t turns a packed number into three bytes
 * written as hex.
 */
using System;

namespace SELREVIO.version_1_0.relay.settings.video
{
  //---------------------------------------------------------------------------
  //
  // 出力名前空間の XmlRootAttribute, XmlElementAttribute, XmlAttributeAttribute
  //
  //---------------------------------------------------------------------------
  public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
  {
    /// <summary>
    /// Each constructor sets Namespace from ThisNamespace.URI when the serializer builds the
    /// attribute, so roots, elements and attributes marked this way share one namespace.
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
  [Serializable]
  [ThisXmlRoot("video")]
  public class video_t
  {
    /// <summary>
    /// Set only on the depth-limited stub, where it holds this node's path and every element field
    /// stays null.
    /// </summary>
    [ThisXmlAttribute()]
    public string href;

    /// <summary>
    /// Order fixes the six child elements in declaration order in the output.
    /// </summary>
    [ThisXmlElement(Order = 0)]
    public aspect_ratio_t aspect_ratio;

    [ThisXmlElement(Order = 1)]
    public aspect_conversion_t aspect_conversion;

    [ThisXmlElement(Order = 2)]
    public HDMI_t HDMI;

    [ThisXmlElement(Order = 3)]
    public composite_t composite;

    [ThisXmlElement(Order = 4)]
    public component_t component;

    [ThisXmlElement(Order = 5)]
    public OSD_t OSD;

    /// <summary>
    /// aspect_ratio and aspect_conversion are leaves, read whenever this node is filled. HDMI,
    /// composite, component and OSD are branches that take a path and the lowered depth.
    /// </summary>
    public static video_t Create(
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
        // With expand -1 on entry, only href is set. With 0, this node is filled, and its four
        // branches each get -1 and come back as stubs whose href is path extended by AppendIf.
        return new video_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        // The fetch happens only when the caller gave no table. Passing the result down keeps all
        // children on that same table.
        config = accessor.GetConfig(timer.remain);
      }

      // Each branch gets its own AppendIf segment, so stubs at the same depth carry distinct
      // hrefs.
      return new video_t()
      {
        aspect_ratio = aspect_ratio_t.Create(timer, accessor, config),
        aspect_conversion = aspect_conversion_t.Create(timer, accessor, config),
        HDMI = HDMI_t.Create(path.AppendIf("HDMI/"), expand, timer, accessor, config),
        composite = composite_t.Create(path.AppendIf("composite/"), expand, timer, accessor, config),
        component = component_t.Create(path.AppendIf("component/"), expand, timer, accessor, config),
        OSD = OSD_t.Create(path.AppendIf("OSD/"), expand, timer, accessor, config)
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("aspect_ratio")]
  public class aspect_ratio_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static aspect_ratio_t Create(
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
      // A present value of any type is stored through ToString; a missing key returns null and
      // drops the element.
      value = config["video.aspect_ratio"];
      if (value != null)
      {
        return new aspect_ratio_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("aspect_conversion")]
  public class aspect_conversion_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static aspect_conversion_t Create(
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
      // Same leaf pattern, keyed by video.aspect_conversion.
      value = config["video.aspect_conversion"];
      if (value != null)
      {
        return new aspect_conversion_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("HDMI")]
  public class HDMI_t
  {
    [ThisXmlAttribute()]
    public string href;

    [ThisXmlElement(Order = 0)]
    public output_t output;

    [ThisXmlElement(Order = 1)]
    public RGB_range_t RGB_range;

    [ThisXmlElement(Order = 2)]
    public color_space_t color_space;

    /// <summary>
    /// Three leaves. output is looked up under video.HDMI.output through the shared output_t.
    /// </summary>
    public static HDMI_t Create(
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
        return new HDMI_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      // All three children are leaves, so expand is not passed further here.
      return new HDMI_t()
      {
        output = output_t.Create(timer, accessor, config, "video.HDMI.output"),
        RGB_range = RGB_range_t.Create(timer, accessor, config),
        color_space = color_space_t.Create(timer, accessor, config)
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("output")]
  public class output_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    /// <summary>
    /// Key-parameterised leaf. HDMI, composite and component each pass their own output key, so the
    /// output element name is the same in all three parents.
    /// </summary>
    public static output_t Create(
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
        return new output_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("RGB_range")]
  public class RGB_range_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static RGB_range_t Create(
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
      // Same text leaf pattern, under video.HDMI.
      value = config["video.HDMI.RGB_range"];
      if (value != null)
      {
        return new RGB_range_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("color_space")]
  public class color_space_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static color_space_t Create(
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
      // Same text leaf pattern, under video.HDMI.
      value = config["video.HDMI.color_space"];
      if (value != null)
      {
        return new color_space_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("composite")]
  public class composite_t
  {
    [ThisXmlAttribute()]
    public string href;

    [ThisXmlElement(Order = 0)]
    public output_t output;

    /// <summary>
    /// Single-leaf branch. The depth check still applies, so a spent budget gives an href stub even
    /// though the only child is a leaf.
    /// </summary>
    public static composite_t Create(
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
        return new composite_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      return new composite_t()
      {
        output = output_t.Create(timer, accessor, config, "video.composite.output")
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("component")]
  public class component_t
  {
    [ThisXmlAttribute()]
    public string href;

    [ThisXmlElement(Order = 0)]
    public output_t output;

    /// <summary>
    /// Same shape as composite_t, reading video.component.output.
    /// </summary>
    public static component_t Create(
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
        return new component_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      return new component_t()
      {
        output = output_t.Create(timer, accessor, config, "video.component.output")
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("OSD")]
  public class OSD_t
  {
    [ThisXmlAttribute()]
    public string href;

    [ThisXmlElement(Order = 0)]
    public background_color_t background_color;

    [ThisXmlElement(Order = 1)]
    public background_image_t background_image;

    [ThisXmlElement(Order = 2)]
    public color_depth_t color_depth;

    /// <summary>
    /// Three leaves under video.OSD, behind the usual depth check.
    /// </summary>
    public static OSD_t Create(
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
        return new OSD_t()
        {
          href = path
        };
      }

      // config を取得
      if (config == null)
      {
        config = accessor.GetConfig(timer.remain);
      }

      // No child is a branch, so the lowered expand is unused here.
      return new OSD_t()
      {
        background_color = background_color_t.Create(timer, accessor, config),
        background_image = background_image_t.Create(timer, accessor, config),
        color_depth = color_depth_t.Create(timer, accessor, config)
      };
    }
  }

  [Serializable()]
  [ThisXmlRoot("background_color")]
  public class background_color_t
  {
    /// <summary>
    /// hexBinary makes the serializer write two hex digits per byte: for example, bytes 0x12, 0x34,
    /// 0x56 become "123456".
    /// </summary>
    [System.Xml.Serialization.XmlText(DataType = "hexBinary")]
    public byte[] text;

    public static background_color_t Create(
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

      value = config["video.OSD.background_color"];
      // The conversion runs before the presence check, but its result is used only when the key
      // exists.
      uint rgb = value.TryUInt32(0);
      if (value != null)
      {
        // Splits the low 24 bits into three bytes, high to low: rgb 0x12AB34 gives 0x12, 0xAB,
        // 0x34. The byte casts drop any bits above the lowest 24.
        return new background_color_t()
        {
          text = new byte[]
          {
            (byte)(rgb >> 0x10),
            (byte)(rgb >> 0x08),
            (byte)(rgb >> 0x00)
          }
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("background_image")]
  public class background_image_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static background_image_t Create(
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
      value = config["video.OSD.background_image"];
      // The image value is kept as text through ToString.
      if (value != null)
      {
        return new background_image_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }

  [Serializable()]
  [ThisXmlRoot("color_depth")]
  public class color_depth_t
  {
    [System.Xml.Serialization.XmlText()]
    public string text;

    public static color_depth_t Create(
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
      // Same text leaf pattern, under video.OSD.
      value = config["video.OSD.color_depth"];
      if (value != null)
      {
        return new color_depth_t()
        {
          text = value.ToString()
        };
      }

      return null;
    }
  }
}
