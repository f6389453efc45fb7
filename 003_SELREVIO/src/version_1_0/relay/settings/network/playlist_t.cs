/*
 * Copies the playlist entry of the storage drives settings into the inherited text field, or
 * returns null when the configuration table has no value under that key.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("playlist")]
  public class playlist_t : drive_read_write_t
  {
    public static playlist_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.Windows_file_sharing.storage_drives.playlist"];
      if (text != null)
        return new playlist_t
        {
          text = text.ToString(),
        }; return null;
    }
  }
}
