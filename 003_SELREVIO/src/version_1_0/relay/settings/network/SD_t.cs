/*
 * Reads the SD drive value from the Windows file sharing storage drives settings into the
 * inherited text field, or returns null when the key is absent.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("SD")]
  public class SD_t : drive_read_write_t
  {
    public static SD_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.Windows_file_sharing.storage_drives.SD"];
      if (text != null)
        return new SD_t
        {
          text = text.ToString(),
        }; return null;
    }
  }
}
