/*
 * Assembles the top-level DCM settings node from the database and log sections and from four
 * version_1_0 sections, then passes Verify and Commit to each. Create returns null when
 * RegistryDCM.Has("") is false and an href-only stub for a negative expand. Otherwise each child
 * is built with the reduced depth and with the path extended by that child's element name. Verify
 * and Commit skip absent children and keep a fixed child order.
 */
using System;
using System.Xml.Serialization;
// DCM types that version_1_0 already holds.
using committable_t = SELREVIO.version_1_0.settings.dcm.committable_t;
using mmclient_t = SELREVIO.version_1_0.settings.dcm.mmclient_t;
using mmplaylist_t = SELREVIO.version_1_0.settings.dcm.mmplaylist_t;
using mmtarget_t = SELREVIO.version_1_0.settings.dcm.mmtarget_t;
using proxy_t = SELREVIO.version_1_0.settings.dcm.proxy_t;
namespace SELREVIO.version_1_1.settings.dcm {
[Serializable]
[ThisXmlRoot("dcm")]
public class dcm_t: committable_t {
  [ThisXmlAttribute]
  public string href;
  [ThisXmlElement]
  public database_t database;
  [ThisXmlElement]
  public log_t log;
  [ThisXmlElement]
  public mmclient_t mmclient;
  [ThisXmlElement]
  public mmplaylist_t mmplaylist;
  [ThisXmlElement]
  public mmtarget_t mmtarget;
  [ThisXmlElement]
  public proxy_t proxy;
  public
  static
  dcm_t Create(string path, int expand) {
    // This is checked before expand, so a missing root key gives null rather than a stub.
    if (!RegistryDCM.Has(""))
      return null;
    // With expand 0 the children get -1 and come back as href stubs if their own key exists. With
    // expand 1 they load fully.
    if (expand-- < 0)
      return new dcm_t {
        href = path
      };
    return new
      dcm_t {
        database = database_t.Create(path.AppendIf("database/"), expand),
        log = log_t.Create(path.AppendIf("log/"), expand),
        mmclient = mmclient_t.Create(path.AppendIf("mmclient/"), expand),
        mmplaylist = mmplaylist_t.Create(path.AppendIf("mmplaylist/"), expand),
        mmtarget = mmtarget_t.Create(path.AppendIf("mmtarget/"), expand),
        proxy = proxy_t.Create(path.AppendIf("proxy/"), expand)
      };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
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
  public
  void
  Commit() {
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
}
