/*
 * Serves relay control data for the USB1, USB2, internal_HDD and SD storage drives, for recording
 * and uploading, and for the channel settings, as methods of the partial Service class. Every
 * method builds a new util.TimeKeeper from RelayTimeout and gets an accessor from CreateAccessor
 * using the timer's remain value. A Get method then has a relay type's static Create build the
 * returned object. A Put method either calls the argument's own Apply or collects a Hashtable
 * through Config and sends it with SetConfig or TryConfig. Any exception raised inside a method
 * leaves it as the exception that CreateWebFaultException returns.
 */
namespace SELREVIO.version_1_1
{
  public partial class Service
  {
    /// <summary>
    /// Returns the last_result_t object under USB1's format node. Create is given the request path,
    /// the Expanded(int.MaxValue) value, the timer, an accessor and the parent path. Most Get
    /// methods below repeat this shape and change only the type and the path literal.
    /// </summary>
    public relay.control.last_result_t Get_RelayControlStorageDrivesUSB1FormatLastResult()
    {
      try
      {
        // The timer is created inside each call, so no deadline carries over between requests. The
        // accessor and the Create call both receive this same timer.
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // The path literal ends at format/, one segment above this node's own name. The result and
        // description children below are given .../format/last_result/ instead. The null argument
        // is passed in the same position in every Create call in this file.
        return relay.control.last_result_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/format/");
      }
      catch (System.Exception exception)
      {
        // Every System.Exception from the try block is replaced by the exception that
        // CreateWebFaultException returns. Callers therefore receive that type instead of the raw
        // exception.
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Unlike the last_result_t getter, result_t.Create takes no RequestPath or Expanded value. It
    /// gets only the timer, an accessor, null and a path.
    /// </summary>
    public relay.control.result_t Get_RelayControlStorageDrivesUSB1FormatLastResultResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // The path here is .../format/last_result/, the node one level above result. For example,
        // USB1 format gives /control/storage_drives/USB1/format/last_result/.
        return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/format/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Uses the same argument list and path as the result getter above. Only the type differs, so
    /// the two stay paired on one last_result node.
    /// </summary>
    public relay.control.description_t Get_RelayControlStorageDrivesUSB1FormatLastResultDescription()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/format/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns USB1's check_t, built with the request path and expansion. The path stops at the
    /// drive (/control/storage_drives/USB1/), not at check/.
    /// </summary>
    public relay.control.check_t Get_RelayControlStorageDrivesUSB1Check()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.check_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Writes a client-supplied check_t for USB1. The object applies itself through the accessor,
    /// and the only drive selector is the string passed to Apply.
    /// </summary>
    public void Put_RelayControlStorageDrivesUSB1Check(relay.control.check_t check)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // The drive is chosen by the literal "USB1", not by a path. Copying this method for
        // another drive means changing this string as well as the method name.
        check.Apply(timer, CreateAccessor(timer.remain), "USB1");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns check's last_result_t for USB1, following the same pattern as the format last-result
    /// getter. The path is the check node's path, .../USB1/check/.
    /// </summary>
    public relay.control.last_result_t Get_RelayControlStorageDrivesUSB1CheckLastResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // The path literal .../USB1/check/ is the parent of last_result, matching the parent-path
        // pattern of the format variant.
        return relay.control.last_result_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/check/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// This is the check counterpart of the format result getter. The last_result node's full path
    /// is passed, as with format.
    /// </summary>
    public relay.control.result_t Get_RelayControlStorageDrivesUSB1CheckLastResultResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/check/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Description of USB1's check last result. It mirrors the result getter with the same path.
    /// </summary>
    public relay.control.description_t Get_RelayControlStorageDrivesUSB1CheckLastResultDescription()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/check/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the whole USB2 drive object. Unlike the format, check and last-result getters, no
    /// path string is passed. USB2_t.Create receives only the request path, the expansion, the
    /// timer, an accessor and null.
    /// </summary>
    public relay.control.USB2_t Get_RelayControlStorageDrivesUSB2()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // Expanded(int.MaxValue) is passed, as in the other getters for types that take it. Only
        // the number handed to Expanded is visible here.
        return relay.control.USB2_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns USB2's format_t with the drive path /control/storage_drives/USB2/. The USB2 block
    /// below repeats the USB1 pattern and adds the format object and its file system.
    /// </summary>
    public relay.control.format_t Get_RelayControlStorageDrivesUSB2Format()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // The parent path stops at the drive, in the same way check_t's getters pass the drive
        // path.
        return relay.control.format_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Sends a client-supplied format_t to USB2 through the object's own Apply. Whether anything is
    /// actually formatted depends on Apply, which is not in this class.
    /// </summary>
    public void Put_RelayControlStorageDrivesUSB2Format(relay.control.format_t format)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // "USB2" is the only thing naming the target drive in this call. A wrong literal would
        // send the request to another drive.
        format.Apply(timer, CreateAccessor(timer.remain), "USB2");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// file_system_t is built like the leaf types, without RequestPath or Expanded. Its path is the
    /// format node, .../USB2/format/.
    /// </summary>
    public relay.control.file_system_t Get_RelayControlStorageDrivesUSB2FormatFileSystem()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // For example, for USB2 the path is /control/storage_drives/USB2/format/, which is also
        // the path the format last_result_t getter uses.
        return relay.control.file_system_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/format/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns USB2 format's last_result_t. It shares the .../format/ path with the file-system
    /// getter just above.
    /// </summary>
    public relay.control.last_result_t Get_RelayControlStorageDrivesUSB2FormatLastResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.last_result_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/format/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the result leaf of USB2's format last result, using the full last_result path.
    /// </summary>
    public relay.control.result_t Get_RelayControlStorageDrivesUSB2FormatLastResultResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/format/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the description of USB2's format last result, using the same path as the result
    /// getter above.
    /// </summary>
    public relay.control.description_t Get_RelayControlStorageDrivesUSB2FormatLastResultDescription()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/format/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns USB2's check_t, created from the drive path like USB1's.
    /// </summary>
    public relay.control.check_t Get_RelayControlStorageDrivesUSB2Check()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.check_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Sends a check_t to USB2. The drive selector is again the Apply string argument.
    /// </summary>
    public void Put_RelayControlStorageDrivesUSB2Check(relay.control.check_t check)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        check.Apply(timer, CreateAccessor(timer.remain), "USB2");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns USB2 check's last_result_t, using the check node's path as parent.
    /// </summary>
    public relay.control.last_result_t Get_RelayControlStorageDrivesUSB2CheckLastResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.last_result_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/check/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the result leaf for USB2's check last result.
    /// </summary>
    public relay.control.result_t Get_RelayControlStorageDrivesUSB2CheckLastResultResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/check/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the description leaf for USB2's check last result.
    /// </summary>
    public relay.control.description_t Get_RelayControlStorageDrivesUSB2CheckLastResultDescription()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB2/check/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the internal_HDD_t drive object. Like USB2_t, its Create takes no path literal.
    /// </summary>
    public relay.control.internal_HDD_t Get_RelayControlStorageDrivesInternalHDD()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.internal_HDD_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns internal_HDD's format_t. The drive segment is spelled internal_HDD, the same
    /// spelling later used in the Apply strings.
    /// </summary>
    public relay.control.format_t Get_RelayControlStorageDrivesInternalHDDFormat()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.format_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Sends a format_t to the internal drive.
    /// </summary>
    public void Put_RelayControlStorageDrivesInternalHDDFormat(relay.control.format_t format)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // The drive string "internal_HDD" matches the path segment used by the getters. Keeping
        // the two spellings the same keeps reads and writes aimed at the same drive name.
        format.Apply(timer, CreateAccessor(timer.remain), "internal_HDD");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the file_system_t leaf under internal_HDD's format node.
    /// </summary>
    public relay.control.file_system_t Get_RelayControlStorageDrivesInternalHDDFormatFileSystem()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.file_system_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/format/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns internal_HDD format's last_result_t, using the .../internal_HDD/format/ parent path.
    /// </summary>
    public relay.control.last_result_t Get_RelayControlStorageDrivesInternalHDDFormatLastResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.last_result_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/format/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the result leaf for internal_HDD's format last result.
    /// </summary>
    public relay.control.result_t Get_RelayControlStorageDrivesInternalHDDFormatLastResultResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/format/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the description leaf for internal_HDD's format last result.
    /// </summary>
    public relay.control.description_t Get_RelayControlStorageDrivesInternalHDDFormatLastResultDescription()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/format/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns internal_HDD's check_t, built from the drive path.
    /// </summary>
    public relay.control.check_t Get_RelayControlStorageDrivesInternalHDDCheck()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.check_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Sends a check_t to internal_HDD with the drive string "internal_HDD".
    /// </summary>
    public void Put_RelayControlStorageDrivesInternalHDDCheck(relay.control.check_t check)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        check.Apply(timer, CreateAccessor(timer.remain), "internal_HDD");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns internal_HDD check's last_result_t.
    /// </summary>
    public relay.control.last_result_t Get_RelayControlStorageDrivesInternalHDDCheckLastResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.last_result_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/check/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the result leaf for internal_HDD's check last result.
    /// </summary>
    public relay.control.result_t Get_RelayControlStorageDrivesInternalHDDCheckLastResultResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/check/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the description leaf for internal_HDD's check last result.
    /// </summary>
    public relay.control.description_t Get_RelayControlStorageDrivesInternalHDDCheckLastResultDescription()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/internal_HDD/check/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the SD_t drive object, built without a path literal like the other whole-drive
    /// getters.
    /// </summary>
    public relay.control.SD_t Get_RelayControlStorageDrivesSD()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.SD_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns SD's format_t from the /control/storage_drives/SD/ path.
    /// </summary>
    public relay.control.format_t Get_RelayControlStorageDrivesSDFormat()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.format_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Sends a format_t to SD with the drive string "SD".
    /// </summary>
    public void Put_RelayControlStorageDrivesSDFormat(relay.control.format_t format)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        format.Apply(timer, CreateAccessor(timer.remain), "SD");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the file_system_t leaf at .../SD/format/.
    /// </summary>
    public relay.control.file_system_t Get_RelayControlStorageDrivesSDFormatFileSystem()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.file_system_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/format/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns SD format's last_result_t.
    /// </summary>
    public relay.control.last_result_t Get_RelayControlStorageDrivesSDFormatLastResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.last_result_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/format/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the result leaf for SD's format last result.
    /// </summary>
    public relay.control.result_t Get_RelayControlStorageDrivesSDFormatLastResultResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/format/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the description leaf for SD's format last result.
    /// </summary>
    public relay.control.description_t Get_RelayControlStorageDrivesSDFormatLastResultDescription()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/format/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns SD's check_t.
    /// </summary>
    public relay.control.check_t Get_RelayControlStorageDrivesSDCheck()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.check_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Sends a check_t to SD with the drive string "SD".
    /// </summary>
    public void Put_RelayControlStorageDrivesSDCheck(relay.control.check_t check)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        check.Apply(timer, CreateAccessor(timer.remain), "SD");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns SD check's last_result_t.
    /// </summary>
    public relay.control.last_result_t Get_RelayControlStorageDrivesSDCheckLastResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.last_result_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/check/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the result leaf for SD's check last result.
    /// </summary>
    public relay.control.result_t Get_RelayControlStorageDrivesSDCheckLastResultResult()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/check/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the description leaf for SD's check last result.
    /// </summary>
    public relay.control.description_t Get_RelayControlStorageDrivesSDCheckLastResultDescription()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/SD/check/last_result/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// recording_t.Create takes neither RequestPath, Expanded nor a path. It is given only the
    /// timer, an accessor and null.
    /// </summary>
    public relay.control.recording_t Get_RelayControlRecording()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.recording_t.Create(timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Unlike the drive Puts, Apply here takes no drive string, so the recording_t object alone
    /// decides what it writes.
    /// </summary>
    public void Put_RelayControlRecording(relay.control.recording_t recording)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        recording.Apply(timer, CreateAccessor(timer.remain));
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns uploading_t, built with the same short argument list as recording_t.
    /// </summary>
    public relay.control.uploading_t Get_RelayControlUploading()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.control.uploading_t.Create(timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Sends an uploading_t through its own Apply. As with recording, no target name or path is
    /// passed in.
    /// </summary>
    public void Put_RelayControlUploading(relay.control.uploading_t uploading)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        uploading.Apply(timer, CreateAccessor(timer.remain));
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns channel_t from the settings tree. Its Create receives the request path and expansion
    /// but no path literal.
    /// </summary>
    public relay.settings.channel.channel_t Get_RelaySettingsChannel()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.settings.channel.channel_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Channel settings are written without an Apply call. The object fills a Hashtable, and the
    /// service then picks between SetConfig and TryConfig on the accessor.
    /// </summary>
    public void Put_RelaySettingsChannel(relay.settings.channel.channel_t channel)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        // A new, empty table is created for each call, so entries from earlier requests cannot
        // leak into this one.
        System.Collections.Hashtable config = new System.Collections.Hashtable();
        // Config must run before the accessor call, because the table is what gets sent. If Config
        // adds nothing, an empty table is sent.
        channel.Config(config);
        // The accessor is created after Config runs. Its timeout is whatever the timer reports as
        // remaining at this point.
        util.IAccessor accessor = CreateAccessor(timer.remain);
        // The Commit flag alone chooses the call: true calls SetConfig and false calls TryConfig.
        // Both receive the same table and path, so the flag is the only difference between the two
        // requests.
        if (Commit) accessor.SetConfig(timer.remain, config, "/settings/channel/");
        else accessor.TryConfig(timer.remain, config, "/settings/channel/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns channel contents with the request path and expansion, following the same pattern as
    /// channel_t.
    /// </summary>
    public relay.settings.channel.contents_t Get_RelaySettingsChannelContents()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.settings.channel.contents_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Writes channel contents in the same build-table-then-commit way as Put_RelaySettingsChannel.
    /// </summary>
    public void Put_RelaySettingsChannelContents(relay.settings.channel.contents_t contents)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        System.Collections.Hashtable config = new System.Collections.Hashtable();
        contents.Config(config);
        util.IAccessor accessor = CreateAccessor(timer.remain);
        // The path is /settings/channel/contents/, one level below the channel Put's path.
        if (Commit) accessor.SetConfig(timer.remain, config, "/settings/channel/contents/");
        else accessor.TryConfig(timer.remain, config, "/settings/channel/contents/");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// storage_drive_t.Create takes only the timer, an accessor and null. It gets no RequestPath or
    /// Expanded value.
    /// </summary>
    public relay.settings.channel.storage_drive_t Get_RelaySettingsChannelContentsStoragDrive()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.settings.channel.storage_drive_t.Create(timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Writes the storage_drive settings with the Config-plus-Commit pattern.
    /// </summary>
    public void Put_RelaySettingsChannelContentsStoragDrive(relay.settings.channel.storage_drive_t storage_drive)
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        System.Collections.Hashtable config = new System.Collections.Hashtable();
        storage_drive.Config(config);
        util.IAccessor accessor = CreateAccessor(timer.remain);
        // This path is written without a trailing slash, unlike the other settings paths in this
        // file. The same string is used in both the SetConfig and the TryConfig branch.
        if (Commit) accessor.SetConfig(timer.remain, config, "/settings/channel/contents/storage_drive");
        else accessor.TryConfig(timer.remain, config, "/settings/channel/contents/storage_drive");
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
    /// <summary>
    /// Returns the home_t object under channel contents, built with the request path and expansion.
    /// There is no matching Put for it in this file.
    /// </summary>
    public relay.settings.channel.home_t Get_RelaySettingsChannelContentsHome()
    {
      try
      {
        util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
        return relay.settings.channel.home_t.Create(RequestPath, Expanded(int.MaxValue), timer, CreateAccessor(timer.remain), null);
      }
      catch (System.Exception exception)
      {
        throw CreateWebFaultException(exception);
      }
    }
  }
}
