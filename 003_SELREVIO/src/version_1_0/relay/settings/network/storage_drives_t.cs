/*
 * Builds the storage drives node under Windows file sharing: an href-only stub when expand is
 * negative, otherwise a node with eight drive entries, each a drive_read_write_t subtype reading
 * its own key.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("storage_drives")]
  public class storage_drives_t
  {
    [ThisXmlAttribute]
    public string href;
    [ThisXmlElement(Order = 0)]
    public USB1_t USB1;
    [ThisXmlElement(Order = 1)]
    public USB2_t USB2;
    [ThisXmlElement(Order = 2)]
    public internal_HDD_t internal_HDD;
    [ThisXmlElement(Order = 3)]
    public SD_t SD;
    [ThisXmlElement(Order = 4)]
    public playlist_t playlist;
    [ThisXmlElement(Order = 5)]
    public serial_t serial;
    [ThisXmlElement(Order = 6)]
    public menu_t menu;
    [ThisXmlElement(Order = 7)]
    public filler_t filler;
    public static storage_drives_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
    {
      // Reached with Windows_file_sharing's depth minus one, so that node needs expand 1 or more
      // for these entries to be filled: expand 1 there gives 0 here, which builds.
      if (expand-- < 0) return new storage_drives_t { href = path };
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      // Returned even if every drive entry is null.
      return new storage_drives_t
      {
        USB1 = USB1_t.Create(timer, accessor, config),
        USB2 = USB2_t.Create(timer, accessor, config),
        internal_HDD = internal_HDD_t.Create(timer, accessor, config),
        SD = SD_t.Create(timer, accessor, config),
        playlist = playlist_t.Create(timer, accessor, config),
        serial = serial_t.Create(timer, accessor, config),
        menu = menu_t.Create(timer, accessor, config),
        filler = filler_t.Create(timer, accessor, config),
      };
    }
  }
}
