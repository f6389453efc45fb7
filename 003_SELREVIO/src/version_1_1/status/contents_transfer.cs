/*
 * Builds the contents_transfer part of the status XML from the shared DownloadOperation singleton,
 * with one serializable class per element. Each branch Create takes a URL path and an expand
 * depth. A negative depth yields a stub that holds only href. Otherwise the method fills its own
 * fields and passes each child the path plus a child segment, and the depth minus one. So an
 * expand of 0 fills the node and leaves its children as href stubs, and each extra unit opens one
 * more level. contents_transfer_t.Create refreshes DownloadOperation before its children read
 * timestamps and file arrays. files_t and file_t also serve folder listings.
 */
using SELREVIO.ipc;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace SELREVIO.version_1_1.status
{
  using playback;
  using dcmcms;

  /// <summary>
  /// Root of the transfer branch; null fields are omitted on output because ThisXmlElement sets
  /// IsNullable to false.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("contents_transfer")]
  public class contents_transfer_t
  {
    [ThisXmlAttribute]
    public string href;

    [ThisXmlAttribute]
    public string state;

    [ThisXmlElement]
    public start_date_and_time_t start_date_and_time;

    [ThisXmlElement]
    public elapsed_time_t elapsed_time;

    [ThisXmlElement]
    public ending_date_and_time_t ending_date_and_time;

    [ThisXmlElement]
    public expected_ending_date_and_time_t expected_ending_date_and_time;

    [ThisXmlElement]
    public updated_files_t updated_files;

    [ThisXmlElement]
    public transfer_files_t transfer_files;

    [ThisXmlElement]
    public transferred_files_t transferred_files;

    [ThisXmlElement]
    public failed_files_t failed_files;

    [ThisXmlElement]
    public transferring_file_t transferring_file;

    public static contents_transfer_t Create(string path, int expand)
    {
      // On a machine that is not a DCM client there is no transfer to report, so null drops the
      // whole element from status.
      if(!RegistryDCM.IsClient)
      {
        return null;
      }
      // Post-decrement: the test sees the caller's value and the children get one less. For
      // example, expand 0 passes the test, becomes -1, and every child returns a stub.
      if(0 > expand-- )
      {
        return new contents_transfer_t(){
          href = path
        };
      }

      // If the refresh fails, only the state string is reported, with no times or file lists,
      // since those would come from stale data.
      if(!DownloadOperation.instance.Update())
        return new contents_transfer_t(){
          state = DownloadOperation.instance.state
        };

      // Each child path is this path plus its own segment, so a stub's href points at the resource
      // that expands it.
      return new contents_transfer_t(){
        state                     = DownloadOperation.instance.state,
        start_date_and_time       = version_1_1.status.start_date_and_time_t.Create(),
        elapsed_time              = version_1_1.status.elapsed_time_t.Create(),
        ending_date_and_time      = version_1_1.status.ending_date_and_time_t.Create(),
        expected_ending_date_and_time = version_1_1.status.expected_ending_date_and_time_t.Create(),
        updated_files             = updated_files_t.Create(path.AppendIf("updated_files/"), expand),
        transfer_files            = transfer_files_t.Create(path.AppendIf("transfer_files/"), expand),
        transferred_files         = transferred_files_t.Create(path.AppendIf("transferred_files/"), expand),
        failed_files              = failed_files_t.Create(path.AppendIf("failed_files/"), expand),
        transferring_file         = transferring_file_t.Create(path.AppendIf("transferring_file/"), expand)
      };
    }
  }

  /// <summary>
  /// Wraps the elapsed transfer time as an xs:duration text node.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("elapsed_time")]
  public class elapsed_time_t
  {
    [XmlIgnore]
    private TimeSpan val { get; set; }

    /// <summary>
    /// The backing TimeSpan is private and ignored, so only this string form is serialized.
    /// </summary>
    [XmlText(DataType="duration")]
    public string text
    {
      // Below one second the text is null and the element stays empty; 90500 ms gives PT1M30.5S. A
      // null on read maps back to zero.
      get { return (this.val < TimeSpan.FromSeconds(1)) ? null : XmlConvert.ToString(this.val); }
      set { this.val = (value == null) ? TimeSpan.Zero : XmlConvert.ToTimeSpan(value); }
    }

    public static elapsed_time_t Create()
    {
      long? elapsed_time = DownloadOperation.instance.elapsed_time;

      // A missing or zero millisecond count means no transfer has run, so the element is omitted.
      if(!elapsed_time.HasValue || elapsed_time.Value == 0)
      {
        return null;
      }

      return new elapsed_time_t(){
        val = TimeSpan.FromMilliseconds(elapsed_time.Value)
      };
    }
  }

  [Serializable]
  [ThisXmlRoot("start_date_and_time")]
  public class start_date_and_time_t
  {
    [XmlText]
    public DateTime text;

    /// <summary>
    /// Returns null when no start time is known, which drops the element.
    /// </summary>
    public static start_date_and_time_t Create()
    {
      DateTime? start_date_time = DownloadOperation.instance.start_date_and_time;

      if(!start_date_time.HasValue)
      {
        return null;
      }

      return new start_date_and_time_t(){
        text = start_date_time.Value.ToLocalTimeIf()
      };
    }
  }

  [Serializable]
  [ThisXmlRoot("ending_date_and_time")]
  public class ending_date_and_time_t
  {
    [XmlText]
    public DateTime text;

    /// <summary>
    /// Same rule as the start time: no known end time, no element.
    /// </summary>
    public static ending_date_and_time_t Create()
    {
      DateTime? ending_date_time = DownloadOperation.instance.ending_date_and_time;

      if(!ending_date_time.HasValue)
      {
        return null;
      }

      return new ending_date_and_time_t(){
        text = ending_date_time.Value.ToLocalTimeIf()
      };
    }
  }

  [Serializable]
  [ThisXmlRoot("expected_ending_date_and_time")]
  public class expected_ending_date_and_time_t
  {
    [XmlText]
    public DateTime text;

    /// <summary>
    /// No estimate yet means null and no element.
    /// </summary>
    public static expected_ending_date_and_time_t Create()
    {
      DateTime? expected_ending_date_time = DownloadOperation.instance.expected_ending_date_and_time;

      if(!expected_ending_date_time.HasValue)
      {
        return null;
      }

      return new expected_ending_date_and_time_t(){
        text = expected_ending_date_time.Value.ToLocalTimeIf()
      };
    }
  }

  /// <summary>
  /// The updated, transfer, transferred and failed lists share this shape: a count, a total size in
  /// MiB and an expandable file list, all built from one File array.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("updated_files")]
  public class updated_files_t
  {
    [ThisXmlAttribute]
    public string href;

    [ThisXmlElement]
    public number_of_files_t number_of_files;

    [ThisXmlElement]
    public total_size_of_files_t total_size_of_files;

    [ThisXmlElement]
    public files_t files;

    public static updated_files_t Create(string path, int expand)
    {
      if(0 > expand--)
      {
        return new updated_files_t(){
          href = path
        };
      }

      // The same array feeds the count, the total and the list, so the three figures describe one
      // snapshot.
      var files = DownloadOperation.instance.updated_files;

      return new updated_files_t(){
        number_of_files  = number_of_files_t.Create(files),
        total_size_of_files = total_size_of_files_t.Create(files),
        files = files_t.Create(path.AppendIf("files/"), expand, files)
      };
    }
  }

  /// <summary>
  /// Same layout as updated_files_t, fed from DownloadOperation.transfer_files.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("transfer_files")]
  public class transfer_files_t
  {
    [ThisXmlAttribute]
    public string href;

    [ThisXmlElement]
    public number_of_files_t number_of_files;

    [ThisXmlElement]
    public total_size_of_files_t total_size_of_files;

    [ThisXmlElement]
    public files_t files;

    public static transfer_files_t Create(string path, int expand)
    {
      if(0 > expand--)
      {
        return new transfer_files_t(){
          href = path
        };
      }

      var files = DownloadOperation.instance.transfer_files;

      return new transfer_files_t(){
        number_of_files  = number_of_files_t.Create(files),
        total_size_of_files = total_size_of_files_t.Create(files),
        files = files_t.Create(path.AppendIf("files/"), expand, files)
      };
    }
  }

  /// <summary>
  /// Same layout as updated_files_t, fed from the transferred_files array.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("transferred_files")]
  public class transferred_files_t
  {
    [ThisXmlAttribute]
    public string href;

    [ThisXmlElement]
    public number_of_files_t number_of_files;

    [ThisXmlElement]
    public total_size_of_files_t total_size_of_files;

    [ThisXmlElement]
    public files_t files;

    public static transferred_files_t Create(string path, int expand)
    {
      if(0 > expand--)
      {
        return new transferred_files_t(){
          href = path
        };
      }

      var files = DownloadOperation.instance.transferred_files;

      return new transferred_files_t(){
        number_of_files  = number_of_files_t.Create(files),
        total_size_of_files = total_size_of_files_t.Create(files),
        files = files_t.Create(path.AppendIf("files/"), expand, files)
      };
    }
  }

  /// <summary>
  /// Same layout as updated_files_t, fed from the failed_files array.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("failed_files")]
  public class failed_files_t
  {
    [ThisXmlAttribute]
    public string href;

    [ThisXmlElement]
    public number_of_files_t number_of_files;

    [ThisXmlElement]
    public total_size_of_files_t total_size_of_files;

    [ThisXmlElement]
    public files_t files;

    public static failed_files_t Create(string path, int expand)
    {
      if(0 > expand--)
      {
        return new failed_files_t(){
          href = path
        };
      }

      var files = DownloadOperation.instance.failed_files;

      return new failed_files_t(){
        number_of_files  = number_of_files_t.Create(files),
        total_size_of_files = total_size_of_files_t.Create(files),
        files = files_t.Create(path.AppendIf("files/"), expand, files)
      };
    }
  }

  /// <summary>
  /// Describes the single file in flight, with sizes in whole MiB.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("transferring_file")]
  public class transferring_file_t
  {
    [ThisXmlAttribute]
    public string href;

    [ThisXmlElement]
    public file_t file;

    [ThisXmlElement]
    public size_t size;

    [ThisXmlElement]
    public size_t transferred_size;

    public static transferring_file_t Create(string path, int expand)
    {
      if(0 > expand--)
      {
        return new transferring_file_t(){
          href = path
        };
      }
            
      var file = DownloadOperation.instance.transferring_file;

      // With no path and both sizes zero nothing is moving, so an empty element is returned
      // instead of null and still appears in the output.
      if(file.path.IsNullOrEmpty() && file.size == 0 && file.transferred_size == 0){ return new transferring_file_t(); }

      // Integer division truncates: 5,000,000 bytes becomes 4 MiB, and anything under 1,048,576
      // bytes shows as 0.
      return new transferring_file_t(){
        file              = new file_t(){ path = file.path },
        size              = new size_t(){ text = file.size / (1024 * 1024), unit = "MiB" },
        transferred_size  = new size_t(){ text = file.transferred_size / (1024 * 1024), unit = "MiB" }
      };
    }
  }

  [Serializable]
  [ThisXmlRoot("number_of_files")]
  public class number_of_files_t
  {
    [XmlText]
    public int text;
    
    public static number_of_files_t Create(DownloadOperation.File[] files)
    {
      // The count is the array length, including entries of size zero.
      return new number_of_files_t(){ text = files.Length };
    }
  }
  
  [Serializable]
  [ThisXmlRoot("total_size_of_files")]
  public class total_size_of_files_t
  {
    [ThisXmlAttribute]
    public string unit;

    [XmlText]
    public long text;

    /// <summary>
    /// Sums bytes in a long, then truncates to MiB; two files of 3,000,000 bytes give 6,000,000 /
    /// 1,048,576 = 5.
    /// </summary>
    public static total_size_of_files_t Create(DownloadOperation.File[] files)
    {
      long size = 0;
      foreach(var file in files)
      {
        size += file.size;
      }

      return new total_size_of_files_t(){
        unit  = "MiB",
        text  = size / (1024 * 1024)
      };
    }
  }

  /// <summary>
  /// File list element; unit and size carry the exact byte total and are set only when at least one
  /// file exists, so an empty list has neither attribute.
  /// </summary>
  [Serializable]
  [ThisXmlRoot("files")]
  public class files_t
  {
    [ThisXmlAttribute]
    public string href;

    [ThisXmlElement]
    public System.Collections.Generic.List<file_t> file = new System.Collections.Generic.List<file_t>();

    [ThisXmlAttribute]
    public string unit;

    [ThisXmlAttribute(DataType="integer")]
    public string size;

    /// <summary>
    /// Builds one file entry per DownloadOperation file and keeps the byte sum as a decimal string.
    /// </summary>
    public static files_t Create(string path, int expand, DownloadOperation.File[] files)
    {
      if(0 > expand--)
      {
        return new files_t(){
          href = path
        };
      }

      files_t _this = new files_t();
      long _size = 0;
      foreach(DownloadOperation.File file in files)
      {
        _this.file.Add( file_t.Create(file) );
        _size += file.size;
      }

      if(files.Length > 0){
        _this.unit = "byte";
        _this.size = _size.ToString();
      }

      return _this;
    }

    /// <summary>
    /// Lists a local folder through FileOperation.GetFilesEx, which yields FileInfo and SHA-1
    /// pairs; entries get paths relative to folder.
    /// </summary>
    public static files_t Create(string path, int expand, string folder, string[] skips = null)
    {
      if(0 > expand--) { return new files_t(){ href = path }; }

      files_t _this = new files_t();
      long _size = 0;

      var files = FileOperation.instance.GetFilesEx(folder, skips);
      foreach(var info in files)
      {
        _this.file.Add( file_t.Create(info.info, info.sha1, folder) );
        _size += info.info.Length;
      }

      if(files.Count > 0)
      {
        _this.unit = "byte";
        _this.size = _size.ToString();
      }

      return _this;
    }

    /// <summary>
    /// Lists a folder through FileOperation.GetFiles and turns each entry into a file URI under
    /// shared_name on this host, optionally escaped.
    /// </summary>
    public static files_t Create(string path, int expand, string folder, string[] skips, string shared_name, bool escape)
    {
      if(0 > expand--) { return new files_t(){ href = path }; }

      files_t _this = new files_t();
      long _size = 0;

      var files = FileOperation.instance.GetFiles(folder, skips);
      foreach(var info in files)
      {
        file_t file = file_t.Create(info, folder, shared_name, escape);
        _this.file.Add(file);
        _size += info.Length;
      }

      if(files.Count > 0)
      {
        _this.unit = "byte";
        _this.size = _size.ToString();
      }

      return _this;
    }
  }

  [Serializable]
  [ThisXmlRoot("file")]
  public class file_t
  {
    [ThisXmlAttribute]
    public string path;

    [ThisXmlAttribute]
    public string unit;

    [ThisXmlAttribute(DataType="integer")]
    public string size;

    [ThisXmlAttribute]
    public string sha1;

    /// <summary>
    /// Copies path and byte size straight from the download entry; no sha1 is set.
    /// </summary>
    public static file_t Create(DownloadOperation.File file)
    {
      return new file_t(){
        unit = "byte",
        size = file.size.ToString(),
        path = file.path
      };
    }

    public static file_t Create(System.IO.FileInfo fi, string sha1, string folder)
    {
      string the_path = fi.FullName;
      // A file outside folder cannot be made relative, so only its full path is kept, without size
      // or unit.
      if(!the_path.StartsWith(folder)) { return new file_t(){ path = the_path }; }
      
      // With folder C:\data, C:\data\a\b.txt becomes \a\b.txt, then a\b.txt, then a/b.txt.
      the_path = the_path.Remove(0, folder.Length);
      if(the_path.StartsWith("\\")){ the_path = the_path.Remove(0, 1); }

      // An empty hash becomes null so the sha1 attribute is left out instead of written empty.
      return new file_t(){
        unit = "byte",
        size = fi.Length.ToString(),
        path = the_path.Replace('\\', '/'),
        sha1 = (System.String.IsNullOrEmpty(sha1)) ? null : sha1
      };
    }

    public static file_t Create(System.IO.FileInfo fi, string folder, string shared_name, bool escape)
    {
      string the_path = fi.FullName;
      if(!the_path.StartsWith(folder)) { return new file_t(){ path = the_path }; }

      the_path = the_path.Remove(0, folder.Length);
      if(the_path.StartsWith("\\")){ the_path = the_path.Remove(0, 1); }

      // The machine name becomes the URI host, so a remote reader addresses the share on this
      // computer.
      string host = Environment.MachineName;
      the_path = shared_name + "/" + the_path.Replace('\\', '/');

      if(escape)
      {
        host = Uri.EscapeUriString(host);
        // EscapeUriString leaves # and ? alone, and they would start a fragment or query, so they
        // are escaped by hand.
        the_path = Uri.EscapeUriString(the_path).Replace("#", "%23").Replace("?", "%3F");
      }

      return new file_t()
      {
        unit = "byte",
        size = fi.Length.ToString(),
        path = Uri.UriSchemeFile + "://" + host + "/" + the_path
      };
    }
  }
}
