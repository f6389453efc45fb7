/*
 * Reads, checks and writes the database connection settings kept under the DB registry key.
 * database_t.Create returns null when that key is absent and an href-only stub for a negative
 * expand. Otherwise it builds one child per registry value, each through its own Create. Verify
 * compares each present child with a fresh registry read, and any difference sets restart.
 * Provider, data source, catalog name and user name also add an err_msg line when a new value
 * fails its format rule. Commit writes each present child back.
 */
using System;
using System.Xml.Serialization;
// DCM types that version_1_0 already holds.
using committable_t = SELREVIO.version_1_0.settings.dcm.committable_t;
namespace SELREVIO.version_1_1.settings.dcm {
[Serializable]
[ThisXmlRoot("database")]
public class database_t: committable_t {
  [ThisXmlAttribute]
  public string href;
  [ThisXmlElement]
  public provider_t provider;
  [ThisXmlElement]
  public data_source_t data_source;
  [ThisXmlElement]
  public catalog_name_t catalog_name;
  [ThisXmlElement]
  public user_name_t user_name;
  [ThisXmlElement]
  public password_t password;
  [ThisXmlElement]
  public windows_authentication_t windows_authentication;
  public
  static
  database_t Create(string path, int expand) {
    // The registry check comes first, so a missing DB key gives null even when only a stub was
    // asked for.
    if (!RegistryDCM.Has("DB"))
      return null;
    // The children take no depth, so any expand of zero or more loads every field.
    if (expand-- < 0)
      return new database_t {
        href = path
      };
    return new
      database_t {
        provider = provider_t.Create(),
        data_source = data_source_t.Create(),
        catalog_name = catalog_name_t.Create(),
        user_name = user_name_t.Create(),
        password = password_t.Create(),
        windows_authentication = windows_authentication_t.Create()
      };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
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
  public
  void
  Commit() {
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

[Serializable]
[ThisXmlRoot("provider")]
public class provider_t: committable_t {
  [XmlText]
  public string text;
  public
  static
  provider_t Create() {
    string str = RegistryDCM.ReadString("DB", "Provider", "SQLOLEDB");
    if (str == null)
      return null;
    return new provider_t {
      text = str
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    // A fresh read gives the current value; an unchanged provider returns without any check, and a
    // failed read counts as a change.
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    // Any change needs a restart, whether or not the new value is valid.
    restart = true;
    // Only SQLOLEDB passes, in any letter case. "sqloledb" is accepted silently, while
    // "MSOLEDBSQL" adds the line: invalid provider "MSOLEDBSQL".
    if (text.CompareNoCase("SQLOLEDB") == 0)
      return;
    // A null message becomes empty; a newline is added only when earlier lines exist.
    err_msg = err_msg ?? "";
    if (err_msg != "")
      err_msg += "\n";
    err_msg += "invalid provider";
    if (!text.IsNullOrEmpty())
      err_msg += " \"" + text + "\"";
  }
  public
  void
  Commit() {
    RegistryDCM.WriteString("DB", "Provider", text);
  }
}

[Serializable]
[ThisXmlRoot("data_source")]
public class data_source_t: committable_t {
  [XmlText]
  public string text;
  public
  static
  data_source_t Create() {
    string str = RegistryDCM.ReadString("DB", "DataSource", "");
    if (str == null)
      return null;
    return new data_source_t {
      text = str
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    restart = true;
    // Server part: one or more letters, digits or the characters !*'()$-_,.
    var format = @"^[0-9A-Za-z!*'()$\-_,.]+$";
    // Splitting on backslash separates a server from an optional instance; a null text is split as
    // empty and so fails.
    var strs = (text == null ? "" : text).Split(new char[] {'\\'});
    // Accepts "srv" or "srv\inst" with a non-empty instance of any characters. "srv\" fails on its
    // empty second part, and "a\b\c" fails with three parts.
    if (strs.Length == 1 && strs[0].IsMatch(format) ||
        strs.Length == 2 && strs[0].IsMatch(format) && strs[1].IsMatch(@"^.+$"))
      return;
    if (err_msg != "")
      err_msg += "\n";
    err_msg += "invalid data source";
    // The rejected value is quoted after the message only when it is non-empty.
    if (!text.IsNullOrEmpty())
      err_msg += " \"" + text + "\"";
  }
  public
  void
  Commit() {
    RegistryDCM.WriteString("DB", "DataSource", text);
  }
}

[Serializable]
[ThisXmlRoot("catalog_name")]
public class catalog_name_t: committable_t {
  [XmlText]
  public string text;
  public
  static
  catalog_name_t Create() {
    string str = RegistryDCM.ReadString("DB", "CatalogName", "");
    if (str == null)
      return null;
    return new catalog_name_t {
      text = str
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    restart = true;
    // One token made of the same characters as the data source server part; empty text fails.
    if (text.IsMatch(@"^[0-9A-Za-z!*'()$\-_,.]+$"))
      return;
    if (err_msg != "")
      err_msg += "\n";
    err_msg += "invalid catalog name";
    if (!text.IsNullOrEmpty())
      err_msg += " \"" + text + "\"";
  }
  public
  void
  Commit() {
    RegistryDCM.WriteString("DB", "CatalogName", text);
  }
}

[Serializable]
[ThisXmlRoot("user_name")]
public class user_name_t: committable_t {
  [XmlText]
  public string text;
  public
  static
  user_name_t Create() {
    string str = RegistryDCM.ReadString("DB", "UserName", "");
    if (str == null)
      return null;
    return new user_name_t {
      text = str
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    restart = true;
    if (text.IsMatch(@"^[0-9A-Za-z!*'()$\-_,.]+$"))
      return;
    if (err_msg != "")
      err_msg += "\n";
    err_msg += "invalid user name";
    if (!text.IsNullOrEmpty())
      err_msg += " \"" + text + "\"";
  }
  public
  void
  Commit() {
    RegistryDCM.WriteString("DB", "UserName", text);
  }
}

[Serializable]
[ThisXmlRoot("password")]
public class password_t: committable_t {
  [XmlText]
  public string text;
  public
  static
  password_t Create() {
    string str = RegistryDCM.ReadString("DB", "Password", "");
    if (str == null)
      return null;
    return new password_t {
      text = str
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    // A changed password only asks for a restart; no format rule applies and err_msg is untouched.
    restart = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteString("DB", "Password", text);
  }
}

[Serializable]
[ThisXmlRoot("windows_authentication")]
public class windows_authentication_t: committable_t {
  [XmlText]
  public uint text;
  public
  static
  windows_authentication_t Create() {
    uint? value = RegistryDCM.ReadDWord("DB", "WindowsAuthentication", 0);
    if (!value.HasValue)
      return null;
    return new windows_authentication_t {
      text = value.Value
    };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    var compare = Create();
    if (compare != null && compare.text == text)
      return;
    // There is no range check; any changed value only asks for a restart.
    restart = true;
  }
  public
  void
  Commit() {
    RegistryDCM.WriteDWord("DB", "WindowsAuthentication", text);
  }
}
}
