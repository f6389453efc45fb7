/*
 * Reads the internal HDD entry of the storage drives settings into the inherited text field; any
 * stored value is turned into its string form, and a missing entry returns null.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("internal_HDD")]
  public class internal_HDD_t : drive_read_write_t
  {
    public static internal_HDD_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.Windows_file_sharing.storage_drives.internal_HDD"];
      if (text != null) 
        return new internal_HDD_t
        {
          text = text.ToString(),
        }; return null;
    }
  }
}
