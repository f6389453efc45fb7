/*
 * Top-level settings node that holds only the DCM section and passes Verify and Commit on to it;
 * Create never returns null.
 */
using System;
using System.Xml.Serialization;
using SELREVIO.version_1_1.settings.dcm;
namespace SELREVIO.version_1_1.settings {
[Serializable]
[ThisXmlRoot("settings")]
public class settings_t {
  [ThisXmlAttribute]
  public string href;
  /// <summary>
  /// The dcm element is written in the dcm namespace, while its root stays in the settings
  /// namespace.
  /// </summary>
  [dcm.ThisXmlElement]
  public dcm_t dcm;
  public
  static
  settings_t Create(string path, int expand) {
    // For example, expand 2 loads dcm fully, and its children get 0 and load their fields as well.
    if (expand-- < 0)
      return new settings_t {
        href = path
      };
    return new
      settings_t {
        dcm = dcm_t.Create(path.AppendIf("dcm/"), expand)
      };
  }
  public
  void
  Verify(ref string err_msg, ref bool restart, ref bool update) {
    if (dcm != null)
      dcm.Verify(ref err_msg, ref restart, ref update);
  }
  public
  void
  Commit() {
    if (dcm != null)
      dcm.Commit();
  }
}
}
