/*
 * Reads, checks and writes the nine logging values kept under the Log registry key. log_t.Create
 * returns null when that key is absent and an href-only stub for a negative expand. Otherwise it
 * builds each child from its registry value. A changed logging value sets update rather than
 * restart, and only the log level has a format rule that can add to err_msg. Commit writes each
 * present child back as a string or a DWORD, matching its field type.
 */
using System;
using System.Xml.Serialization;
// DCM types that version_1_0 already holds.
using committable_t = SELREVIO.version_1_0.settings.dcm.committable_t;
namespace SELREVIO.version_1_1.settings.dcm {
[Serializable]
[ThisXmlRoot("log")]
public class log_t: committable_t {
  [ThisXmlAttribute]
  public string href;
  [ThisXmlElement]
  public getlog_t getlog;
  [ThisXmlElement]
  public getlog_interval_t getlog_interval;
  [ThisXmlElement]
  public getlog_line_t getlog_line;
  [ThisXmlElement]
  public getlog_timeout_t getlog_timeout;
  [ThisXmlElement]
  public log_directory_t log_directory;
  [ThisXmlElement]
  public log_level_t log_level;
  [ThisXmlElement]
  public log_save_days_t log_save_days;
  [ThisXmlElement]
  public syslog_t syslog;
  [ThisXmlElement]
  public syslog_relay_t syslog_relay;
  public
  static
  log_t Create(string path, int expand) {
    // The key check comes before the expand test, so a missing Log key gives null even for a stub
    // request.
    if (!RegistryDCM.Has("Log"))
      return null;
    // The children take no depth, so expand only chooses between a stub and a full load.
    if (expand-- < 0)
      return new log_t {
        href = path
      };
    return new
      log_t {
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
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    // Absent children are skipped, so a document that carries only log_level checks just that
    // value, and Commit later writes just that value.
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
  public
  void
  Commit() {
    // Values are written one at a time; if a write throws, the values written before it stay
    // written.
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
/// Each DWORD child here follows one pattern: Create reads the named value, Verify compares it with
/// a fresh read and Commit writes it back under the same name.
/// </summary>
[Serializable]
[ThisXmlRoot("getlog")]
public class getlog_t: committable_t {
  [XmlText]
  public uint text;
  public
  static
  getlog_t Create() {
    uint? value = RegistryDCM.ReadDWord("Log", "Getlog", 0);
    if (!value.HasValue)
      return null;
    return new getlog_t {
      text = value.Value
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    // Equal values return with no effect; a change or a failed read sets update.
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    // There is no range check, so any uint from the document is accepted.
    update = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteDWord("Log", "Getlog", text);
  }
}

[Serializable]
[ThisXmlRoot("getlog_interval")]
public class getlog_interval_t: committable_t {
  [XmlText]
  public uint text;
  public
  static
  getlog_interval_t Create() {
    uint? value = RegistryDCM.ReadDWord("Log", "GetlogInterval", 300);
    if (!value.HasValue)
      return null;
    return new getlog_interval_t {
      text = value.Value
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    update = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteDWord("Log", "GetlogInterval", text);
  }
}

[Serializable]
[ThisXmlRoot("getlog_line")]
public class getlog_line_t: committable_t {
  [XmlText]
  public uint text;
  public
  static
  getlog_line_t Create() {
    uint? value = RegistryDCM.ReadDWord("Log", "GetlogLine", 100);
    if (!value.HasValue)
      return null;
    return new getlog_line_t {
      text = value.Value
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    update = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteDWord("Log", "GetlogLine", text);
  }
}

[Serializable]
[ThisXmlRoot("getlog_timeout")]
public class getlog_timeout_t: committable_t {
  [XmlText]
  public uint text;
  public
  static
  getlog_timeout_t Create() {
    uint? value = RegistryDCM.ReadDWord("Log", "GetlogTimeout", 5000);
    if (!value.HasValue)
      return null;
    return new getlog_timeout_t {
      text = value.Value
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    update = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteDWord("Log", "GetlogTimeout", text);
  }
}

[Serializable]
[ThisXmlRoot("log_directory")]
public class log_directory_t: committable_t {
  [XmlText]
  public string text;
  public
  static
  log_directory_t Create() {
    // The text is compared exactly, so a change only in letter case still sets update; the
    // directory is not checked for format or existence.
    string str = RegistryDCM.ReadString("Log", "LogDirectory", "");
    if (str == null)
      return null;
    return new log_directory_t {
      text = str
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    update = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteString("Log", "LogDirectory", text);
  }
}

[Serializable]
[ThisXmlRoot("log_level")]
public class log_level_t: committable_t {
  [XmlText]
  public string text;
  public
  static
  log_level_t Create() {
    string str = RegistryDCM.ReadString("Log", "LogLevel", "info");
    if (str == null)
      return null;
    return new log_level_t {
      text = str
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    // update is set before the check, so an invalid level both marks an update and adds an error
    // line.
    update = true;
    // Names match in any case, so "DEBUG" passes. The registry comparison above is case-sensitive,
    // though, so changing "info" to "INFO" still counts as a change.
    if (text.CompareNoCase("emerg") == 0 ||
        text.CompareNoCase("alert") == 0 ||
        text.CompareNoCase("crit") == 0 ||
        text.CompareNoCase("err") == 0 ||
        text.CompareNoCase("warning") == 0 ||
        text.CompareNoCase("notice") == 0 ||
        text.CompareNoCase("info") == 0 ||
        text.CompareNoCase("debug") == 0)
      return;
    if (err_msg != "")
      err_msg += "\n";
    err_msg += "invalid log level";
    if (!text.IsNullOrEmpty())
      err_msg += " \"" + text + "\"";
  }
  public
  void
  Commit() {
    RegistryDCM.WriteString("Log", "LogLevel", text);
  }
}

[Serializable]
[ThisXmlRoot("log_save_days")]
public class log_save_days_t: committable_t {
  [XmlText]
  public uint text;
  public
  static
  log_save_days_t Create() {
    uint? value = RegistryDCM.ReadDWord("Log", "LogSaveDays", 0);
    if (!value.HasValue)
      return null;
    return new log_save_days_t {
      text = value.Value
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    // Any number of days is accepted, including 0.
    update = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteDWord("Log", "LogSaveDays", text);
  }
}

[Serializable]
[ThisXmlRoot("syslog")]
public class syslog_t: committable_t {
  [XmlText]
  public uint text;
  public
  static
  syslog_t Create() {
    uint? value = RegistryDCM.ReadDWord("Log", "Syslog", 0);
    if (!value.HasValue)
      return null;
    return new syslog_t {
      text = value.Value
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    update = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteDWord("Log", "Syslog", text);
  }
}

[Serializable]
[ThisXmlRoot("syslog_relay")]
public class syslog_relay_t: committable_t {
  [XmlText]
  public string text;
  public
  static
  syslog_relay_t Create() {
    string str = RegistryDCM.ReadString("Log", "SyslogRelay", "");
    if (str == null)
      return null;
    return new syslog_relay_t {
      text = str
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    // The relay text is compared exactly and has no host or port format rule.
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    update = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteString("Log", "SyslogRelay", text);
  }
}
}
