/*
 * Maps a tree of registry-backed settings onto XML-serializable classes, rooted at settings_t with
 * a dcm branch that holds database, log, mmclient and further groups. Create builds the tree from
 * the top down: each group defined here first checks RegistryDCM.Has for its key and returns null
 * when the key is absent. The expand count decides how many levels are filled in before a level is
 * returned as a stub that carries only an href path. Each leaf class defined here holds one value
 * read through RegistryDCM with a default, and serializes it as element text. Verify walks the
 * same tree, compares each present leaf with a fresh registry read, raises restart or update for
 * changed values and appends messages to err_msg for invalid ones; Commit writes each present leaf
 * back, so Verify has to run before Commit to see any differences.
 */
using System;
using System.Xml.Serialization;

// *** AUTO-GENERATED ... DO NOT MODIFY ***
namespace SELREVIO.version_1_0.settings
{
  /// <summary>
  /// Root of the tree and the only level here without a RegistryDCM.Has check, so its Create never
  /// returns null; it only nests the dcm branch and forwards Verify and Commit to it.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("settings")]
  public class settings_t
  {
    /// <summary>
    /// Filled only when Create returns a stub because expand ran out; it then carries the path the
    /// caller passed in, and dcm stays null.
    /// </summary>
    [ThisXmlAttribute]
    public String href;

    /// <summary>
    /// Uses the dcm namespace's element attribute rather than this namespace's, so the dcm child is
    /// written in the derived namespace ending in ".dcm" instead of the root's namespace.
    /// </summary>
    [SELREVIO.version_1_0.settings.dcm.ThisXmlElement(Order = 0)]
    public SELREVIO.version_1_0.settings.dcm.dcm_t dcm;

    /// <summary>
    /// expand is compared before it is decremented, so the test fails only for negative input. With
    /// expand 0 the root is built and dcm_t.Create receives -1, which makes dcm a stub holding only
    /// its href. With expand 1 dcm is built and its groups become stubs. With a negative expand the
    /// root itself is the stub.
    /// </summary>
    static public settings_t Create(String path, int expand)
    {
      if (expand-- < 0)
        return new settings_t() { href = path };

      return new settings_t()
      {
        dcm = SELREVIO.version_1_0.settings.dcm.dcm_t.Create(StringExtensions.AppendIf(path, "dcm/"), expand)
      };
    }

    /// <summary>
    /// Forwards to dcm when present; with a stub root or a missing dcm branch nothing is checked
    /// and the ref arguments come back untouched.
    /// </summary>
    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      if (dcm != null)
        dcm.Verify(ref err_msg, ref restart, ref update);
    }

    /// <summary>
    /// Writes nothing when dcm is null, so committing a stub root does nothing.
    /// </summary>
    public void Commit()
    {
      if (dcm != null)
        dcm.Commit();
    }
  }
}

namespace SELREVIO.version_1_0.settings.dcm
{
  /// <summary>
  /// Supplies the XML namespace URI for the dcm types by extending the parent settings namespace.
  /// </summary>
  public class ThisNamespace : SELREVIO.version_1_0.settings.ThisNamespace
  {
    /// <summary>
    /// Created once when the type is initialized; the static URI goes through it because URI_ is an
    /// instance property.
    /// </summary>
    private static ThisNamespace instance = new ThisNamespace();

    public static String URI
    {
      get { return instance.URI_; }
    }

    /// <summary>
    /// Empty when the parent URI is null or empty, so these types then serialize without a
    /// namespace instead of getting a bare ".dcm". Otherwise a parent URI X becomes X.dcm.
    /// </summary>
    protected override String URI_
    {
      get
      {
        if (StringExtensions.IsNullOrEmpty(base.URI_))
          return "";
        return base.URI_ + ".dcm";
      }
    }
  }

  /// <summary>
  /// Like the element and attribute variants below, each constructor stamps ThisNamespace.URI onto
  /// the attribute as it is created, so every type or member tagged with it lands in the dcm
  /// namespace without naming the URI at each use.
  /// </summary>
  public class ThisXmlRootAttribute : XmlRootAttribute
  {
    public ThisXmlRootAttribute()
    {
      Namespace = ThisNamespace.URI;
    }

    public ThisXmlRootAttribute(String elementName)
      : base(elementName)
    {
      Namespace = ThisNamespace.URI;
    }
  }

  /// <summary>
  /// Used for every child member of the groups; Order fixes the sequence in which the serializer
  /// writes the children.
  /// </summary>
  public class ThisXmlElementAttribute : XmlElementAttribute
  {
    public ThisXmlElementAttribute()
    {
      Namespace = ThisNamespace.URI;
    }

    public ThisXmlElementAttribute(String elementName)
      : base(elementName)
    {
      Namespace = ThisNamespace.URI;
    }
  }

  /// <summary>
  /// Used for the href of each group, so href is written as a namespace-qualified XML attribute.
  /// </summary>
  public class ThisXmlAttributeAttribute : XmlAttributeAttribute
  {
    public ThisXmlAttributeAttribute()
    {
      Namespace = ThisNamespace.URI;
    }

    public ThisXmlAttributeAttribute(String attributeName)
      : base(attributeName)
    {
      Namespace = ThisNamespace.URI;
    }
  }

  /// <summary>
  /// Group under the root whose children are the six sub-groups; each child is created, verified
  /// and committed in declaration order.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("dcm")]
  public class dcm_t : committable_t
  {
    [ThisXmlAttribute]
    public String href;

    [ThisXmlElement(Order = 0)]
    public database_t database;

    [ThisXmlElement(Order = 1)]
    public log_t log;

    [ThisXmlElement(Order = 2)]
    public mmclient_t mmclient;

    [ThisXmlElement(Order = 3)]
    public mmplaylist_t mmplaylist;

    [ThisXmlElement(Order = 4)]
    public mmtarget_t mmtarget;

    [ThisXmlElement(Order = 5)]
    public proxy_t proxy;

    /// <summary>
    /// The Has check comes before the expand test, so when the key is absent the caller gets null
    /// rather than a stub, and the serializer then omits the dcm element entirely.
    /// </summary>
    static public dcm_t Create(String path, int expand)
    {
      if (!RegistryDCM.Has(""))
        return null;

      if (expand-- < 0)
        return new dcm_t() { href = path };

      // expand has already been lowered by one here, so each sub-group receives one less than this
      // call did. database, log and mmclient come back null when their registry keys are missing.
      return new dcm_t()
      {
        database = database_t.Create(StringExtensions.AppendIf(path, "database/"), expand),
        log = log_t.Create(StringExtensions.AppendIf(path, "log/"), expand),
        mmclient = mmclient_t.Create(StringExtensions.AppendIf(path, "mmclient/"), expand),
        mmplaylist = mmplaylist_t.Create(StringExtensions.AppendIf(path, "mmplaylist/"), expand),
        mmtarget = mmtarget_t.Create(StringExtensions.AppendIf(path, "mmtarget/"), expand),
        proxy = proxy_t.Create(StringExtensions.AppendIf(path, "proxy/"), expand)
      };
    }

    /// <summary>
    /// Calls each present child in turn with the same ref arguments. The leaves shown here only
    /// ever set the flags to true, so a flag raised by an earlier child survives later ones, and
    /// err_msg collects messages from all of them.
    /// </summary>
    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      if (database != null)
        database.Verify(ref err_msg, ref restart, ref update);
      if (log != null)
        log.Verify(ref err_msg, ref restart, ref update);
      if (mmclient != null)
        mmclient.Verify(ref err_msg, ref restart, ref update);
      if (mmplaylist != null)
        mmplaylist.Verify(ref err_msg, ref restart, ref update);
      if (mmtarget != null)
        mmtarget.Verify(ref err_msg, ref restart, ref update);
      if (proxy != null)
        proxy.Verify(ref err_msg, ref restart, ref update);
    }

    /// <summary>
    /// Commits children in the same order as Verify; a child left null by Create or absent from the
    /// deserialized XML is skipped, so its registry values are not written.
    /// </summary>
    public void Commit()
    {
      if (database != null)
        database.Commit();
      if (log != null)
        log.Commit();
      if (mmclient != null)
        mmclient.Commit();
      if (mmplaylist != null)
        mmplaylist.Commit();
      if (mmtarget != null)
        mmtarget.Commit();
      if (proxy != null)
        proxy.Commit();
    }
  }

  /// <summary>
  /// Connection values kept under the DB registry key; a change to any of them raises restart
  /// rather than update.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("database")]
  public class database_t : committable_t
  {
    [ThisXmlAttribute]
    public String href;

    [ThisXmlElement(Order = 0)]
    public provider_t provider;

    [ThisXmlElement(Order = 1)]
    public data_source_t data_source;

    [ThisXmlElement(Order = 2)]
    public catalog_name_t catalog_name;

    [ThisXmlElement(Order = 3)]
    public user_name_t user_name;

    [ThisXmlElement(Order = 4)]
    public password_t password;

    [ThisXmlElement(Order = 5)]
    public windows_authentication_t windows_authentication;

    /// <summary>
    /// The leaves take no expand argument, so all six values are read at once when this level is
    /// built: expand 0 here yields a full group, -1 a stub.
    /// </summary>
    static public database_t Create(String path, int expand)
    {
      if (!RegistryDCM.Has("DB"))
        return null;

      if (expand-- < 0)
        return new database_t() { href = path };

      return new database_t()
      {
        provider = provider_t.Create(),
        data_source = data_source_t.Create(),
        catalog_name = catalog_name_t.Create(),
        user_name = user_name_t.Create(),
        password = password_t.Create(),
        windows_authentication = windows_authentication_t.Create()
      };
    }

    /// <summary>
    /// password and windows_authentication only raise restart; provider, data_source, catalog_name
    /// and user_name may also add a message, each on its own line.
    /// </summary>
    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      if (provider != null)
        provider.Verify(ref err_msg, ref restart, ref update);
      if (data_source != null)
        data_source.Verify(ref err_msg, ref restart, ref update);
      if (catalog_name != null)
        catalog_name.Verify(ref err_msg, ref restart, ref update);
      if (user_name != null)
        user_name.Verify(ref err_msg, ref restart, ref update);
      if (password != null)
        password.Verify(ref err_msg, ref restart, ref update);
      if (windows_authentication != null)
        windows_authentication.Verify(ref err_msg, ref restart, ref update);
    }

    public void Commit()
    {
      if (provider != null)
        provider.Commit();
      if (data_source != null)
        data_source.Commit();
      if (catalog_name != null)
        catalog_name.Commit();
      if (user_name != null)
        user_name.Commit();
      if (password != null)
        password.Commit();
      if (windows_authentication != null)
        windows_authentication.Commit();
    }
  }

  /// <summary>
  /// Provider name as element text; validation accepts only SQLOLEDB.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("provider")]
  public class provider_t : committable_t
  {
    [XmlText]
    public String text;

    static public provider_t Create()
    {
      // Falls back to SQLOLEDB when nothing is stored; if ReadString yields null, Create returns
      // null, which Verify treats as a difference from the incoming value.
      String value = RegistryDCM.ReadString("DB", "Provider", "SQLOLEDB");
      if (value == null)
        return null;
      return new provider_t() { text = value };
    }

    /// <summary>
    /// Create is called again to get the registry's current value. An equal value returns at once
    /// with no flags or messages, so an unchanged value is never validated; a differing one raises
    /// restart even when it then passes the check.
    /// </summary>
    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      provider_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
      // Compared without regard to case, so sqloledb is also accepted; every other value,
      // including an empty one, falls through to an error.
      if (StringExtensions.CompareNoCase(text, "SQLOLEDB") == 0)
        return;

      // Starts the message from empty when the caller passed null, and separates it from earlier
      // messages with a newline, giving one line per invalid value.
      if (err_msg == null)
        err_msg = "";
      else if (err_msg != "")
        err_msg += "\n";
      err_msg += "invalid provider";
      // The offending value is quoted only when there is one, so an empty provider reports just
      // "invalid provider".
      if (!StringExtensions.IsNullOrEmpty(text))
        err_msg += " \"" + text + "\"";
    }

    /// <summary>
    /// Writes the field as it stands; Commit itself does not check the value, and only Verify
    /// reports bad ones.
    /// </summary>
    public void Commit()
    {
      RegistryDCM.WriteString("DB", "Provider", text);
    }
  }

  /// <summary>
  /// Server name, optionally followed by a backslash and a second part.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("data_source")]
  public class data_source_t : committable_t
  {
    [XmlText]
    public String text;

    static public data_source_t Create()
    {
      String value = RegistryDCM.ReadString("DB", "DataSource", "");
      if (value == null)
        return null;
      return new data_source_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      data_source_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
      // A null value is split as empty. For example "srv01" gives one part, "srv01\inst" gives
      // two, and "a\b\c" gives three and is always reported.
      String[] parts = (text == null ? "" : text).Split('\\');
      // A single part must consist only of digits, letters and the characters ! * ' ( ) $ - _ , .
      // with at least one of them, so an empty data source is reported.
      if (parts.Length == 1
          && StringExtensions.IsMatch(parts[0], "^[0-9A-Za-z!*'()$\\-_,.]+$"))
        return;
      // With two parts the first follows the same rule and the second must hold at least one
      // character, so "srv01\" with a trailing backslash is reported.
      if (parts.Length == 2
          && StringExtensions.IsMatch(parts[0], "^[0-9A-Za-z!*'()$\\-_,.]+$")
          && StringExtensions.IsMatch(parts[1], "^.+$"))
        return;

      if (err_msg != "")
        err_msg += "\n";
      err_msg += "invalid data source";
      if (!StringExtensions.IsNullOrEmpty(text))
        err_msg += " \"" + text + "\"";
    }

    public void Commit()
    {
      RegistryDCM.WriteString("DB", "DataSource", text);
    }
  }

  /// <summary>
  /// Catalog name limited to the same character set as a one-part data source; a change raises
  /// restart.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("catalog_name")]
  public class catalog_name_t : committable_t
  {
    [XmlText]
    public String text;

    static public catalog_name_t Create()
    {
      String value = RegistryDCM.ReadString("DB", "CatalogName", "");
      if (value == null)
        return null;
      return new catalog_name_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      catalog_name_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
      // The whole value must match with at least one allowed character, so a changed empty catalog
      // name is reported.
      if (StringExtensions.IsMatch(text, "^[0-9A-Za-z!*'()$\\-_,.]+$"))
        return;

      if (err_msg != "")
        err_msg += "\n";
      err_msg += "invalid catalog name";
      if (!StringExtensions.IsNullOrEmpty(text))
        err_msg += " \"" + text + "\"";
    }

    public void Commit()
    {
      RegistryDCM.WriteString("DB", "CatalogName", text);
    }
  }

  /// <summary>
  /// Checked exactly like the catalog name. An empty user name passes only when the registry
  /// already holds an empty one, because the equality test returns before the pattern is tried.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("user_name")]
  public class user_name_t : committable_t
  {
    [XmlText]
    public String text;

    static public user_name_t Create()
    {
      String value = RegistryDCM.ReadString("DB", "UserName", "");
      if (value == null)
        return null;
      return new user_name_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      user_name_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
      if (StringExtensions.IsMatch(text, "^[0-9A-Za-z!*'()$\\-_,.]+$"))
        return;

      if (err_msg != "")
        err_msg += "\n";
      err_msg += "invalid user name";
      if (!StringExtensions.IsNullOrEmpty(text))
        err_msg += " \"" + text + "\"";
    }

    public void Commit()
    {
      RegistryDCM.WriteString("DB", "UserName", text);
    }
  }

  /// <summary>
  /// A change raises restart, but the content is never checked and no message is built, so the
  /// value never appears in err_msg.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("password")]
  public class password_t : committable_t
  {
    [XmlText]
    public String text;

    static public password_t Create()
    {
      String value = RegistryDCM.ReadString("DB", "Password", "");
      if (value == null)
        return null;
      return new password_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      password_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteString("DB", "Password", text);
    }
  }

  /// <summary>
  /// DWORD value with default 0; any difference from the registry raises restart without further
  /// checks.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("windows_authentication")]
  public class windows_authentication_t : committable_t
  {
    [XmlText]
    public uint text;

    static public windows_authentication_t Create()
    {
      // ReadDWord returns a nullable; no value makes Create return null, which Verify treats as
      // changed.
      uint? value = RegistryDCM.ReadDWord("DB", "WindowsAuthentication", 0u);
      if (!value.HasValue)
        return null;
      return new windows_authentication_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      windows_authentication_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteDWord("DB", "WindowsAuthentication", text);
    }
  }

  /// <summary>
  /// Settings under the Log registry key; unlike the database and mmclient groups, changes here
  /// raise update instead of restart.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("log")]
  public class log_t : committable_t
  {
    [ThisXmlAttribute]
    public String href;

    [ThisXmlElement(Order = 0)]
    public getlog_t getlog;

    [ThisXmlElement(Order = 1)]
    public getlog_interval_t getlog_interval;

    [ThisXmlElement(Order = 2)]
    public getlog_line_t getlog_line;

    [ThisXmlElement(Order = 3)]
    public getlog_timeout_t getlog_timeout;

    [ThisXmlElement(Order = 4)]
    public log_directory_t log_directory;

    [ThisXmlElement(Order = 5)]
    public log_level_t log_level;

    [ThisXmlElement(Order = 6)]
    public log_save_days_t log_save_days;

    [ThisXmlElement(Order = 7)]
    public syslog_t syslog;

    [ThisXmlElement(Order = 8)]
    public syslog_relay_t syslog_relay;

    /// <summary>
    /// Same gating as the other groups: null when the Log key is absent, a stub when expand is
    /// negative, otherwise all nine leaves read from the registry.
    /// </summary>
    static public log_t Create(String path, int expand)
    {
      if (!RegistryDCM.Has("Log"))
        return null;

      if (expand-- < 0)
        return new log_t() { href = path };

      return new log_t()
      {
        getlog = getlog_t.Create(),
        getlog_interval = getlog_interval_t.Create(),
        getlog_line = getlog_line_t.Create(),
        getlog_timeout = getlog_timeout_t.Create(),
        log_directory = log_directory_t.Create(),
        log_level = log_level_t.Create(),
        log_save_days = log_save_days_t.Create(),
        syslog = syslog_t.Create(),
        syslog_relay = syslog_relay_t.Create()
      };
    }

    /// <summary>
    /// Of the nine leaves only log_level can add a message; the others only raise update.
    /// </summary>
    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      if (getlog != null)
        getlog.Verify(ref err_msg, ref restart, ref update);
      if (getlog_interval != null)
        getlog_interval.Verify(ref err_msg, ref restart, ref update);
      if (getlog_line != null)
        getlog_line.Verify(ref err_msg, ref restart, ref update);
      if (getlog_timeout != null)
        getlog_timeout.Verify(ref err_msg, ref restart, ref update);
      if (log_directory != null)
        log_directory.Verify(ref err_msg, ref restart, ref update);
      if (log_level != null)
        log_level.Verify(ref err_msg, ref restart, ref update);
      if (log_save_days != null)
        log_save_days.Verify(ref err_msg, ref restart, ref update);
      if (syslog != null)
        syslog.Verify(ref err_msg, ref restart, ref update);
      if (syslog_relay != null)
        syslog_relay.Verify(ref err_msg, ref restart, ref update);
    }

    public void Commit()
    {
      if (getlog != null)
        getlog.Commit();
      if (getlog_interval != null)
        getlog_interval.Commit();
      if (getlog_line != null)
        getlog_line.Commit();
      if (getlog_timeout != null)
        getlog_timeout.Commit();
      if (log_directory != null)
        log_directory.Commit();
      if (log_level != null)
        log_level.Commit();
      if (log_save_days != null)
        log_save_days.Commit();
      if (syslog != null)
        syslog.Commit();
      if (syslog_relay != null)
        syslog_relay.Commit();
    }
  }

  /// <summary>
  /// DWORD with default 0; a change raises update only.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("getlog")]
  public class getlog_t : committable_t
  {
    [XmlText]
    public uint text;

    static public getlog_t Create()
    {
      uint? value = RegistryDCM.ReadDWord("Log", "Getlog", 0u);
      if (!value.HasValue)
        return null;
      return new getlog_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      getlog_t current = Create();
      if (current != null && current.text == text)
        return;

      update = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteDWord("Log", "Getlog", text);
    }
  }

  /// <summary>
  /// Defaults to 300 when unset; any number is accepted, and a change raises update.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("getlog_interval")]
  public class getlog_interval_t : committable_t
  {
    [XmlText]
    public uint text;

    static public getlog_interval_t Create()
    {
      uint? value = RegistryDCM.ReadDWord("Log", "GetlogInterval", 300u);
      if (!value.HasValue)
        return null;
      return new getlog_interval_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      getlog_interval_t current = Create();
      if (current != null && current.text == text)
        return;

      update = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteDWord("Log", "GetlogInterval", text);
    }
  }

  /// <summary>
  /// Defaults to 100; no range check, and a change raises update.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("getlog_line")]
  public class getlog_line_t : committable_t
  {
    [XmlText]
    public uint text;

    static public getlog_line_t Create()
    {
      uint? value = RegistryDCM.ReadDWord("Log", "GetlogLine", 100u);
      if (!value.HasValue)
        return null;
      return new getlog_line_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      getlog_line_t current = Create();
      if (current != null && current.text == text)
        return;

      update = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteDWord("Log", "GetlogLine", text);
    }
  }

  /// <summary>
  /// Defaults to 5000; no range check, and a change raises update.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("getlog_timeout")]
  public class getlog_timeout_t : committable_t
  {
    [XmlText]
    public uint text;

    static public getlog_timeout_t Create()
    {
      uint? value = RegistryDCM.ReadDWord("Log", "GetlogTimeout", 5000u);
      if (!value.HasValue)
        return null;
      return new getlog_timeout_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      getlog_timeout_t current = Create();
      if (current != null && current.text == text)
        return;

      update = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteDWord("Log", "GetlogTimeout", text);
    }
  }

  /// <summary>
  /// Path kept as a string, default empty; it is not checked, so any text including empty is
  /// accepted on change.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("log_directory")]
  public class log_directory_t : committable_t
  {
    [XmlText]
    public String text;

    static public log_directory_t Create()
    {
      String value = RegistryDCM.ReadString("Log", "LogDirectory", "");
      if (value == null)
        return null;
      return new log_directory_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      log_directory_t current = Create();
      if (current != null && current.text == text)
        return;

      update = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteString("Log", "LogDirectory", text);
    }
  }

  /// <summary>
  /// Level name with default info.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("log_level")]
  public class log_level_t : committable_t
  {
    [XmlText]
    public String text;

    static public log_level_t Create()
    {
      String value = RegistryDCM.ReadString("Log", "LogLevel", "info");
      if (value == null)
        return null;
      return new log_level_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      log_level_t current = Create();
      if (current != null && current.text == text)
        return;

      // update is set before the name is checked, so an invalid level still requests an update
      // alongside its error message.
      update = true;
      // Accepted names, compared without regard to case: emerg, alert, crit, err, warning, notice,
      // info and debug. So "INFO" passes, while "error" or "warn" is reported.
      if (StringExtensions.CompareNoCase(text, "emerg") == 0
          || StringExtensions.CompareNoCase(text, "alert") == 0
          || StringExtensions.CompareNoCase(text, "crit") == 0
          || StringExtensions.CompareNoCase(text, "err") == 0
          || StringExtensions.CompareNoCase(text, "warning") == 0
          || StringExtensions.CompareNoCase(text, "notice") == 0
          || StringExtensions.CompareNoCase(text, "info") == 0
          || StringExtensions.CompareNoCase(text, "debug") == 0)
        return;

      if (err_msg != "")
        err_msg += "\n";
      err_msg += "invalid log level";
      if (!StringExtensions.IsNullOrEmpty(text))
        err_msg += " \"" + text + "\"";
    }

    public void Commit()
    {
      RegistryDCM.WriteString("Log", "LogLevel", text);
    }
  }

  /// <summary>
  /// DWORD with default 0; nothing is checked beyond the change test.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("log_save_days")]
  public class log_save_days_t : committable_t
  {
    [XmlText]
    public uint text;

    static public log_save_days_t Create()
    {
      uint? value = RegistryDCM.ReadDWord("Log", "LogSaveDays", 0u);
      if (!value.HasValue)
        return null;
      return new log_save_days_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      log_save_days_t current = Create();
      if (current != null && current.text == text)
        return;

      update = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteDWord("Log", "LogSaveDays", text);
    }
  }

  /// <summary>
  /// DWORD with default 0; a change raises update.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("syslog")]
  public class syslog_t : committable_t
  {
    [XmlText]
    public uint text;

    static public syslog_t Create()
    {
      uint? value = RegistryDCM.ReadDWord("Log", "Syslog", 0u);
      if (!value.HasValue)
        return null;
      return new syslog_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      syslog_t current = Create();
      if (current != null && current.text == text)
        return;

      update = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteDWord("Log", "Syslog", text);
    }
  }

  /// <summary>
  /// String with default empty; it is not validated, and a change raises update.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("syslog_relay")]
  public class syslog_relay_t : committable_t
  {
    [XmlText]
    public String text;

    static public syslog_relay_t Create()
    {
      String value = RegistryDCM.ReadString("Log", "SyslogRelay", "");
      if (value == null)
        return null;
      return new syslog_relay_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      syslog_relay_t current = Create();
      if (current != null && current.text == text)
        return;

      update = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteString("Log", "SyslogRelay", text);
    }
  }

  /// <summary>
  /// Settings under the MMClient registry key; every leaf defined below raises restart on change.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("mmclient")]
  public class mmclient_t : committable_t
  {
    [ThisXmlAttribute]
    public String href;

    [ThisXmlElement(Order = 0)]
    public default_multicast_address_t default_multicast_address;

    [ThisXmlElement(Order = 1)]
    public download_root_t download_root;

    [ThisXmlElement(Order = 2)]
    public extra_space_t extra_space;

    [ThisXmlElement(Order = 3)]
    public host_name_t host_name;

    [ThisXmlElement(Order = 4)]
    public http_alias_t http_alias;

    [ThisXmlElement(Order = 5)]
    public http_encoding_utf8_t http_encoding_utf8;

    [ThisXmlElement(Order = 6)]
    public max_retry_count_t max_retry_count;

    [ThisXmlElement(Order = 7)]
    public polling_interval_t polling_interval;

    [ThisXmlElement(Order = 8)]
    public run_t run;

    [ThisXmlElement(Order = 9)]
    public schedule_save_days_t schedule_save_days;

    [ThisXmlElement(Order = 10)]
    public type_t type;

    /// <summary>
    /// run_t and schedule_save_days_t take the key name as an argument; the same "MMClient" is
    /// passed in Create, Verify and Commit, and changing it in one place only would give them
    /// different names between those calls.
    /// </summary>
    static public mmclient_t Create(String path, int expand)
    {
      if (!RegistryDCM.Has("MMClient"))
        return null;

      if (expand-- < 0)
        return new mmclient_t() { href = path };

      return new mmclient_t()
      {
        default_multicast_address = default_multicast_address_t.Create(),
        download_root = download_root_t.Create(),
        extra_space = extra_space_t.Create(),
        host_name = host_name_t.Create(),
        http_alias = http_alias_t.Create(),
        http_encoding_utf8 = http_encoding_utf8_t.Create(),
        max_retry_count = max_retry_count_t.Create(),
        polling_interval = polling_interval_t.Create(),
        run = run_t.Create("MMClient"),
        schedule_save_days = schedule_save_days_t.Create("MMClient"),
        type = type_t.Create()
      };
    }

    /// <summary>
    /// Forwards like the other groups; run and schedule_save_days receive the key name first, then
    /// the shared ref arguments.
    /// </summary>
    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      if (default_multicast_address != null)
        default_multicast_address.Verify(ref err_msg, ref restart, ref update);
      if (download_root != null)
        download_root.Verify(ref err_msg, ref restart, ref update);
      if (extra_space != null)
        extra_space.Verify(ref err_msg, ref restart, ref update);
      if (host_name != null)
        host_name.Verify(ref err_msg, ref restart, ref update);
      if (http_alias != null)
        http_alias.Verify(ref err_msg, ref restart, ref update);
      if (http_encoding_utf8 != null)
        http_encoding_utf8.Verify(ref err_msg, ref restart, ref update);
      if (max_retry_count != null)
        max_retry_count.Verify(ref err_msg, ref restart, ref update);
      if (polling_interval != null)
        polling_interval.Verify(ref err_msg, ref restart, ref update);
      if (run != null)
        run.Verify("MMClient", ref err_msg, ref restart, ref update);
      if (schedule_save_days != null)
        schedule_save_days.Verify("MMClient", ref err_msg, ref restart, ref update);
      if (type != null)
        type.Verify(ref err_msg, ref restart, ref update);
    }

    public void Commit()
    {
      if (default_multicast_address != null)
        default_multicast_address.Commit();
      if (download_root != null)
        download_root.Commit();
      if (extra_space != null)
        extra_space.Commit();
      if (host_name != null)
        host_name.Commit();
      if (http_alias != null)
        http_alias.Commit();
      if (http_encoding_utf8 != null)
        http_encoding_utf8.Commit();
      if (max_retry_count != null)
        max_retry_count.Commit();
      if (polling_interval != null)
        polling_interval.Commit();
      if (run != null)
        run.Commit("MMClient");
      if (schedule_save_days != null)
        schedule_save_days.Commit("MMClient");
      if (type != null)
        type.Commit();
    }
  }

  /// <summary>
  /// String with default empty; a change raises restart, with no format check.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("default_multicast_address")]
  public class default_multicast_address_t : committable_t
  {
    [XmlText]
    public String text;

    static public default_multicast_address_t Create()
    {
      String value = RegistryDCM.ReadString("MMClient", "DefaultMulticastAddress", "");
      if (value == null)
        return null;
      return new default_multicast_address_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      default_multicast_address_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteString("MMClient", "DefaultMulticastAddress", text);
    }
  }

  /// <summary>
  /// Directory kept as a string, default empty; a change raises restart without a check.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("download_root")]
  public class download_root_t : committable_t
  {
    [XmlText]
    public String text;

    static public download_root_t Create()
    {
      String value = RegistryDCM.ReadString("MMClient", "DownloadRoot", "");
      if (value == null)
        return null;
      return new download_root_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      download_root_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteString("MMClient", "DownloadRoot", text);
    }
  }

  /// <summary>
  /// 64-bit value read through ReadQWord with two value names, ExtraSpace and ExtraSpaceHigh; the
  /// default 10485760 equals 10 × 1024 × 1024.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("extra_space")]
  public class extra_space_t : committable_t
  {
    [XmlText]
    public ulong text;

    static public extra_space_t Create()
    {
      ulong? value = RegistryDCM.ReadQWord("MMClient", "ExtraSpace", "ExtraSpaceHigh", 10485760ul);
      if (!value.HasValue)
        return null;
      return new extra_space_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      extra_space_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
    }

    /// <summary>
    /// Writes through the same two value names that Create reads, so the pair must stay the same in
    /// both places.
    /// </summary>
    public void Commit()
    {
      RegistryDCM.WriteQWord("MMClient", "ExtraSpace", "ExtraSpaceHigh", text);
    }
  }

  /// <summary>
  /// Host name string with default empty; a change raises restart without a check.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("host_name")]
  public class host_name_t : committable_t
  {
    [XmlText]
    public String text;

    static public host_name_t Create()
    {
      String value = RegistryDCM.ReadString("MMClient", "HostName", "");
      if (value == null)
        return null;
      return new host_name_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      host_name_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteString("MMClient", "HostName", text);
    }
  }

  /// <summary>
  /// Alias string with default empty; a change raises restart without a check.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("http_alias")]
  public class http_alias_t : committable_t
  {
    [XmlText]
    public String text;

    static public http_alias_t Create()
    {
      String value = RegistryDCM.ReadString("MMClient", "HTTPAlias", "");
      if (value == null)
        return null;
      return new http_alias_t() { text = value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      http_alias_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteString("MMClient", "HTTPAlias", text);
    }
  }

  /// <summary>
  /// DWORD with default 1, so an unset value reads as 1; any number is accepted, not only 0 or 1,
  /// and a change raises restart.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("http_encoding_utf8")]
  public class http_encoding_utf8_t : committable_t
  {
    [XmlText]
    public uint text;

    static public http_encoding_utf8_t Create()
    {
      uint? value = RegistryDCM.ReadDWord("MMClient", "HTTPEncodingUTF8", 1u);
      if (!value.HasValue)
        return null;
      return new http_encoding_utf8_t() { text = value.Value };
    }

    public void Verify(ref String err_msg, ref bool restart, ref bool update)
    {
      http_encoding_utf8_t current = Create();
      if (current != null && current.text == text)
        return;

      restart = true;
    }

    public void Commit()
    {
      RegistryDCM.WriteDWord("MMClient", "HTTPEncodingUTF8", text);
    }
  }
}
