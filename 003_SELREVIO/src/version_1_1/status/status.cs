/*
 * Builds the top status element. Machine load and memory figures come from the StatusCounter
 * singleton. The playback, storage-drive, contents-transfer and dcmcms parts are built by their
 * own Create methods, using the same depth rule: a href stub when depth runs out. Counters are
 * refreshed before the per-metric Create calls read them. One 30-second TimeKeeper is shared by
 * the local accessor setup and the playback and dcmcms builders.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using SELREVIO.ipc;

namespace SELREVIO.version_1_1.status
{
  using playback;
  using dcmcms;
  [Serializable]
  [ThisXmlRoot("status")]
  public class status_t
  {
    [ThisXmlAttribute]
    public string href;

    [ThisXmlElement]
    public CPU_load_t CPU_load;

    [ThisXmlElement]
    public disk_load_t disk_load;

    [ThisXmlElement]
    public memory_load_t memory_load;

    [ThisXmlElement]
    public total_phys_t total_phys;

    [ThisXmlElement]
    public avail_phys_t avail_phys;

    [ThisXmlElement]
    public uptime_t uptime;

    /// <summary>
    /// The playback and dcmcms fields use those namespaces' own attribute classes, so their
    /// elements carry their own XML namespace.
    /// </summary>
    [playback.ThisXmlElement]
    public playback_t playback;

    [ThisXmlElement]
    public storage_drives_t storage_drives;

    [ThisXmlElement]
    public contents_transfer_t contents_transfer;

    [dcmcms.ThisXmlElement]
    public dcmcms_t dcmcms;

    [ThisXmlElement]
    public anchor_t transfer_log;

    [ThisXmlElement]
    public anchor_t redirect_log;

    public static status_t Create(string path, int expand)
    {
      // A negative depth returns a link-only stub; otherwise the depth is decremented for every
      // child.
      if(0 > expand--)
      {
        return new status_t(){
          href = path
        };
      }

      // The three Update calls must run before the Create calls below, which only read the stored
      // values.
      StatusCounter.instance.Update_CPU_load();
      StatusCounter.instance.Update_disk_load();
      StatusCounter.instance.Update_memory_load();

      // One 30000 ms budget is created here; the accessor gets what remains, and playback and
      // dcmcms get the same keeper, so slow steps shorten later ones.
      var timeKeeper= new util.TimeKeeper(30000);
      var local_png = util.AccessorFactory.CreateLocalSwtAccessor(timeKeeper.remain);

      // Playback is skipped (null, so omitted) when no local accessor could be obtained.
      var _this = new status_t(){
        CPU_load    = CPU_load_t.Create(),
        disk_load   = disk_load_t.Create(),
        memory_load = memory_load_t.Create(),
        total_phys  = total_phys_t.Create(),
        avail_phys  = avail_phys_t.Create(),
        uptime      = uptime_t.Create(),
        playback    = (local_png == null) ? null : playback_t.Create(path.AppendIf("playback/"), expand, timeKeeper, local_png, null),
        storage_drives  = storage_drives_t.Create(path.AppendIf("storage_drives/"), expand),
        contents_transfer = contents_transfer_t.Create(path.AppendIf("contents_transfer/"), expand),
        dcmcms = dcmcms_t.Create(path.AppendIf("dcmcms/"), expand, timeKeeper)
      };
      
      // Log anchors appear only on a DCM client, matching contents_transfer, which is also null
      // elsewhere.
      if(RegistryDCM.IsClient)
      {
        _this.transfer_log  = anchor_t.Create(path.AppendIf("transfer_log"));
        _this.redirect_log  = anchor_t.Create(path.AppendIf("redirect_log"));
      }

      return _this;
    }
  }

  [Serializable]
  [ThisXmlRoot("CPU_load")]
  public class CPU_load_t
  {
    [ThisXmlAttribute]
    public string unit;

    [XmlText]
    public UInt32 text;

    public static CPU_load_t Create()
    {
      return new CPU_load_t(){
        unit = "percent",
        text = StatusCounter.instance.CPU_load
      };
    }
  }

  [Serializable]
  [ThisXmlRoot("disk_load")]
  public class disk_load_t
  {
    [ThisXmlAttribute]
    public string unit;

    [XmlText]
    public UInt32 text;

    public static disk_load_t Create()
    {
      return new disk_load_t(){
        unit = "percent",
        text = StatusCounter.instance.disk_load
      };
    }
  }

  [Serializable]
  [ThisXmlRoot("memory_load")]
  public class memory_load_t
  {
    [ThisXmlAttribute]
    public string unit;

    [XmlText]
    public UInt32 text;

    public static memory_load_t Create()
    {
      return new memory_load_t(){
        unit = "percent",
        text = StatusCounter.instance.memory_load
      };
    }
  }

  [Serializable]
  [ThisXmlRoot("total_phys")]
  public class total_phys_t
  {
    [ThisXmlAttribute]
    public string unit;

    [XmlText]
    public UInt64 text;

    /// <summary>
    /// The counter value is integer-divided by 1024 and labelled KiB; avail_phys below follows the
    /// same rule.
    /// </summary>
    public static total_phys_t Create()
    {
      return new total_phys_t(){
        unit = "KiB",
        text = StatusCounter.instance.total_phys / 1024
      };
    }
  }
  
  [Serializable]
  [ThisXmlRoot("avail_phys")]
  public class avail_phys_t
  {
    [ThisXmlAttribute]
    public string unit;

    [XmlText]
    public UInt64 text;

    public static avail_phys_t Create()
    {
      return new avail_phys_t(){
        unit = "KiB",
        text = StatusCounter.instance.avail_phys / 1024
      };
    }
  }
}
