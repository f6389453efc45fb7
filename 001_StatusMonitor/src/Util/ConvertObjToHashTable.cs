/*
 * Copies a parsed relay_t device report into the flat TargetInfo record the monitor displays,
 * turning nested and mostly optional elements into display strings, counters and flags. GetStatus
 * fills runtime status in three passes: general device, memory, storage and transfer data, then
 * the first IPv4 address, then playback. In the playback pass each content item is sorted by MIME
 * type into per-player slots of a fresh PlayerStatuses object, and each player kind is then
 * summarized into one state and a list of file names. GetConfig copies the settings tree section
 * by section, each section in its own try, so a missing branch in one section does not stop the
 * others, and GetControl only checks whether the device is halting. The public entry points write
 * into the caller's TargetInfo in place and usually leave a field untouched when its source
 * element is absent, so values from an earlier call persist unless a step resets them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Web;

namespace StatusMonitor.Util {
  /// <summary>
  /// Holds no fields of its own; the only state involved is the TargetInfo passed in by the caller
  /// and the PlayerStatuses scratch objects created during playback parsing.
  /// </summary>
  internal static class ConvertObjToHashTable {
    /// <summary>
    /// Call order matters: GetGeneralStatus runs first because it resets the player-state fields to
    /// "-", and the playback pass that follows overwrites them only for the player kinds it finds
    /// in this report.
    /// </summary>
    public static void GetStatus(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      try {
        GetGeneralStatus(info, ref targetInfo);
        // The network pass needs both the report and its status element; without them IpAddress
        // keeps the value from an earlier call.
        if (info != null && info.status != null) {
          GetNetworkStatus(info.status.network, ref targetInfo);
        }
        GetPlaybackStatus(info,  ref targetInfo);
      } catch (System.NullReferenceException err) {
        // Only NullReferenceException is handled here. The step that threw is abandoned, later
        // steps are skipped, and fields already written keep their new values. GetGeneralStatus
        // catches its own exceptions, so this mainly covers the network and playback steps.
        App.logger.instance.WarnFormat("Catch NullReferenceException, failed Convert status object to hashtable : {0}", err.Message);
      }
    }

    /// <summary>
    /// Resets the nine player-state fields to "-" before anything else, even for a null report, so
    /// a player kind missing from this poll never shows its state from the previous poll.
    /// Everything after the null check runs inside a catch-all: the first exception, such as a
    /// FormatException from Convert.ToInt32 on non-numeric text or a bad duration string, abandons
    /// all remaining sections of this method and is only logged, leaving earlier fields set.
    /// </summary>
    private static void GetGeneralStatus(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {

      // "-" means no player of that kind was reported in this poll; ParsePlayerStatus or
      // GetPlaybackStatus replaces it when playback data is present.
      targetInfo.VideoPlayerState = "-";

      targetInfo.AudioPlayerState = "-";

      targetInfo.SmilPlayerState = "-";

      targetInfo.StillPlayerState = "-";

      targetInfo.TickerPlayerState = "-";

      targetInfo.FlashPlayerState = "-";

      targetInfo.HtmlPlayerState = "-";

      targetInfo.QtPlayerState = "-";

      targetInfo.ClockPlayerState = "-";

      // With a null report only the nine resets above happen; every other field keeps its previous
      // value.
      if (info == null) return;

      try {

        // Device and Version fall back to "" when the element exists but carries no text; when the
        // element itself is missing the old value stays.
        if (info.device_name != null)
          targetInfo.Device = (info.device_name.text == null ? "" : info.device_name.text);

        if (info.firmware_version != null)
          targetInfo.Version = (info.firmware_version.text == null ? "" : info.firmware_version.text);

        // DateAndTime is the device's own clock and is reused further down as the reference point
        // for the remaining transfer time, so when this element is missing that calculation runs
        // against the value from an earlier poll.
        if (info.date_and_time != null)
          targetInfo.DateAndTime = info.date_and_time.text;

        // Without a control element both HdmiCec and Shutdown keep their previous values.
        if (info.control != null) {
          if (info.control.HDMI_CEC != null && info.control.HDMI_CEC.monitor != null) {
            // The CEC monitor state is copied as the raw attribute string, with no fallback for a
            // null value.
            targetInfo.HdmiCec = info.control.HDMI_CEC.monitor.state;
          }

          // Both halting and restarting display as Shutdown; any other value, including a null
          // state, falls to the default branch and shows On.
          switch (info.control.state) {
            case "halting":
              targetInfo.Shutdown = "Shutdown";
              break;

            case "restarting":
              targetInfo.Shutdown = "Shutdown";
              break;

            default:
              targetInfo.Shutdown = "On";
              break;
          }
        }

        // Every section below reads from status, so without it memory, storage, transfer and
        // channel fields keep their previous values.
        if (info.status == null) return;
        if (info.status.CPU_load != null) //cpu load
          targetInfo.CpuLoad = Convert.ToString(info.status.CPU_load.text) + "[" + info.status.CPU_load.unit + "]";
        
        // FreeMemory is shared between blocks: the total-memory block adds the value read just
        // below, and the variable is later reused for the avail_phys figure.
        long FreeMemory = 0;
        long UsedMemory = 0;
        if (info.status.free_memory != null) {//free memory
          // Convert.ToInt32 throws OverflowException for values outside the Int32 range and
          // FormatException for non-numeric text; either ends this method through the catch-all.
          FreeMemory = Convert.ToInt32(info.status.free_memory.text);
          // {0:N0} inserts the current culture's group separators and no decimals, so 1234567
          // prints as 1,234,567 under an English culture.
          string str_tmp = string.Format("{0:N0}", FreeMemory);
          targetInfo.AvailableMemory = str_tmp + "[" + info.status.free_memory.unit + "]";
        }

        // Capacity is derived as free plus allocated and labelled with free_memory's unit, e.g.
        // free 200000 and allocated 300000 print as 500,000 with that unit in brackets. Both
        // elements must be present; with only one of them MemoryCapacity is not written here.
        if (info.status.free_memory != null && info.status.allocated_memory != null) { //memory capacity
          UsedMemory = Convert.ToInt32(info.status.allocated_memory.text);
          long nTotalMemory = FreeMemory + UsedMemory;
          string str_tmp = string.Format("{0:N0}", nTotalMemory);
          targetInfo.MemoryCapacity = str_tmp + "[" + info.status.free_memory.unit + "]";
        }

        //uptime
        if (info.status.uptime != null) {
          // Uptime also goes through Convert.ToInt32, so the same overflow and format rules apply
          // as for free memory.
          int nUptime = Convert.ToInt32(info.status.uptime.text);
          string str_tmp = string.Format("{0:N0}", nUptime);
          targetInfo.TimeElapsedAfterStarting = str_tmp + "[" + info.status.uptime.unit + "]";
        }
        // Written after the derived capacity above, so when a report carries both memory styles
        // the physical total wins and replaces the free-plus-allocated figure.
        if (info.status.total_phys != null) {
          //physical memory
          Int64 nPhysMemory = Convert.ToInt64(info.status.total_phys.text);
          string str_tmp = string.Format("{0:N0}", nPhysMemory);
          targetInfo.MemoryCapacity = str_tmp + "[" + info.status.total_phys.unit + "]";
        }
        // Likewise overrides AvailableMemory set from free_memory; this value is read as Int64, so
        // it accepts larger numbers than the free_memory path.
        if (info.status.avail_phys != null) {
          //free physical memory
          FreeMemory = Convert.ToInt64(info.status.avail_phys.text);
          string str_tmp = string.Format("{0:N0}", FreeMemory);
          targetInfo.AvailableMemory = str_tmp + "[" + info.status.avail_phys.unit + "]";
        }

        //browser status
        if (info.status.browser != null) {
          if (info.status.browser.status != null) {
            targetInfo.BrowserStatus = (info.status.browser.status == null ? "" : info.status.browser.status);
          }

          targetInfo.BrowserUrl = (info.status.browser.text == null ? "" : info.status.browser.text);
        }

        // Connection state and peer addresses are copied as text; a missing peer element leaves
        // its field unchanged while the connected flag is still updated.
        if (info.status.remote_serial != null) {
          targetInfo.RemoteSerialConnected = (info.status.remote_serial.connected == null ? "" : info.status.remote_serial.connected);

          if (info.status.remote_serial.sender_peer != null) {
            targetInfo.RemoteSerialSenderPeer = (info.status.remote_serial.sender_peer.text == null ? "" : info.status.remote_serial.sender_peer.text);
          }

          if (info.status.remote_serial.recipient_peer != null) {
            targetInfo.RemoteSerialRecipientPeer = (info.status.remote_serial.recipient_peer.text == null ? "" : info.status.remote_serial.recipient_peer.text);
          }
        }

        // The HDMI output text is copied as is, without the "" fallback used elsewhere, and only
        // when the video, HDMI and output elements are all present.
        if (info.status.video != null && info.status.video.HDMI != null && info.status.video.HDMI.output != null)
          targetInfo.HdmiOutput = info.status.video.HDMI.output.text;

        // The five drives (internal HDD, USB1, USB2, SD, network) are handled the same way: size,
        // used and free each become the raw value followed by its unit in brackets, with no
        // thousands grouping, and any missing part leaves its own field unchanged.
        if (info.status.storage_drives != null) {
          if (info.status.storage_drives.internal_HDD != null) {//internal HDD
            if (info.status.storage_drives.internal_HDD.size != null) {
              // Convert.ToString keeps the number exactly as received, so the unit shown is
              // whatever the device reported for this value.
              string str_tmp = Convert.ToString(info.status.storage_drives.internal_HDD.size.text);
              targetInfo.HddTotalCapacity = str_tmp + "[" + info.status.storage_drives.internal_HDD.size.unit + "]";
            }

            if (info.status.storage_drives.internal_HDD.used != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.internal_HDD.used.text);
              targetInfo.HddCapacity = str_tmp + "[" + info.status.storage_drives.internal_HDD.used.unit + "]";
            }

            if (info.status.storage_drives.internal_HDD.free != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.internal_HDD.free.text);
              targetInfo.AvailableHdd = str_tmp + "[" + info.status.storage_drives.internal_HDD.free.unit + "]";
            }
          }

          // Each drive's element is checked on its own, so a drive that is not present leaves its
          // three fields at their earlier values rather than clearing them.
          if (info.status.storage_drives.USB1 != null) {// USB1
            if (info.status.storage_drives.USB1.size != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.USB1.size.text);
              targetInfo.Usb1TotalCapacity = str_tmp + "[" + info.status.storage_drives.USB1.size.unit + "]";
            }

            if (info.status.storage_drives.USB1.used != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.USB1.used.text);
              targetInfo.Usb1Capacity = str_tmp + "[" + info.status.storage_drives.USB1.used.unit + "]";
            }

            if (info.status.storage_drives.USB1.free != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.USB1.free.text);
              targetInfo.AvailableUsb1 = str_tmp + "[" + info.status.storage_drives.USB1.free.unit + "]";
            }
          }

          if (info.status.storage_drives.USB2 != null) {// USB2
            if (info.status.storage_drives.USB2.size != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.USB2.size.text);
              targetInfo.Usb2TotalCapacity = str_tmp + "[" + info.status.storage_drives.USB2.size.unit + "]";
            }

            if (info.status.storage_drives.USB2.used != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.USB2.used.text);
              targetInfo.Usb2Capacity = str_tmp + "[" + info.status.storage_drives.USB2.used.unit + "]";
            }

            if (info.status.storage_drives.USB2.free != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.USB2.free.text);
              targetInfo.AvailableUsb2 = str_tmp + "[" + info.status.storage_drives.USB2.free.unit + "]";
            }
          }

          if (info.status.storage_drives.SD != null) {// SD
            if (info.status.storage_drives.SD.size != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.SD.size.text);
              targetInfo.SdCardTotalCapacity = str_tmp + "[" + info.status.storage_drives.SD.size.unit + "]";
            }

            if (info.status.storage_drives.SD.used != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.SD.used.text);
              targetInfo.SdCardCapacity = str_tmp + "[" + info.status.storage_drives.SD.used.unit + "]";
            }

            if (info.status.storage_drives.SD.free != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.SD.free.text);
              targetInfo.AvailableSdCard = str_tmp + "[" + info.status.storage_drives.SD.free.unit + "]";
            }
          }

          // This drive's figures are separate from the NetworkDriveA to NetworkDriveD path and
          // user fields filled by GetSystemConfig.
          if (info.status.storage_drives.network != null) {// Network
            if (info.status.storage_drives.network.size != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.network.size.text);
              targetInfo.NetworkDriveTotalCapacity = str_tmp + "[" + info.status.storage_drives.network.size.unit + "]";
            }
            if (info.status.storage_drives.network.used != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.network.used.text);
              targetInfo.NetworkDriveCapacity = str_tmp + "[" + info.status.storage_drives.network.used.unit + "]";
            }
            if (info.status.storage_drives.network.free != null) {
              string str_tmp = Convert.ToString(info.status.storage_drives.network.free.text);
              targetInfo.AvailableNetworkDrive = str_tmp + "[" + info.status.storage_drives.network.free.unit + "]";
            }
          }
        }

        // Counts and sizes are first gathered into locals, because TransferFiles, TransferSize,
        // TransferProgress and IsTransferError each combine several of them. All counters start at
        // 0, so a missing element counts as zero in the formulas below.
        if (info.status.contents_transfer != null) {
          // Only the exact string "running" marks an active transfer; any other or missing state
          // counts as stopped for the error check below.
          bool bTransferState = (info.status.contents_transfer.state == "running");
          int nTotalFiles = 0;
          int nTransferedFiles = 0;
          int nUpdatedFiles = 0;
          ulong nTransferTotalSize = 0;
          ulong nTransferedSize = 0;
          ulong nTransferingFileSize = 0;
          string strSizeUnit = "";

          // LastUpdateTime changes only when the ending time element is present.
          if (info.status.contents_transfer.ending_date_and_time != null) {
            targetInfo.LastUpdateTime = info.status.contents_transfer.ending_date_and_time.text;
          }

          //updated file count
          if (info.status.contents_transfer.updated_files != null) {
            if (info.status.contents_transfer.updated_files.number_of_files != null)
              nUpdatedFiles = info.status.contents_transfer.updated_files.number_of_files.text;

            if (info.status.contents_transfer.updated_files.files != null) {
              // The name list is cleared and rebuilt only when the files element exists; when it
              // is absent the names from an earlier poll remain. Any exception while copying is
              // swallowed, leaving the list empty or partly filled, and the method carries on.
              try {
                // update file name List
                if (targetInfo.UpdatedFileNames.Count > 0) { targetInfo.UpdatedFileNames.Clear(); }
                foreach (SELREVIO.version_1_1.relay.status.file_t f in info.status.contents_transfer.updated_files.files.file) {
                  targetInfo.UpdatedFileNames.Add(f.text);
                }
              } catch {
              }
            }
          }

          //transfer file count
          if (info.status.contents_transfer.transfer_files != null) {
            if (info.status.contents_transfer.transfer_files.number_of_files != null) {
              nTotalFiles = info.status.contents_transfer.transfer_files.number_of_files.text;
            }

            //transfer total file size + unit - calculated to byte unit
            if (info.status.contents_transfer.transfer_files.total_size_of_files != null) {
              // The total is normalized to bytes so it can be added to and divided by the
              // transferred sizes, which may arrive in other units; e.g. 2 with unit GB becomes
              // 2147483648.
              nTransferTotalSize = ConvertSizeUnit((ulong)info.status.contents_transfer.transfer_files.total_size_of_files.text, info.status.contents_transfer.transfer_files.total_size_of_files.unit);
              // The reported unit is remembered here, but it is replaced by "byte" below whenever
              // a total size exists.
              strSizeUnit = info.status.contents_transfer.transfer_files.total_size_of_files.unit;
            }

            if (info.status.contents_transfer.transfer_files.files != null) {
              // Same clear-and-refill rule as the updated file names: the list only changes when
              // the files element is present.
              try {
                // update file name List
                if (targetInfo.TransferFileNames.Count > 0) { targetInfo.TransferFileNames.Clear(); }
                foreach (SELREVIO.version_1_1.relay.status.file_t f in info.status.contents_transfer.transfer_files.files.file) {
                  targetInfo.TransferFileNames.Add(f.text);
                }
              } catch {
              }
            }
          }

          //transferred file count
          if (info.status.contents_transfer.transferred_files != null) {
            if (info.status.contents_transfer.transferred_files.number_of_files != null) {
              // Used both in the TransferFiles text and in the completion and error checks further
              // down.
              nTransferedFiles = info.status.contents_transfer.transferred_files.number_of_files.text;
            }
            //transferred total file size + unit - calculated to byte unit
            if (info.status.contents_transfer.transferred_files.total_size_of_files != null) {
              // Normalized to bytes like the total, so both can be added and compared directly.
              nTransferedSize = ConvertSizeUnit((ulong)info.status.contents_transfer.transferred_files.total_size_of_files.text, info.status.contents_transfer.transferred_files.total_size_of_files.unit);
            }

            if (info.status.contents_transfer.transferred_files.files != null) {
              // Same clear-and-refill rule; errors while copying are ignored.
              try {
                // update file name List
                if (targetInfo.TransferredFileNames.Count > 0) { targetInfo.TransferredFileNames.Clear(); }
                foreach (SELREVIO.version_1_1.relay.status.file_t f in info.status.contents_transfer.transferred_files.files.file) {
                  targetInfo.TransferredFileNames.Add(f.text);
                }
              } catch {
              }
            }
          }
          // Failed names need both failed_files and its files element and follow the same
          // clear-and-refill rule; no failed-file count is read.
          if (info.status.contents_transfer.failed_files != null && info.status.contents_transfer.failed_files.files != null) {
            try {
              // update file name List
              if (targetInfo.FailedFileNames.Count > 0) { targetInfo.FailedFileNames.Clear(); }
              foreach (SELREVIO.version_1_1.relay.status.file_t f in info.status.contents_transfer.failed_files.files.file) {
                targetInfo.FailedFileNames.Add(f.text);
              }
            } catch {
            }
          }

          //transfering now
          if (info.status.contents_transfer.transferring_file != null && info.status.contents_transfer.transferring_file.transferred_size != null) {
            // Bytes already received of the file currently in progress; added to the completed
            // size so the size and progress figures move during a long single file.
            nTransferingFileSize = ConvertSizeUnit((ulong)info.status.contents_transfer.transferring_file.transferred_size.text, info.status.contents_transfer.transferring_file.transferred_size.unit);
          }

          // TransferFiles reads updated (transferred/total), e.g. 2 updated with 3 of 5
          // transferred gives "2 (3/5)".
          if (nTotalFiles > 0 || nUpdatedFiles > 0) {
            targetInfo.TransferFiles = string.Format("{0} ({1}/{2})", nUpdatedFiles, nTransferedFiles, nTotalFiles);
            // A stopped transfer with a transferred count different from the total is flagged as
            // an error, e.g. not running with 3 of 5; a running transfer, or 5 of 5, clears the
            // flag. The flag is only changed inside this block, so without a contents_transfer
            // element it keeps its earlier value.
            if (bTransferState == false && nTransferedFiles != nTotalFiles) {
              targetInfo.IsTransferError = true;
            } else if (targetInfo.IsTransferError == true) {
              targetInfo.IsTransferError = false;
            }
          } else {
            // With no files counted the text is "-/-" and any earlier error flag is cleared.
            targetInfo.TransferFiles = "-/-";
            if (targetInfo.IsTransferError == true) {
              targetInfo.IsTransferError = false;
            }
          }

          // Sizes are shown only when a total is known, and the label is always byte because all
          // three sizes were converted to bytes above. E.g. 5 MB done plus 1 MB of the current
          // file against a 10 MB total gives "6,291,456/10,485,760 [byte]" under an English
          // culture.
          if (nTransferTotalSize > 0) {
            strSizeUnit = "byte";
            string strTransferedSize = (nTransferedSize + nTransferingFileSize).ToString("N0");
            string strTotalSize = nTransferTotalSize.ToString("N0");
            string strUnit = (string.IsNullOrEmpty(strSizeUnit) ? "" : string.Format(" [{0}]", strSizeUnit));
            targetInfo.TransferSize = string.Format("{0}/{1}{2}", strTransferedSize, strTotalSize, strUnit);
          } else {
            targetInfo.TransferSize = "-/-";
          }

          // Stays TimeSpan.MinValue when elapsed_time is absent. XmlConvert.ToTimeSpan parses
          // xs:duration text such as PT1H2M3S and throws FormatException otherwise, which ends
          // this method through the catch-all.
          TimeSpan tsTransferElapseTime = TimeSpan.MinValue;
          if (info.status.contents_transfer.elapsed_time != null) {
            // Timespan convert
            tsTransferElapseTime = XmlConvert.ToTimeSpan(info.status.contents_transfer.elapsed_time.text);
          }

          // Progress reaches 100 only when at least one file is transferred and the count has
          // reached the total; otherwise it is a size ratio capped at 99, so a transfer that is
          // complete by bytes but not by file count never shows 100. No bytes received, or no
          // total, gives 0.
          if ((nTransferedFiles > 0) && (nTransferedFiles >= nTotalFiles)) {
            targetInfo.TransferProgress = 100;
          } else if ((nTransferedSize == 0 && nTransferingFileSize == 0) || nTransferTotalSize == 0) {
            targetInfo.TransferProgress = 0;
          } else {
            // Computed in double so the multiplication by 100 cannot overflow the ulong sizes,
            // e.g. 40 MB done plus 10 MB current of 200 MB gives 50*100/200 = 25. Convert.ToInt32
            // rounds halves to even, so 99.5 becomes 100 and is then capped at 99.
            int nPercent = Convert.ToInt32(((nTransferedSize + nTransferingFileSize) * 100.0) / nTransferTotalSize);
            targetInfo.TransferProgress = ((nPercent > 99) ? 99 : nPercent);
          }

          if (info.status.contents_transfer.expected_ending_date_and_time != null) {
            // TransferRemainTime is only rewritten while the device clock is before the expected
            // end; after that moment the last value stays until the expected end element
            // disappears and the else branch clears it.
            DateTime dtComplete = info.status.contents_transfer.expected_ending_date_and_time.text;

            if (targetInfo.DateAndTime.CompareTo(dtComplete) < 0)
            {
              TimeSpan tsSpan = dtComplete - targetInfo.DateAndTime;
              // Format is elapsed/remaining, each as HH:MM:SS from the Hours component only, so
              // whole days are dropped. E.g. device 10:00:00, expected end 10:25:30 and elapsed
              // PT1H2M3S give "01:02:03/00:25:30".
              targetInfo.TransferRemainTime = String.Format("{0:D2}:{1:D2}:{2:D2}/{3:D2}:{4:D2}:{5:D2}", tsTransferElapseTime.Hours, tsTransferElapseTime.Minutes, tsTransferElapseTime.Seconds, tsSpan.Hours, tsSpan.Minutes, tsSpan.Seconds);
            }
          } else {
            targetInfo.TransferRemainTime = String.Empty;
          }

        }

        if (info.status.running_mode != null) {
          if (info.status.running_mode.channel_No != null) {
            // ChannelNo is the channel currently running; it falls back to "" when the element has
            // no text.
            targetInfo.ChannelNo = (info.status.running_mode.channel_No.text == null ? "" : info.status.running_mode.channel_No.text);
          }
        }

      } catch (System.Exception err) {
        // Reached for any exception in the sections above; only the message is logged and fields
        // set before the failure keep their new values.
        App.logger.instance.WarnFormat("GetGeneralStatus : {0}", err.Message);
      }
    }

    /// <summary>
    /// Reads only the first IPv4 address in the list; a missing IPv4 element, a missing list or an
    /// empty list leaves IpAddress unchanged.
    /// </summary>
    private static void GetNetworkStatus(SELREVIO.version_1_1.relay.status.network.network_t network, ref TargetInfo targetInfo) {
      if (network == null) return;

      //IP Address
      if (network.IPv4 != null && network.IPv4.IP_address != null) {
        if (network.IPv4.IP_address.Count > 0) {
          targetInfo.IpAddress = (network.IPv4.IP_address[0].text != null ? network.IPv4.IP_address[0].text : "");
        }
      }
    }

    /// <summary>
    /// Scales by 1024-based factors for the exact, case-sensitive units TB, GB, MB and KB; any
    /// other unit, including null, "byte" or a lower-case "mb", returns the value unchanged. E.g.
    /// (3, "GB") gives 3221225472.
    /// </summary>
    private static ulong ConvertSizeUnit(ulong value, string unit) {
      switch (unit) {
        case "TB":
          value = value * 1099511627776; // 1TB = 1024 * 1024 * 1024 * 1024 
          break;
        case "GB":
          value = value * 1073741824; // 1GB = 1024 * 1024 * 1024 
          break;
        case "MB":
          value = value * 1048576; // 1MB = 1024 * 1024 
          break;
        case "KB":
          value = value * 1024; // 1KB = 1024 
          break;
        default:
          break;
      }

      return value;
    }

    //- same to content_type_t of selrevio.version_1_1.status.xsd
    private static string GetContentTypeFromMimeType(string mime_type) {
      // Maps exact MIME strings to the category names that both playback parsers switch on.
      // Unmatched types return an empty string, which matches no case in those switches, so such
      // content is not counted for any player. application/smil yields Multi, which neither parser
      // handles, and video/x-mng is grouped with the image types.
      string strType = string.Empty;

      switch (mime_type) {
        case "application/smil":
          strType = "Multi";
          break;
        case "video/mpeg":
          strType = "Video";
          break;
        case "application/sdp":
          strType = "Video";
          break;
        case "audio/mpeg":
          strType = "Audio";
          break;
        case "audio/x-wav":
          strType = "Audio";
          break;
        case "text/html":
          strType = "Html";
          break;
        case "image/gif":
          strType = "Image";
          break;
        case "image/jpeg":
          strType = "Image";
          break;
        case "image/png":
          strType = "Image";
          break;
        case "image/x-ms-bmp":
          strType = "Image";
          break;
        case "image/x-portable-bitmap":
          strType = "Image";
          break;
        case "image/x-protable-graymap":
          strType = "Image";
          break;
        case "image/x-protable-pixmap":
          strType = "Image";
          break;
        case "image/x-xbitmap":
          strType = "Image";
          break;
        case "image/x-xpixmap":
          strType = "Image";
          break;
        case "video/x-mng":
          strType = "Image";
          break;
        case "text/plain":
          strType = "Ticker";
          break;
        case "application/rss+xml":
          strType = "Ticker";
          break;
        case "application/x-shockwave-flash":
          strType = "Flash";
          break;
        case "video/quicktime":
          strType = "Video";
          break;
        case "video/3gpp":
          strType = "Video";
          break;
        case "video/3gpp2":
          strType = "Video";
          break;
        case "application/x-mpeg":
          strType = "Video";
          break;
        case "video/mp4":
          strType = "Video";
          break;
        default:
          break;
      }
      return strType;
    }

    /// <summary>
    /// Fills the next video slot in playerStatuses and, only for the first video of this pass, the
    /// RTSP, RTP and FEC fields. video_counter is both the slot index and the number of videos
    /// stored. An existing slot object is reused and only its status and url are overwritten.
    /// Scalar fields such as ElapsedTime, Scale and DecodingTime are rewritten by each video, so
    /// the last video parsed wins.
    /// </summary>
    private static void ParseVideoStatus(SELREVIO.version_1_1.relay.status.content_t cont, ref TargetInfo targetInfo, ref PlayerStatuses playerStatuses) {
      //video count
      if (playerStatuses.videoPlayerState[playerStatuses.video_counter] == null)
        playerStatuses.videoPlayerState[playerStatuses.video_counter] = new PlayerState();
      // The raw state string is stored; ParsePlayerStatusType later counts only slots whose state
      // is exactly "playing".
      playerStatuses.videoPlayerState[playerStatuses.video_counter].status = cont.state;
      playerStatuses.videoPlayerState[playerStatuses.video_counter].url = cont.URL.text;

      //elapsed time
      if (cont.elapsed_time != null && cont.elapsed_time.text != null) {
        // Parses an xs:duration string; a malformed value throws FormatException out of this
        // method.
        TimeSpan tsElapseTime = XmlConvert.ToTimeSpan(cont.elapsed_time.text);
        // Hours include whole days so long runs do not wrap: 1 day 2 h 3 min 4 s prints 26:03:04.
        string strElapsedTime = String.Format("{0:00}:{1:00}:{2:00}", tsElapseTime.Days * 24 + tsElapseTime.Hours, tsElapseTime.Minutes, tsElapseTime.Seconds);
        targetInfo.ElapsedTime = strElapsedTime;
      }

      //scale
      if (cont.speed != null) {
        // Playback speed text goes to Scale, with "" when the element has no text.
        targetInfo.Scale = (cont.speed.text == null ? "" : cont.speed.text);
      }

      //Decoding
      if (cont.decoder != null) {
        if (cont.decoder.restart_count != null) {
          // The restart count is stored as its string form, so the UI shows the device's number
          // unchanged.
          targetInfo.DecorderRestartCount = Convert.ToString(cont.decoder.restart_count.text);
        }
        if (cont.decoder.decoding_time != null && cont.decoder.decoding_time.text != null) {
          TimeSpan tsDecodingTime = XmlConvert.ToTimeSpan(cont.decoder.decoding_time.text);
          // TimeSpan.ToString() uses the constant format [-][d.]hh:mm:ss[.fffffff], e.g. PT90M
          // prints as 01:30:00 and a day or more gets a leading day count.
          targetInfo.DecodingTime = tsDecodingTime.ToString();
        }
      }

      //first video only(main window has only one video -- check!)
      if (playerStatuses.video_counter == 0) {
        //RTSP info
        if (cont.RTSP != null) {
          // The RTSP state describes the first video only; later videos in the same pass never
          // overwrite it.
          targetInfo.RtspState = (cont.RTSP.state == null ? "" : cont.RTSP.state);
        }

        //RTP
        if (cont.RTP != null) {
          if (cont.RTP.multicast_destination_address != null) {
            // Multicast address and port are kept as text exactly as reported.
            targetInfo.VideoMulticastAddess = (cont.RTP.multicast_destination_address.text == null ? "" : cont.RTP.multicast_destination_address.text);
          }
          if (cont.RTP.multicast_destination_port != null) {
            targetInfo.VideoMulticastPort = (cont.RTP.multicast_destination_port.text == null ? "" : cont.RTP.multicast_destination_port.text);
          }

          if (cont.RTP.statistics != null) {
            // Each RTP counter is copied as text on its own, so a report carrying only some
            // statistics updates only those fields.
            if (cont.RTP.statistics.discarded_packet_count != null) {
              targetInfo.DiscardedPacketCount = (cont.RTP.statistics.discarded_packet_count.text == null ? "" : cont.RTP.statistics.discarded_packet_count.text);
            }
            if (cont.RTP.statistics.duplicated_packet_count != null) {
              targetInfo.DuplicatedPacketCount = (cont.RTP.statistics.duplicated_packet_count.text == null ? "" : cont.RTP.statistics.duplicated_packet_count.text);
            }
            if (cont.RTP.statistics.max_burst_loss_count != null) {
              targetInfo.MaxBurstLossCount = (cont.RTP.statistics.max_burst_loss_count.text == null ? "" : cont.RTP.statistics.max_burst_loss_count.text);
            }
            if (cont.RTP.statistics.packet_loss_count != null) {
              targetInfo.PacketLossCount = (cont.RTP.statistics.packet_loss_count.text == null ? "" : cont.RTP.statistics.packet_loss_count.text);
            }
            if (cont.RTP.statistics.received_packet_count != null) {
              targetInfo.ReceivedPacketCount = (cont.RTP.statistics.received_packet_count.text == null ? "" : cont.RTP.statistics.received_packet_count.text);
            }
            if (cont.RTP.statistics.unrecoverable_packet_count != null) {
              targetInfo.UnrecoverablePacketCount = (cont.RTP.statistics.unrecoverable_packet_count.text == null ? "" : cont.RTP.statistics.unrecoverable_packet_count.text);
            }
          }

          // FEC
          if (cont.RTP.FEC != null) {
            // Both parts start empty for every video, so a part missing from the report shows as
            // empty in the combined text rather than keeping an older value.
            string rtp_fec_interval = string.Empty;
            string rtp_fec_number = string.Empty;

            if (cont.RTP.FEC.interval != null) {  rtp_fec_interval = (cont.RTP.FEC.interval.text == null ? "" : cont.RTP.FEC.interval.text);  }
            if (cont.RTP.FEC.number != null) {  rtp_fec_number = (cont.RTP.FEC.number.text == null ? "" : cont.RTP.FEC.number.text);  }
            // Fec reads number, then interval, separated by a comma, e.g. number 10 and interval 5
            // give "10, 5" and number 10 alone gives "10, ".
            targetInfo.Fec = (rtp_fec_number + ", " + rtp_fec_interval);

            // The FEC multicast address and port are separate from the media ones above and are
            // only written when their elements exist.
            if (cont.RTP.FEC.multicast_destination_address != null)
              targetInfo.VideoFecMulticastAddress = (cont.RTP.FEC.multicast_destination_address.text == null ? "" : cont.RTP.FEC.multicast_destination_address.text);
            if (cont.RTP.FEC.multicast_destination_port != null)
              targetInfo.VideoFecMulticastPort = (cont.RTP.FEC.multicast_destination_port.text == null ? "" : cont.RTP.FEC.multicast_destination_port.text);
          }
        }
      }

      // Must stay last: both the slot index and the first-video test above rely on the value
      // before this increment.
      playerStatuses.video_counter++;
    }

    /// <summary>
    /// Summarizes six player kinds from the slots gathered during the pass. QuickTime, SMIL and
    /// clock states are not touched here, so they keep what GetGeneralStatus, GetPlaybackSmilStatus
    /// or GetPlaybackStatus wrote.
    /// </summary>
    private static void ParsePlayerStatus(PlayerStatuses playerStatuses, ref TargetInfo targetInfo) {
      // These start values are only defaults; each call below overwrites both through its out
      // parameters.
      string state = "-";
      string url = "-";

      //Video player state
      ParsePlayerStatusType(playerStatuses.videoPlayerState, out state, out url);
      targetInfo.VideoPlayerState = state;
      targetInfo.VideoPlayerUrl = url;

      //Audio player state
      ParsePlayerStatusType(playerStatuses.audioPlayerState, out state, out url);
      targetInfo.AudioPlayerState = state;
      targetInfo.AudioPlayerUrl = url;      
      //Html player state
      ParsePlayerStatusType(playerStatuses.htmlPlayerState, out state, out url);
      targetInfo.HtmlPlayerState = state;
      targetInfo.HtmlPlayerUrl = url;

      //Flash player state
      ParsePlayerStatusType(playerStatuses.flashPlayerState, out state, out url);
      targetInfo.FlashPlayerState = state;
      targetInfo.FlashPlayerUrl = url;

      //Still player state
      ParsePlayerStatusType(playerStatuses.stillPlayerState, out state, out url);
      targetInfo.StillPlayerState = state;
      targetInfo.StillPlayerUrl = url;

      //Ticker player state
      ParsePlayerStatusType(playerStatuses.TickerPlayerState, out state, out url);
      targetInfo.TickerPlayerState = state;
      targetInfo.TickerPlayerUrl = url;

    }

    private static void ParsePlayerStatusType(PlayerState[] aryState, out string play, out string url) {
      play = "-";
      url = "";

      int counter = 0;

      foreach (PlayerState item in aryState) {
        if (item == null) continue;

        if (item.status == "playing")
          counter++;

        // Slots with an empty URL add nothing to the list.
        if (item.url.Length > 0) {
          if (url.Length > 0) url += ", ";
          // UrlDecode turns %XX escapes and + into characters before Path.GetFileName keeps only
          // the text after the last slash.
          url += Path.GetFileName(HttpUtility.UrlDecode(item.url));
        }
      }

      if (counter == 1)
        play = "playing";
      else if (counter >= 2)
        play = "playing " + counter;
    }

    /// <summary>
    /// Handles a main window without SMIL: each content is classified by MIME type and stored in
    /// its category's next slot, then all six categories are summarized once. It relies on
    /// GetPlaybackStatus having checked status and playback. A missing content list returns before
    /// any player field is written, so they keep the "-" from GetGeneralStatus.
    /// </summary>
    private static void GetPlaybackNotSmilStatus(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      if (info.status.playback.main_window == null) return;
      if (info.status.playback.main_window.content == null) return;

      // A new PlayerStatuses per call, so slot counters start over each poll and no slot from an
      // earlier poll is reused.
      PlayerStatuses playerStatuses = new PlayerStatuses();

      foreach (SELREVIO.version_1_1.relay.status.content_t cont in info.status.playback.main_window.content) {
        // state and url are per-content scratch values copied into the slot below. When URL is
        // absent, url is not reset and keeps its previous value.
        playerStatuses.state = (cont.state == null ? "" : cont.state);
        if (cont.URL != null) playerStatuses.url = (cont.URL.text == null ? "" : cont.URL.text);



        string mime_type = string.Empty;
        if (cont.mime_type != null)   mime_type = (cont.mime_type.text == null ? "" : cont.mime_type.text);


        // Multi or an empty category matches no case below and the content is skipped; Video goes
        // to ParseVideoStatus, which reads cont directly rather than the scratch values.
        string contentType = GetContentTypeFromMimeType(mime_type);

        switch (contentType) {
          case "Video":
            ParseVideoStatus(cont, ref targetInfo, ref playerStatuses);
            break;
          case "Audio":
            // Same pattern for every non-video kind: create the slot if empty, copy state and url,
            // then advance that kind's counter so the next content of the same kind gets its own
            // slot.
            if (playerStatuses.audioPlayerState[playerStatuses.audio_counter] == null) playerStatuses.audioPlayerState[playerStatuses.audio_counter] = new PlayerState();
            playerStatuses.audioPlayerState[playerStatuses.audio_counter].status = playerStatuses.state;
            playerStatuses.audioPlayerState[playerStatuses.audio_counter].url = playerStatuses.url;
            playerStatuses.audio_counter++;
            break;
          case "Html":
            if (playerStatuses.htmlPlayerState[playerStatuses.html_counter] == null) playerStatuses.htmlPlayerState[playerStatuses.html_counter] = new PlayerState();
            playerStatuses.htmlPlayerState[playerStatuses.html_counter].status = playerStatuses.state;
            playerStatuses.htmlPlayerState[playerStatuses.html_counter].url = playerStatuses.url;
            playerStatuses.html_counter++;
            break;
          case "Flash":
            if (playerStatuses.flashPlayerState[playerStatuses.flash_counter] == null) playerStatuses.flashPlayerState[playerStatuses.flash_counter] = new PlayerState();
            playerStatuses.flashPlayerState[playerStatuses.flash_counter].status = playerStatuses.state;
            playerStatuses.flashPlayerState[playerStatuses.flash_counter].url = playerStatuses.url;
            playerStatuses.flash_counter++;
            break;
          case "Image":  //same to 'Still player info'
            if (playerStatuses.stillPlayerState[playerStatuses.still_counter] == null) playerStatuses.stillPlayerState[playerStatuses.still_counter] = new PlayerState();
            playerStatuses.stillPlayerState[playerStatuses.still_counter].status = playerStatuses.state;
            playerStatuses.stillPlayerState[playerStatuses.still_counter].url = playerStatuses.url;
            playerStatuses.still_counter++;
            break;
          case "Ticker":
            if (playerStatuses.TickerPlayerState[playerStatuses.ticker_counter] == null) playerStatuses.TickerPlayerState[playerStatuses.ticker_counter] = new PlayerState();
            playerStatuses.TickerPlayerState[playerStatuses.ticker_counter].status = playerStatuses.state;
            playerStatuses.TickerPlayerState[playerStatuses.ticker_counter].url = playerStatuses.url;
            playerStatuses.ticker_counter++;
            break;
        }
      }

      // Runs once after all contents so each player kind is summarized over the whole window.
      ParsePlayerStatus(playerStatuses, ref targetInfo);
    }

    /// <summary>
    /// Handles a main window with SMIL: SmilPlayerState and its file name come from the SMIL
    /// element, then every content in every region is classified and stored as in the non-SMIL
    /// path. A missing region list or position part raises a NullReferenceException that GetStatus
    /// logs, which also skips the overlay and clock fields in GetPlaybackStatus.
    /// </summary>
    private static void GetPlaybackSmilStatus(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      //SMIL playback state
      string tmp1 = string.Empty;
      // tmp1 and tmp2 are reused scratch strings; inside the content loop they hold the state and
      // URL of the current content.
      string tmp2 = string.Empty;

      tmp1 = (info.status.playback.main_window.SMIL.state == null ? "" : info.status.playback.main_window.SMIL.state);
      // The SMIL state is written directly, with "" when the attribute is missing, and is not
      // summarized like the other players.
      targetInfo.SmilPlayerState = tmp1;

      if (info.status.playback.main_window.SMIL.URL != null)
        targetInfo.SmilPlayerUrl = (info.status.playback.main_window.SMIL.URL.text == null ? "" : Path.GetFileName(info.status.playback.main_window.SMIL.URL.text));

      // One PlayerStatuses covers all regions together, so a video in a later region takes the
      // next slot and does not fill the first-video RTP fields.
      PlayerStatuses playerStatuses = new PlayerStatuses();

      // Regions are walked in report order, which decides slot order and therefore the order of
      // names in each player's url list.
      foreach (SELREVIO.version_1_1.relay.status.region_t region in info.status.playback.main_window.SMIL.region) {
        //region position
        if (region.position != null) {
          tmp1 = Convert.ToString(region.position.top.text);
          tmp2 = Convert.ToString(region.position.right.text);
          tmp1 = Convert.ToString(region.position.left.text);
          tmp2 = Convert.ToString(region.position.bottom.text);
        }

        if (region.content != null) {
          foreach (SELREVIO.version_1_1.relay.status.content_t cont in region.content) {
            //contents state
            tmp1 = (cont.state == null ? "" : cont.state);

            // Reset for every content, so a content without URL stores an empty URL instead of the
            // previous content's one.
            tmp2 = string.Empty;
            if (cont.URL != null)
              tmp2 = (cont.URL.text == null ? "" : cont.URL.text);

            //get media type
            string strMimeType = string.Empty;
            if (cont.mime_type != null)
              strMimeType = (cont.mime_type.text == null ? "" : cont.mime_type.text);
            string strContents = GetContentTypeFromMimeType(strMimeType);

            // The same category names as the non-SMIL path; any name without a case here is
            // ignored by the default branch.
            switch (strContents) {
              case "Video":
                ParseVideoStatus(cont, ref targetInfo, ref playerStatuses);
                break;
              case "Audio":
                //audio count
                if (playerStatuses.audioPlayerState[playerStatuses.audio_counter] == null) playerStatuses.audioPlayerState[playerStatuses.audio_counter] = new PlayerState();
                playerStatuses.audioPlayerState[playerStatuses.audio_counter].status = tmp1;
                playerStatuses.audioPlayerState[playerStatuses.audio_counter].url = tmp2;
                playerStatuses.audio_counter++;
                break;
              case "Html":
                //html count
                if (playerStatuses.htmlPlayerState[playerStatuses.html_counter] == null) playerStatuses.htmlPlayerState[playerStatuses.html_counter] = new PlayerState();
                playerStatuses.htmlPlayerState[playerStatuses.html_counter].status = tmp1;
                playerStatuses.htmlPlayerState[playerStatuses.html_counter].url = tmp2;
                playerStatuses.html_counter++;
                break;
              case "Flash":
                //flash count
                if (playerStatuses.flashPlayerState[playerStatuses.flash_counter] == null) playerStatuses.flashPlayerState[playerStatuses.flash_counter] = new PlayerState();
                playerStatuses.flashPlayerState[playerStatuses.flash_counter].status = tmp1;
                playerStatuses.flashPlayerState[playerStatuses.flash_counter].url = tmp2;
                playerStatuses.flash_counter++;
                break;
              case "Image":
                //still count
                if (playerStatuses.stillPlayerState[playerStatuses.still_counter] == null) playerStatuses.stillPlayerState[playerStatuses.still_counter] = new PlayerState();
                playerStatuses.stillPlayerState[playerStatuses.still_counter].status = tmp1;
                playerStatuses.stillPlayerState[playerStatuses.still_counter].url = tmp2;
                playerStatuses.still_counter++;
                break;
              case "QuickTime":
                //qt count
                if (playerStatuses.QtPlayerState[playerStatuses.qt_counter] == null) playerStatuses.QtPlayerState[playerStatuses.qt_counter] = new PlayerState();
                playerStatuses.QtPlayerState[playerStatuses.qt_counter].status = tmp1;
                playerStatuses.QtPlayerState[playerStatuses.qt_counter].url = tmp2;
                playerStatuses.qt_counter++;
                break;
              case "Ticker":
                if (playerStatuses.TickerPlayerState[playerStatuses.ticker_counter] == null) playerStatuses.TickerPlayerState[playerStatuses.ticker_counter] = new PlayerState();
                playerStatuses.TickerPlayerState[playerStatuses.ticker_counter].status = tmp1;
                playerStatuses.TickerPlayerState[playerStatuses.ticker_counter].url = tmp2;
                playerStatuses.ticker_counter++;
                break;
              default:
                break;
            }
          }

        }
      }

      // Runs once after every region, so counts such as "playing 2" span all regions of the SMIL
      // layout.
      ParsePlayerStatus(playerStatuses, ref targetInfo);
    }

    /// <summary>
    /// Dispatches to the SMIL or non-SMIL parser, then reads overlays and the clock. All of it
    /// requires main_window; without one the player, overlay and clock fields keep what
    /// GetGeneralStatus or an earlier poll set. Each overlay's state and URL are cleared to ""
    /// first and then filled from its first content only.
    /// </summary>
    private static void GetPlaybackStatus(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      // Without status or playback none of the playback fields are touched, so the player states
      // stay "-".
      if (info.status == null) return;
      if (info.status.playback == null) return;

      if (info.status.playback.main_window != null) {
        //MainWindow - SMIL exist
        if (info.status.playback.main_window.SMIL == null) {
          GetPlaybackNotSmilStatus(info, ref targetInfo);
        } else {
          GetPlaybackSmilStatus(info, ref targetInfo);
        }

        //Overlay - HTML
        targetInfo.OverlayHtmlState = "";
        targetInfo.OverlayHtmlUrl = "";

        SELREVIO.version_1_1.relay.status.html_1_t tmp_html_overlay = info.status.playback.html_1;

        if (tmp_html_overlay != null) {

          // Only the first content of the overlay is shown; any further entries are ignored.
          if (tmp_html_overlay.content.Count > 0) {
            targetInfo.OverlayHtmlState = (tmp_html_overlay.content[0].state == null ? "" : tmp_html_overlay.content[0].state);
            if (tmp_html_overlay.content[0].URL != null)
              targetInfo.OverlayHtmlUrl = (tmp_html_overlay.content[0].URL.text == null ? "" : Path.GetFileName(HttpUtility.UrlDecode(tmp_html_overlay.content[0].URL.text)));
          }
        }

        //Overlay - STILL
        targetInfo.OverlayStillState = "";
        targetInfo.OverlayStillUrl = "";

        SELREVIO.version_1_1.relay.status.image_1_t tmp_still_overlay = info.status.playback.image_1;

        if (tmp_still_overlay != null) {

          if (tmp_still_overlay.content.Count > 0) {
            // Same first-content rule as the HTML overlay.
            targetInfo.OverlayStillState = (tmp_still_overlay.content[0].state == null ? "" : tmp_still_overlay.content[0].state);
            if (tmp_still_overlay.content[0].URL != null)
              targetInfo.OverlayStillUrl = (tmp_still_overlay.content[0].URL.text == null ? "" : Path.GetFileName(HttpUtility.UrlDecode(tmp_still_overlay.content[0].URL.text)));
          }
        }

        //Overlay - TICKER
        targetInfo.OverlayTickerState = "";
        targetInfo.OverlayTickerUrl = "";

        SELREVIO.version_1_1.relay.status.ticker_1_t tmp_ticker_overlay = info.status.playback.ticker_1;

        if (tmp_ticker_overlay != null) {

          if (tmp_ticker_overlay.content.Count > 0) {
            // Same first-content rule as the other overlays.
            targetInfo.OverlayTickerState = (tmp_ticker_overlay.content[0].state == null ? "" : tmp_ticker_overlay.content[0].state);
            if (tmp_ticker_overlay.content[0].URL != null)
              targetInfo.OverlayTickerUrl = (tmp_ticker_overlay.content[0].URL.text == null ? "" : Path.GetFileName(HttpUtility.UrlDecode(tmp_ticker_overlay.content[0].URL.text)));
          }
        }

        //Overlay - CLOCK
        targetInfo.ClockPlayerState = "";

        // With no clock element ClockPlayerState stays "", not the "-" from GetGeneralStatus.
        // visible "true" gives playing; any other value, or a missing attribute treated as
        // "false", gives "-".
        SELREVIO.version_1_1.relay.status.clock_t tmp_clock = info.status.playback.clock;
        if (tmp_clock != null) {
          string state = (tmp_clock.visible == null ? "false" : tmp_clock.visible);
          state = (state == "true") ? "playing" : "-";
          targetInfo.ClockPlayerState = state;
        }
      }
    }
    #region For Config
    /// <summary>
    /// Runs the seven config readers in a fixed order, each in its own try, so a
    /// NullReferenceException from a missing branch stops only that reader and is logged without
    /// its message. Other exception types are not caught here and reach the caller, skipping the
    /// readers that come after. A reader that fails keeps the fields it wrote before the failing
    /// line.
    /// </summary>
    public static void GetConfig(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      try { GetSystemConfig(info, ref targetInfo); } catch (System.NullReferenceException) { App.logger.instance.WarnFormat("Catch NullException GetSystemConfig"); }
      try { GetNetworkConfig(info, ref targetInfo); } catch (System.NullReferenceException) { App.logger.instance.WarnFormat("Catch NullException GetNetworkConfig"); }
      try { GetMenuConfig(info, ref targetInfo); } catch (System.NullReferenceException) { App.logger.instance.WarnFormat("Catch NullException GetMenuConfig"); }
      try { GetPlaybackConfig(info, ref targetInfo); } catch (System.NullReferenceException) { App.logger.instance.WarnFormat("Catch NullException GetPlaybackConfig"); }
      try { GetSerialConfig(info, ref targetInfo); } catch (System.NullReferenceException) { App.logger.instance.WarnFormat("Catch NullException GetSerialConfig"); }
      try { GetVideoConfig(info, ref targetInfo); } catch (System.NullReferenceException) { App.logger.instance.WarnFormat("Catch NullException GetVideoConfig"); }
      try { GetChannelConfig(info, ref targetInfo); } catch (System.NullReferenceException) { App.logger.instance.WarnFormat("Catch NullException GetChannelConfig"); }
    }
    /// <summary>
    /// Expects settings and settings.system to exist, as well as timezone, clock_display and
    /// remote.keys.power when remote exists; if one is missing, the NullReferenceException ends
    /// this reader at that line and GetConfig logs it. Enabled flags are copied as the raw
    /// attribute strings.
    /// </summary>
    public static void GetSystemConfig(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      //boot mode
      if (info.settings.system.running_mode != null) {
        // running_mode is stored as BootMode, with "" when the element has no text.
        targetInfo.BootMode = (info.settings.system.running_mode.text == null ? "" : info.settings.system.running_mode.text);
      }

      //remote
      if (info.settings.system.remote != null) {
        if (info.settings.system.remote.enabled != null) {
          // Remote flags and the ID are each written only when present, so partial remote settings
          // update only those fields.
          targetInfo.RemoteEnabled = info.settings.system.remote.enabled;
        }
        if (info.settings.system.remote.id != null) {
          targetInfo.RemoteID = (info.settings.system.remote.id.text == null ? "" : info.settings.system.remote.id.text);
        }
        if (info.settings.system.remote.keys.power.enabled != null) {
          targetInfo.RemoteKeyPowerEnabled = info.settings.system.remote.keys.power.enabled;
        }
      }

      //timezone
      if (info.settings.system.timezone.text != null) {
        // Only written when the timezone text exists; the element itself must be present.
        targetInfo.Timezone = (info.settings.system.timezone.text == null ? "" : info.settings.system.timezone.text);
      }

      //clock  display
      if (info.settings.system.clock_display.enabled != null) {
        targetInfo.ClockEnable = info.settings.system.clock_display.enabled;
      }

      //display language
      if (info.settings.system.display_language != null) {
        targetInfo.DisplayLanguage = (info.settings.system.display_language.text == null ? "" : info.settings.system.display_language.text);
      }

      // Log settings
      if (info.settings.system.logging != null) {
        if (info.settings.system.logging.output_drive != null) {
          // Output drive and remote host are kept as text, with "" when an element has no text.
          targetInfo.LoggingOutputStorage = (info.settings.system.logging.output_drive.text == null ? "" : info.settings.system.logging.output_drive.text);
        }
        if (info.settings.system.logging.remote_host_name != null) {
          targetInfo.LoggingRemoteHostName = (info.settings.system.logging.remote_host_name.text == null ? "" : info.settings.system.logging.remote_host_name.text);
        }
        // Derived from the stored LoggingRemoteHostName rather than from the element: a non-empty
        // host gives Enabled and "" gives Disabled. When remote_host_name is absent, the value
        // left by an earlier call decides.
        targetInfo.LoggingEnabled = (targetInfo.LoggingRemoteHostName == "") ? "Disabled" : "Enabled";
      }

      //Information view
      if (info.settings.system.information_view != null && info.settings.system.information_view.enabled != null) {
        // Both the information view and the network configuration screen need their element and
        // its enabled attribute before anything is written.
        targetInfo.InfoViewEnabled = info.settings.system.information_view.enabled;
      }

      // Network configuration screen
      if (info.settings.system.network_configuration_screen != null && info.settings.system.network_configuration_screen.enabled != null) {
        targetInfo.NetworkConfigScreenEnabled = info.settings.system.network_configuration_screen.enabled;
      }

      //UPS
      if (info.settings.system.UPS != null) {
        if (info.settings.system.UPS.mode != null) {
          // UPS mode and group are text; lifetime and power below become the value followed by the
          // unit in brackets.
          targetInfo.UpsMode = (info.settings.system.UPS.mode.text == null ? "" : info.settings.system.UPS.mode.text);
        }
        if (info.settings.system.UPS.remaining_battery_lifetime != null) {
          // Convert.ToString keeps the reported number unchanged before the unit is appended.
          targetInfo.UpsTime = Convert.ToString(info.settings.system.UPS.remaining_battery_lifetime.text) + "[" + info.settings.system.UPS.remaining_battery_lifetime.unit + "]";
        }
        if (info.settings.system.UPS.remaining_battery_power != null) {
          targetInfo.UpsLeft = Convert.ToString(info.settings.system.UPS.remaining_battery_power.text) + "[" + info.settings.system.UPS.remaining_battery_power.unit + "]";
        }
        if (info.settings.system.UPS.group != null) {
          targetInfo.UpsGroup = (info.settings.system.UPS.group.text == null ? "" : info.settings.system.UPS.group.text);
        }
      }

      //network drive A
      if (info.settings.system.network_drive_A != null) {
        // Drives A to D follow the same pattern: path and user are each written only when their
        // element exists, and no password field is read here.
        if (info.settings.system.network_drive_A.path != null) {
          targetInfo.NetworkDriveAPath = (info.settings.system.network_drive_A.path.text == null ? "" : info.settings.system.network_drive_A.path.text);
        }
        if (info.settings.system.network_drive_A.user != null) {
          targetInfo.NetworkDriveAUser = (info.settings.system.network_drive_A.user.text == null ? "" : info.settings.system.network_drive_A.user.text);
        }
      }

      //network drive B
      if (info.settings.system.network_drive_B != null) {
        if (info.settings.system.network_drive_B.path != null) {
          targetInfo.NetworkDriveBPath = (info.settings.system.network_drive_B.path.text == null ? "" : info.settings.system.network_drive_B.path.text);
        }
        if (info.settings.system.network_drive_B.user != null) {
          targetInfo.NetworkDriveBUser = (info.settings.system.network_drive_B.user.text == null ? "" : info.settings.system.network_drive_B.user.text);
        }
      }

      //network drive C
      if (info.settings.system.network_drive_C != null) {
        if (info.settings.system.network_drive_C.path != null) {
          targetInfo.NetworkDriveCPath = (info.settings.system.network_drive_C.path.text == null ? "" : info.settings.system.network_drive_C.path.text);
        }
        if (info.settings.system.network_drive_C.user != null) {
          targetInfo.NetworkDriveCUser = (info.settings.system.network_drive_C.user.text == null ? "" : info.settings.system.network_drive_C.user.text);
        }
      }

      //network drive D
      if (info.settings.system.network_drive_D != null) {
        if (info.settings.system.network_drive_D.path != null) {
          targetInfo.NetworkDriveDPath = (info.settings.system.network_drive_D.path.text == null ? "" : info.settings.system.network_drive_D.path.text);
        }
        if (info.settings.system.network_drive_D.user != null) {
          targetInfo.NetworkDriveDUser = (info.settings.system.network_drive_D.user.text == null ? "" : info.settings.system.network_drive_D.user.text);
        }
      }

      //touch screen calibration
      if (info.settings.system.touch_screen_calibration != null) {
        // The calibration flag falls back to "" when the enabled attribute is missing, but is left
        // unchanged when the element itself is absent.
        targetInfo.TouchScreenCalibration = (info.settings.system.touch_screen_calibration.enabled == null ? "" : info.settings.system.touch_screen_calibration.enabled);
      }
    }

    /// <summary>
    /// Wired and wireless settings are stored in separate field sets. It expects settings.network
    /// to exist; every element below is optional, and text falls back to "" when an element exists
    /// but is empty.
    /// </summary>
    public static void GetNetworkConfig(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      //IPv6
      if (info.settings.network.IPv6 != null && info.settings.network.IPv6.enabled != null) {
        targetInfo.Ipv6Enabled = info.settings.network.IPv6.enabled;
      }

      //IPv4
      if (info.settings.network.IPv4 != null) {
        if (info.settings.network.IPv4.setup != null) {
          // The setup attribute is copied as the raw string, with no fallback for null.
          targetInfo.Ipv4Setup = info.settings.network.IPv4.setup;
        }
        if (info.settings.network.IPv4.IP_address != null) {
          // The configured static address; the address actually in use comes from the status
          // report through GetNetworkStatus.
          targetInfo.Ipv4IpAddress = (info.settings.network.IPv4.IP_address.text == null ? "" : info.settings.network.IPv4.IP_address.text);
        }
        if (info.settings.network.IPv4.subnet_mask != null) {
          targetInfo.Ipv4SubnetMask = (info.settings.network.IPv4.subnet_mask.text == null ? "" : info.settings.network.IPv4.subnet_mask.text);
        }
        if (info.settings.network.IPv4.default_gateway != null) {
          targetInfo.Ipv4DefaultGateway = (info.settings.network.IPv4.default_gateway.text == null ? "" : info.settings.network.IPv4.default_gateway.text);
        }
      }

      //DNS servers
      if (info.settings.network.DNS_servers != null) {
        if (info.settings.network.DNS_servers.from_DHCP != null) {
          // The DHCP flag and the three DNS values are updated independently, so a report with
          // only some of them leaves the rest at earlier values.
          targetInfo.DnsFromDhcp = info.settings.network.DNS_servers.from_DHCP;
        }
        if (info.settings.network.DNS_servers.preferred_server != null) {
          targetInfo.DnsPreferred = (info.settings.network.DNS_servers.preferred_server.text == null ? "" : info.settings.network.DNS_servers.preferred_server.text);
        }
        if (info.settings.network.DNS_servers.alternate_server != null) {
          targetInfo.DnsAlternate = (info.settings.network.DNS_servers.alternate_server.text == null ? "" : info.settings.network.DNS_servers.alternate_server.text);
        }
        if (info.settings.network.DNS_servers.domain_name != null) {
          targetInfo.DnsDomain = (info.settings.network.DNS_servers.domain_name.text == null ? "" : info.settings.network.DNS_servers.domain_name.text);
        }
      }

      /*
      *  Wireless LAN
      */
      if (info.settings.network.wireless_network != null) {
        // The wireless IPv4 block uses its own Wlan fields and never overwrites the wired ones
        // above.
        if (info.settings.network.wireless_network.IPv4 != null) {
          if (info.settings.network.wireless_network.IPv4.setup != null) {
            targetInfo.WlanIpv4Setup = info.settings.network.wireless_network.IPv4.setup;
          }
          if (info.settings.network.wireless_network.IPv4.IP_address != null) {
            targetInfo.WlanIpv4IpAddress = (info.settings.network.wireless_network.IPv4.IP_address.text == null ? "" : info.settings.network.wireless_network.IPv4.IP_address.text);
          }
          if (info.settings.network.wireless_network.IPv4.subnet_mask != null) {
            targetInfo.WlanIpv4SubnetMask = (info.settings.network.wireless_network.IPv4.subnet_mask.text == null ? "" : info.settings.network.wireless_network.IPv4.subnet_mask.text);
          }
          if (info.settings.network.wireless_network.IPv4.default_gateway != null) {
            targetInfo.WlanIpv4DefaultGateway = (info.settings.network.wireless_network.IPv4.default_gateway.text == null ? "" : info.settings.network.wireless_network.IPv4.default_gateway.text);
          }
        }

        // Wireless DNS mirrors the wired DNS block, field for field, into the Wlan fields.
        if (info.settings.network.wireless_network.DNS_servers != null) {
          if (info.settings.network.wireless_network.DNS_servers.from_DHCP != null) {
            targetInfo.WlanDnsFromDhcp = info.settings.network.wireless_network.DNS_servers.from_DHCP;
          }
          if (info.settings.network.wireless_network.DNS_servers.preferred_server != null) {
            targetInfo.WlanDnsPreferred = (info.settings.network.wireless_network.DNS_servers.preferred_server.text == null ? "" : info.settings.network.wireless_network.DNS_servers.preferred_server.text);
          }
          if (info.settings.network.wireless_network.DNS_servers.alternate_server != null) {
            targetInfo.WlanDnsAlternate = (info.settings.network.wireless_network.DNS_servers.alternate_server.text == null ? "" : info.settings.network.wireless_network.DNS_servers.alternate_server.text);
          }
          if (info.settings.network.wireless_network.DNS_servers.domain_name != null) {
            targetInfo.WlanDnsDomain = (info.settings.network.wireless_network.DNS_servers.domain_name.text == null ? "" : info.settings.network.wireless_network.DNS_servers.domain_name.text);
          }
        }

        // The SSID element is stored under WlanEssid; the security fields below are copied as text
        // with "" fallbacks.
        if (info.settings.network.wireless_network.SSID != null) {
          targetInfo.WlanEssid = (info.settings.network.wireless_network.SSID.text == null ? "" : info.settings.network.wireless_network.SSID.text);
        }
        if (info.settings.network.wireless_network.security != null) {
          targetInfo.WlanSecurity = (info.settings.network.wireless_network.security.text == null ? "" : info.settings.network.wireless_network.security.text);
        }
        if (info.settings.network.wireless_network.security_key != null) {
          targetInfo.WlanPassKey = (info.settings.network.wireless_network.security_key.text == null ? "" : info.settings.network.wireless_network.security_key.text);
        }
        if (info.settings.network.wireless_network.security_type != null) {
          targetInfo.WlanKeyType = (info.settings.network.wireless_network.security_type.text == null ? "" : info.settings.network.wireless_network.security_type.text);
        }
        if (info.settings.network.wireless_network.security_index != null) {
          targetInfo.WlanKeyIndex = (info.settings.network.wireless_network.security_index.text == null ? "" : info.settings.network.wireless_network.security_index.text);
        }
      }

      //prior network device
      if (info.settings.network.prior_network_device != null) {
        // The preferred network device is kept as text, with "" when the element has no text.
        targetInfo.PriorityNetDevice = (info.settings.network.prior_network_device.text == null ? "" : info.settings.network.prior_network_device.text);
      }

      //NTP server
      if (info.settings.network.NTP_server != null) {
        if (info.settings.network.NTP_server.from_DHCP != null) {
          targetInfo.NtpFromDhcp = info.settings.network.NTP_server.from_DHCP;
        }
        if (info.settings.network.NTP_server.host_name != null) {
          targetInfo.NtpHostName = (info.settings.network.NTP_server.host_name.text == null ? "" : info.settings.network.NTP_server.host_name.text);
        }
        if (info.settings.network.NTP_server.update_interval != null) {
          // The update interval becomes the value followed by its unit in brackets.
          targetInfo.NtpInterval = Convert.ToString(info.settings.network.NTP_server.update_interval.text) + "[" + info.settings.network.NTP_server.update_interval.unit + "]";
        }
      }

      //network hostname and description
      if (info.settings.network.host_name != null) {
        // Host name and description are read independently of each other.
        targetInfo.NetworkHostName = (info.settings.network.host_name.text == null ? "" : info.settings.network.host_name.text);
      }
      if (info.settings.network.host_description != null) {
        targetInfo.NetworkHostDescription = (info.settings.network.host_description.text == null ? "" : info.settings.network.host_description.text);
      }

      //auto configuration via DHCP
      if (info.settings.network.auto_configuration_via_DHCP != null && info.settings.network.auto_configuration_via_DHCP.enabled != null) {
        // Both the DHCP auto configuration and UPnP need their element and its enabled attribute
        // before the flag is written.
        targetInfo.AutoConfigViaDhcp = info.settings.network.auto_configuration_via_DHCP.enabled;
      }

      //UPnP
      if (info.settings.network.UPnP != null && info.settings.network.UPnP.enabled != null) {
        targetInfo.Upnp = info.settings.network.UPnP.enabled;
      }

      //SNMP
      if (info.settings.network.SNMP != null) {
        if (info.settings.network.SNMP.enabled != null) {
          // SNMP fields are each written only when present; version, names, modes and passwords
          // are kept as text with "" fallbacks.
          targetInfo.SnmpEnabled = info.settings.network.SNMP.enabled;
        }
        if (info.settings.network.SNMP.version != null) {
          targetInfo.SnmpVersion = (info.settings.network.SNMP.version.text == null ? "" : info.settings.network.SNMP.version.text);
        }
        if (info.settings.network.SNMP.community_name_or_user_name != null) {
          targetInfo.SnmpCommunityName = (info.settings.network.SNMP.community_name_or_user_name.text == null ? "" : info.settings.network.SNMP.community_name_or_user_name.text);
        }
        if (info.settings.network.SNMP.access_mode != null) {
          targetInfo.SnmpAccessMode = (info.settings.network.SNMP.access_mode.text == null ? "" : info.settings.network.SNMP.access_mode.text);
        }
        if (info.settings.network.SNMP.authentication != null) {
          targetInfo.SnmpAuthentication = (info.settings.network.SNMP.authentication.text == null ? "" : info.settings.network.SNMP.authentication.text);
        }
        if (info.settings.network.SNMP.authentication_password != null) {
          targetInfo.SnmpAuthenticationPassword = (info.settings.network.SNMP.authentication_password.text == null ? "" : info.settings.network.SNMP.authentication_password.text);
        }
        if (info.settings.network.SNMP.encryption != null) {
          targetInfo.SnmpEncryption = (info.settings.network.SNMP.encryption.text == null ? "" : info.settings.network.SNMP.encryption.text);
        }
        if (info.settings.network.SNMP.encryption_password != null) {
          targetInfo.SnmpEncryptionPassword = (info.settings.network.SNMP.encryption_password.text == null ? "" : info.settings.network.SNMP.encryption_password.text);
        }
        if (info.settings.network.SNMP.TRAP_notification != null && info.settings.network.SNMP.TRAP_notification.enabled != null) {
          targetInfo.TrapNotificationEnabled = info.settings.network.SNMP.TRAP_notification.enabled;
        }
        if (info.settings.network.SNMP.TRAP_destination != null) {
          // The trap destination goes through Convert.ToString rather than the "" fallback used
          // for the other SNMP text.
          targetInfo.TrapDistination = Convert.ToString(info.settings.network.SNMP.TRAP_destination.text);
        }

        if (info.settings.network.SNMP.TRAP_condition != null) {
          if (info.settings.network.SNMP.TRAP_condition.packet_loss_rate != null) {
            // The packet loss threshold becomes the value followed by its unit in brackets.
            targetInfo.TrapPacketLoss = Convert.ToString(info.settings.network.SNMP.TRAP_condition.packet_loss_rate.text) + "[" + info.settings.network.SNMP.TRAP_condition.packet_loss_rate.unit + "]";
          }
          // The filler start trap flag needs both the element and its enabled attribute.
          if (info.settings.network.SNMP.TRAP_condition.filler_start != null && info.settings.network.SNMP.TRAP_condition.filler_start.enabled != null) {
            targetInfo.TrapFillerStartEnabled = info.settings.network.SNMP.TRAP_condition.filler_start.enabled;
          }
        }
      }

      /*
      * Windows file sharing (Samba)
      */
      if (info.settings.network.Windows_file_sharing != null) {
        if (info.settings.network.Windows_file_sharing.enabled != null) {
          // The sharing flag and user are read before the per-purpose storage drives.
          targetInfo.SambaEnabled = info.settings.network.Windows_file_sharing.enabled;
        }
        if (info.settings.network.Windows_file_sharing.user != null) {
          targetInfo.SambaUsername = (info.settings.network.Windows_file_sharing.user.text == null ? "" : info.settings.network.Windows_file_sharing.user.text);
        }

        // The playlist, serial and filler drive names are read separately, so each can be missing
        // on its own.
        if (info.settings.network.Windows_file_sharing.storage_drives != null) {
          if (info.settings.network.Windows_file_sharing.storage_drives.playlist != null) {
            targetInfo.SambaDrivesPlaylist = (info.settings.network.Windows_file_sharing.storage_drives.playlist.text == null ? "" : info.settings.network.Windows_file_sharing.storage_drives.playlist.text);
          }
          if (info.settings.network.Windows_file_sharing.storage_drives.serial != null) {
            targetInfo.SambaDrivesSerial = (info.settings.network.Windows_file_sharing.storage_drives.serial.text == null ? "" : info.settings.network.Windows_file_sharing.storage_drives.serial.text);
          }
          if (info.settings.network.Windows_file_sharing.storage_drives.filler != null) {
            targetInfo.SambaDrivesFiller = (info.settings.network.Windows_file_sharing.storage_drives.filler.text == null ? "" : info.settings.network.Windows_file_sharing.storage_drives.filler.text);
          }
        }
      }

      /*
      * RTP
      */
      if (info.settings.network.RTP != null) {
        if (info.settings.network.RTP.packet_buffering_time != null) {
          // The buffering time becomes the value followed by its unit in brackets.
          targetInfo.RtpBufferTime = Convert.ToString(info.settings.network.RTP.packet_buffering_time.text) + "[" + info.settings.network.RTP.packet_buffering_time.unit + "]";
        }
      }

      /*
      * RTSP
      */
      if (info.settings.network.RTSP != null) {
        // Each RTSP client flag needs its element and its enabled attribute; the four flags are
        // independent.
        if (info.settings.network.RTSP.FEC != null && info.settings.network.RTSP.FEC.enabled != null) {
          targetInfo.RtspClientFecEnabled = info.settings.network.RTSP.FEC.enabled;
        }
        if (info.settings.network.RTSP.keep_alive != null && info.settings.network.RTSP.keep_alive.enabled != null) {
          targetInfo.RtspClientKeepAliveEnabled = info.settings.network.RTSP.keep_alive.enabled;
        }
        if (info.settings.network.RTSP.keep_alive_retry != null && info.settings.network.RTSP.keep_alive_retry.enabled != null) {
          targetInfo.RtspClientKeepAliveRetry = info.settings.network.RTSP.keep_alive_retry.enabled;
        }
        if (info.settings.network.RTSP.error_retry != null && info.settings.network.RTSP.error_retry.enabled != null) {
          targetInfo.RstpClientErrorRetry = info.settings.network.RTSP.error_retry.enabled;
        }
      }

      //proxies
      if (info.settings.network.proxies != null) {
        if (info.settings.network.proxies.host_name != null) {
          // Proxy host, port and exceptions use the reversed ternary form but the same rule: ""
          // when the text is null.
          targetInfo.ProxiesHostName = (info.settings.network.proxies.host_name.text != null ? info.settings.network.proxies.host_name.text : "");
        }

        if (info.settings.network.proxies.port != null) {
          targetInfo.ProxiesPort = (info.settings.network.proxies.port.text != null ? info.settings.network.proxies.port.text : "");
        }

        if (info.settings.network.proxies.exceptions != null) {
          targetInfo.ProxiesExceptions = (info.settings.network.proxies.exceptions.text != null ? info.settings.network.proxies.exceptions.text : "");
        }
      }

      //device network
      if (info.settings.network.DCMCMS != null) {
        // DCMCMS settings are read like the proxies: enabled flag, host, port and user, each only
        // when present.
        if (info.settings.network.DCMCMS.enabled != null) {
          targetInfo.DcmcmsEnabled = (info.settings.network.DCMCMS.enabled != null ? info.settings.network.DCMCMS.enabled : "");
        }

        if (info.settings.network.DCMCMS.host_name != null) {
          targetInfo.DcmcmsHost = (info.settings.network.DCMCMS.host_name.text != null ? info.settings.network.DCMCMS.host_name.text : "");
        }

        if (info.settings.network.DCMCMS.port != null) {
          targetInfo.DcmcmsPort = (info.settings.network.DCMCMS.port.text != null ? info.settings.network.DCMCMS.port.text : "");
        }

        if (info.settings.network.DCMCMS.user != null) {
          targetInfo.DcmcmsUser = (info.settings.network.DCMCMS.user.text != null ? info.settings.network.DCMCMS.user.text : "");
        }
      }
    }

    /// <summary>
    /// The only config reader that returns early when settings or menu is missing, leaving all menu
    /// fields unchanged without a logged exception. Inside local_drive the contents element is read
    /// without a check, so its absence ends the reader there and GetConfig logs it.
    /// </summary>
    public static void GetMenuConfig(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      if (info.settings == null || info.settings.menu == null) return;

      //menu mode
      if (info.settings.menu.mode != null) {
        // The menu mode is kept as text, with "" when the element has no text.
        targetInfo.MenuMode = (info.settings.menu.mode.text == null ? "" : info.settings.menu.mode.text);
      }

      //screen saver
      if (info.settings.menu.screensaver != null) {
        if (info.settings.menu.screensaver.enabled != null) {
          targetInfo.ScreenSaverEnabled = info.settings.menu.screensaver.enabled;
        }
        if (info.settings.menu.screensaver.wait_time != null) {
          // The wait time becomes the value followed by its unit in brackets.
          targetInfo.ScreenSaverWaitTime = Convert.ToString(info.settings.menu.screensaver.wait_time.text) + "[" + info.settings.menu.screensaver.wait_time.unit + "]";
        }
        if (info.settings.menu.screensaver.URL != null) {
          targetInfo.ScreenSaverUrl = (info.settings.menu.screensaver.URL.text == null ? "" : info.settings.menu.screensaver.URL.text);
        }
      }

      //home url
      if (info.settings.menu.home_URL != null) {
        targetInfo.HomeUrl = (info.settings.menu.home_URL.text == null ? "" : info.settings.menu.home_URL.text);
      }

      //local drive
      if (info.settings.menu.local_drive != null) {
        if (info.settings.menu.local_drive.root_directory != null) {
          // Root directory, contents path and display order are text; the sort preference and
          // visibility flags below are raw enabled strings.
          targetInfo.LocalRootDirectory = (info.settings.menu.local_drive.root_directory.text == null ? "" : info.settings.menu.local_drive.root_directory.text);
        }
        if (info.settings.menu.local_drive.contents_path != null) {
          targetInfo.LocalDrive = (info.settings.menu.local_drive.contents_path.text == null ? "" : info.settings.menu.local_drive.contents_path.text);
        }
        if (info.settings.menu.local_drive.display_order != null) {
          targetInfo.LocalSortType = (info.settings.menu.local_drive.display_order.text == null ? "" : info.settings.menu.local_drive.display_order.text);
        }
        if (info.settings.menu.local_drive.preference_to_directories != null && info.settings.menu.local_drive.preference_to_directories.enabled != null) {
          targetInfo.LocalSortPriorityDirectory = info.settings.menu.local_drive.preference_to_directories.enabled;
        }
        // One visibility flag per content kind, each needing its own element and enabled
        // attribute.
        if (info.settings.menu.local_drive.contents.video != null && info.settings.menu.local_drive.contents.video.enabled != null) {
          targetInfo.LocalVisibleVideo = info.settings.menu.local_drive.contents.video.enabled;
        }
        if (info.settings.menu.local_drive.contents.audio != null && info.settings.menu.local_drive.contents.audio.enabled != null) {
          targetInfo.LocalVisibleAudio = info.settings.menu.local_drive.contents.audio.enabled;
        }
        if (info.settings.menu.local_drive.contents.still_image != null && info.settings.menu.local_drive.contents.still_image.enabled != null) {
          targetInfo.LocalVisibleStill = info.settings.menu.local_drive.contents.still_image.enabled;
        }
        if (info.settings.menu.local_drive.contents.flash != null && info.settings.menu.local_drive.contents.flash.enabled != null) {
          targetInfo.LocalVisibleFlash = info.settings.menu.local_drive.contents.flash.enabled;
        }
        if (info.settings.menu.local_drive.contents.HTML != null && info.settings.menu.local_drive.contents.HTML.enabled != null) {
          targetInfo.LocalVisibleHtml = info.settings.menu.local_drive.contents.HTML.enabled;
        }
        if (info.settings.menu.local_drive.contents.SMIL != null && info.settings.menu.local_drive.contents.SMIL.enabled != null) {
          targetInfo.LocalVisibleSmil = info.settings.menu.local_drive.contents.SMIL.enabled;
        }
        if (info.settings.menu.local_drive.contents.schedule != null && info.settings.menu.local_drive.contents.schedule.enabled != null) {
          targetInfo.LocalVisibleSchedule = info.settings.menu.local_drive.contents.schedule.enabled;
        }
      }
    }

    /// <summary>
    /// Expects settings.playback to exist, and closed_caption.relay_server when closed_caption
    /// exists; a missing one ends this reader through GetConfig's catch.
    /// </summary>
    public static void GetPlaybackConfig(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      //dolby digital decoding
      if (info.settings.playback.Dolby_Digital_decoding != null) {
        // The Dolby Digital setting is kept as text, with "" when the element has no text.
        targetInfo.DolbyDigital = (info.settings.playback.Dolby_Digital_decoding.text == null ? "" : info.settings.playback.Dolby_Digital_decoding.text);
      }

      //volume
      if (info.settings.playback.volume != null) {
        // Left and right volumes are separate fields, each written only when its element exists.
        if (info.settings.playback.volume.left != null) {
          targetInfo.VolumeLeft = (info.settings.playback.volume.left.text == null ? "" : info.settings.playback.volume.left.text);
        }
        if (info.settings.playback.volume.right != null) {
          targetInfo.VolumeRight = (info.settings.playback.volume.right.text == null ? "" : info.settings.playback.volume.right.text);
        }
      }

      //video frame durataion no signal
      if (info.settings.playback.video_frame_during_no_signal != null) {
        // The frame shown while there is no signal is kept as text.
        targetInfo.VideoFrameDurationNoSignal = (info.settings.playback.video_frame_during_no_signal.text == null ? "" : info.settings.playback.video_frame_during_no_signal.text);
      }

      //osd
      if (info.settings.playback.OSD != null) {
        if (info.settings.playback.OSD.mode != null) {
          targetInfo.OsdMode = (info.settings.playback.OSD.mode.text == null ? "" : info.settings.playback.OSD.mode.text);
        }

        if (info.settings.playback.OSD.display_time != null) {
          // The OSD display time becomes the value followed by its unit in brackets.
          targetInfo.OsdTime = Convert.ToString(info.settings.playback.OSD.display_time.text) + "[" + info.settings.playback.OSD.display_time.unit + "]";
        }
      }

      //sync
      if (info.settings.playback.synchronous_playback != null) {
        // Synchronous playback settings are each optional: mode, frame after seek, multicast
        // address and port.
        if (info.settings.playback.synchronous_playback.mode != null) {
          targetInfo.SyncMode = (info.settings.playback.synchronous_playback.mode.text == null ? "" : info.settings.playback.synchronous_playback.mode.text);
        }

        if (info.settings.playback.synchronous_playback.video_frame_after_seek != null) {
          targetInfo.SyncPausePosition = (info.settings.playback.synchronous_playback.video_frame_after_seek.text == null ? "" : info.settings.playback.synchronous_playback.video_frame_after_seek.text);
        }

        if (info.settings.playback.synchronous_playback.multicast_address != null) {
          targetInfo.SyncStartMulticast = (info.settings.playback.synchronous_playback.multicast_address.text == null ? "" : info.settings.playback.synchronous_playback.multicast_address.text);
        }

        if (info.settings.playback.synchronous_playback.port != null) {
          targetInfo.SyncStartPort = (info.settings.playback.synchronous_playback.port.text == null ? "" : info.settings.playback.synchronous_playback.port.text);
        }
      }

      //jump time
      if (info.settings.playback.jump_time != null) {
        // The jump time becomes the value followed by its unit in brackets.
        targetInfo.JumpTime = Convert.ToString(info.settings.playback.jump_time.text) + "[" + info.settings.playback.jump_time.unit + "]";
      }

      //error popup
      if (info.settings.playback.error_popup != null) {
        // The error popup setting is kept as text.
        targetInfo.PopupError = (info.settings.playback.error_popup.text == null ? "" : info.settings.playback.error_popup.text);
      }

      //closed caption
      if (info.settings.playback.closed_caption != null) {
        if (info.settings.playback.closed_caption.mode != null) {
          targetInfo.ClosedCaptionType = (info.settings.playback.closed_caption.mode.text == null ? "" : info.settings.playback.closed_caption.mode.text);
        }

        if (info.settings.playback.closed_caption.relay_server.enabled != null) {
          // The relay server flag is read from the relay_server element without its own presence
          // check.
          targetInfo.ClosedCaptionRelaySvr = info.settings.playback.closed_caption.relay_server.enabled;
        }
      }
    }

    /// <summary>
    /// Expects settings.serial to exist; COM, control and logging are each optional and are read in
    /// that order.
    /// </summary>
    public static void GetSerialConfig(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      //serial com
      if (info.settings.serial.COM != null) {
        if (info.settings.serial.COM.function != null) {
          targetInfo.SerialFunction = (info.settings.serial.COM.function.text == null ? "" : info.settings.serial.COM.function.text);
        }
        if (info.settings.serial.COM.remote_serial != null) {
          // These are configured remote serial values; the live connection state and peers come
          // from the status report in GetGeneralStatus.
          if (info.settings.serial.COM.remote_serial.connection != null) {
            targetInfo.RemoteSerialConnection = (info.settings.serial.COM.remote_serial.connection.text == null ? "" : info.settings.serial.COM.remote_serial.connection.text);
          }
          if (info.settings.serial.COM.remote_serial.host_name != null) {
            targetInfo.RemoteSerialHostName = (info.settings.serial.COM.remote_serial.host_name.text == null ? "" : info.settings.serial.COM.remote_serial.host_name.text);
          }
          if (info.settings.serial.COM.remote_serial.host_port_number != null) {
            targetInfo.RemoteSerialHostPortNumber = (info.settings.serial.COM.remote_serial.host_port_number.text == null ? "" : info.settings.serial.COM.remote_serial.host_port_number.text);
          }
          if (info.settings.serial.COM.remote_serial.listen_port_number != null) {
            targetInfo.RemoteSerialListenPortNumber = (info.settings.serial.COM.remote_serial.listen_port_number.text == null ? "" : info.settings.serial.COM.remote_serial.listen_port_number.text);
          }
          if (info.settings.serial.COM.remote_serial.protocol != null) {
            targetInfo.RemoteSerialProtocol = (info.settings.serial.COM.remote_serial.protocol.text == null ? "" : info.settings.serial.COM.remote_serial.protocol.text);
          }
        }
        // Baud rate, data bits, parity, stop bits and flow control are all kept as text, not
        // parsed to numbers.
        if (info.settings.serial.COM.baud_rate != null) {
          targetInfo.BaudRate = (info.settings.serial.COM.baud_rate.text == null ? "" : info.settings.serial.COM.baud_rate.text);
        }
        if (info.settings.serial.COM.data_bits != null) {
          targetInfo.DataBits = (info.settings.serial.COM.data_bits.text == null ? "" : info.settings.serial.COM.data_bits.text);
        }
        if (info.settings.serial.COM.parity != null) {
          targetInfo.Parity = (info.settings.serial.COM.parity.text == null ? "" : info.settings.serial.COM.parity.text);
        }
        if (info.settings.serial.COM.stop_bits != null) {
          targetInfo.StopBits = (info.settings.serial.COM.stop_bits.text == null ? "" : info.settings.serial.COM.stop_bits.text);
        }
        if (info.settings.serial.COM.flow_control != null) {
          targetInfo.FlowControl = (info.settings.serial.COM.flow_control.text == null ? "" : info.settings.serial.COM.flow_control.text);
        }
      }

      //serial control
      if (info.settings.serial.control != null) {
        if (info.settings.serial.control.storage_drive != null) {
          // The control drive and listen port are text; the network control flag is the raw
          // enabled attribute.
          targetInfo.ControlDrive = (info.settings.serial.control.storage_drive.text == null ? "" : info.settings.serial.control.storage_drive.text);
        }
        if (info.settings.serial.control.network_control != null && info.settings.serial.control.network_control.enabled != null) {
          targetInfo.ControlNetControlEnabled = info.settings.serial.control.network_control.enabled;
        }
        if (info.settings.serial.control.listen_port_number != null) {
          targetInfo.ControlNetControlListenPortNumber = (info.settings.serial.control.listen_port_number.text == null ? "" : info.settings.serial.control.listen_port_number.text);
        }
        if (info.settings.serial.control.playback_command_delay != null) {
          // The playback command delay becomes the value followed by its unit in brackets.
          targetInfo.PlDelay = Convert.ToString(info.settings.serial.control.playback_command_delay.text) + "[" + info.settings.serial.control.playback_command_delay.unit + "]";
        }
        if (info.settings.serial.control.seamless_playback != null) {
          // The seamless playback flag falls back to "" when the attribute is missing.
          targetInfo.ControlSeamlessPlayback = (info.settings.serial.control.seamless_playback.enabled == null ? "" : info.settings.serial.control.seamless_playback.enabled);
        }
        if (info.settings.serial.control.operation_mode != null) {
          targetInfo.OperationMode = (info.settings.serial.control.operation_mode.text == null ? "" : info.settings.serial.control.operation_mode.text);
        }
      }

      //serial logging
      if (info.settings.serial.logging != null && info.settings.serial.logging.enabled != null) {
        targetInfo.SerialLogging = info.settings.serial.logging.enabled;
      }
    }

    /// <summary>
    /// Expects settings.video to exist. The HDMI, composite and component output texts are copied
    /// as is, without the "" fallback used for the other video settings.
    /// </summary>
    public static void GetVideoConfig(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      //video output
      if (info.settings.video.HDMI != null && info.settings.video.HDMI.output != null) {
        targetInfo.VideoOutputHDMI = info.settings.video.HDMI.output.text;
      }

      if (info.settings.video.composite != null && info.settings.video.composite.output != null) {
        targetInfo.VideoOutputComposite = info.settings.video.composite.output.text;
      }

      if (info.settings.video.component != null && info.settings.video.component.output != null) {
        targetInfo.VideoOutputComponent = info.settings.video.component.output.text;
      }

      //aspect ratio, aspect conversion
      if (info.settings.video.aspect_ratio != null) {
        // Aspect ratio and aspect conversion are independent text settings.
        targetInfo.VideoAspectRatio = (info.settings.video.aspect_ratio.text == null ? "" : info.settings.video.aspect_ratio.text);
      }
      if (info.settings.video.aspect_conversion != null) {
        targetInfo.VideoAspectConvert = (info.settings.video.aspect_conversion.text == null ? "" : info.settings.video.aspect_conversion.text);
      }

      //HDMI setting
      if (info.settings.video.HDMI != null) {
        //color spcace
        if (info.settings.video.HDMI.color_space != null) {
          targetInfo.VideoHdmiColorSpace = (info.settings.video.HDMI.color_space.text == null ? "" : info.settings.video.HDMI.color_space.text);
        }

        //rgb range
        if (info.settings.video.HDMI.RGB_range != null) {
          targetInfo.VideoRgbRange = (info.settings.video.HDMI.RGB_range.text == null ? "" : info.settings.video.HDMI.RGB_range.text);
        }
      }

      //osd
      if (info.settings.video.OSD != null) {
        //background color
        if (info.settings.video.OSD.background_color != null) {
          // BitConverter.ToString renders the byte array as upper-case hex pairs joined by
          // hyphens, e.g. bytes 0x12, 0xAB, 0x00 give 12-AB-00.
          targetInfo.VideoOsdBgColor = BitConverter.ToString(info.settings.video.OSD.background_color.text);
        }

        //color depth
        if (info.settings.video.OSD.color_depth != null) {
          // The OSD colour depth is kept as text.
          targetInfo.VideoOSdColorDepth = (info.settings.video.OSD.color_depth.text == null ? "" : info.settings.video.OSD.color_depth.text);
        }
      }
    }

    /// <summary>
    /// Copies the schedule file, initial channel, contents storage drive, home content and the 99
    /// numbered channel slots ch_01 to ch_99 into matching numbered fields. settings.channel and
    /// channel.contents must exist, and inside a present channel both title and URL must exist;
    /// otherwise the NullReferenceException ends this reader at that channel and the remaining
    /// channels keep their old values.
    /// </summary>
    public static void GetChannelConfig(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      //schedule
      if (info.settings.channel.schedule_file != null) {
        // The schedule file and initial channel are text, with "" when an element has no text.
        targetInfo.ScheduleFile = (info.settings.channel.schedule_file.text == null ? "" : info.settings.channel.schedule_file.text);
      }

      //initial channel
      if (info.settings.channel.initial_channel != null) {
        targetInfo.InitialChannel = (info.settings.channel.initial_channel.text == null ? "" : info.settings.channel.initial_channel.text);
      }

      //contents storage
      if (info.settings.channel.contents.storage_drive != null) {
        targetInfo.ContentsStorageDrive = (info.settings.channel.contents.storage_drive.text == null ? "" : info.settings.channel.contents.storage_drive.text);
      }

      //contents
      if (info.settings.channel.contents.home != null) {
        // Home title and URL are checked one by one, unlike the numbered channels below.
        if (info.settings.channel.contents.home.title != null) {
          targetInfo.ContentDefaultTitle = (info.settings.channel.contents.home.title.text == null ? "" : info.settings.channel.contents.home.title.text);
        }
        if (info.settings.channel.contents.home.URL != null) {
          targetInfo.ContentDefaultUrl = (info.settings.channel.contents.home.URL.text == null ? "" : info.settings.channel.contents.home.URL.text);
        }
      }
      // Each numbered channel is written only when its element exists, so a channel removed from
      // the settings keeps its earlier title and URL in TargetInfo.
      if (info.settings.channel.contents.ch_01 != null) {
        targetInfo.Title01 = (info.settings.channel.contents.ch_01.title.text == null ? "" : info.settings.channel.contents.ch_01.title.text);
        targetInfo.Url01 = (info.settings.channel.contents.ch_01.URL.text == null ? "" : info.settings.channel.contents.ch_01.URL.text);
      }
      if (info.settings.channel.contents.ch_02 != null) {
        targetInfo.Title02 = (info.settings.channel.contents.ch_02.title.text == null ? "" : info.settings.channel.contents.ch_02.title.text);
        targetInfo.Url02 = (info.settings.channel.contents.ch_02.URL.text == null ? "" : info.settings.channel.contents.ch_02.URL.text);
      }
      if (info.settings.channel.contents.ch_03 != null) {
        targetInfo.Title03 = (info.settings.channel.contents.ch_03.title.text == null ? "" : info.settings.channel.contents.ch_03.title.text);
        targetInfo.Url03 = (info.settings.channel.contents.ch_03.URL.text == null ? "" : info.settings.channel.contents.ch_03.URL.text);
      }
      if (info.settings.channel.contents.ch_04 != null) {
        targetInfo.Title04 = (info.settings.channel.contents.ch_04.title.text == null ? "" : info.settings.channel.contents.ch_04.title.text);
        targetInfo.Url04 = (info.settings.channel.contents.ch_04.URL.text == null ? "" : info.settings.channel.contents.ch_04.URL.text);
      }
      if (info.settings.channel.contents.ch_05 != null) {
        targetInfo.Title05 = (info.settings.channel.contents.ch_05.title.text == null ? "" : info.settings.channel.contents.ch_05.title.text);
        targetInfo.Url05 = (info.settings.channel.contents.ch_05.URL.text == null ? "" : info.settings.channel.contents.ch_05.URL.text);
      }
      if (info.settings.channel.contents.ch_06 != null) {
        targetInfo.Title06 = (info.settings.channel.contents.ch_06.title.text == null ? "" : info.settings.channel.contents.ch_06.title.text);
        targetInfo.Url06 = (info.settings.channel.contents.ch_06.URL.text == null ? "" : info.settings.channel.contents.ch_06.URL.text);
      }
      if (info.settings.channel.contents.ch_07 != null) {
        targetInfo.Title07 = (info.settings.channel.contents.ch_07.title.text == null ? "" : info.settings.channel.contents.ch_07.title.text);
        targetInfo.Url07 = (info.settings.channel.contents.ch_07.URL.text == null ? "" : info.settings.channel.contents.ch_07.URL.text);
      }
      if (info.settings.channel.contents.ch_08 != null) {
        targetInfo.Title08 = (info.settings.channel.contents.ch_08.title.text == null ? "" : info.settings.channel.contents.ch_08.title.text);
        targetInfo.Url08 = (info.settings.channel.contents.ch_08.URL.text == null ? "" : info.settings.channel.contents.ch_08.URL.text);
      }
      if (info.settings.channel.contents.ch_09 != null) {
        targetInfo.Title09 = (info.settings.channel.contents.ch_09.title.text == null ? "" : info.settings.channel.contents.ch_09.title.text);
        targetInfo.Url09 = (info.settings.channel.contents.ch_09.URL.text == null ? "" : info.settings.channel.contents.ch_09.URL.text);
      }
      // Slot numbers are two-digit and map one-to-one to the TitleNN and UrlNN fields; each slot
      // is written out separately, with no loop or index.
      if (info.settings.channel.contents.ch_10 != null) {
        targetInfo.Title10 = (info.settings.channel.contents.ch_10.title.text == null ? "" : info.settings.channel.contents.ch_10.title.text);
        targetInfo.Url10 = (info.settings.channel.contents.ch_10.URL.text == null ? "" : info.settings.channel.contents.ch_10.URL.text);
      }
      if (info.settings.channel.contents.ch_11 != null) {
        targetInfo.Title11 = (info.settings.channel.contents.ch_11.title.text == null ? "" : info.settings.channel.contents.ch_11.title.text);
        targetInfo.Url11 = (info.settings.channel.contents.ch_11.URL.text == null ? "" : info.settings.channel.contents.ch_11.URL.text);
      }
      if (info.settings.channel.contents.ch_12 != null) {
        targetInfo.Title12 = (info.settings.channel.contents.ch_12.title.text == null ? "" : info.settings.channel.contents.ch_12.title.text);
        targetInfo.Url12 = (info.settings.channel.contents.ch_12.URL.text == null ? "" : info.settings.channel.contents.ch_12.URL.text);
      }
      if (info.settings.channel.contents.ch_13 != null) {
        targetInfo.Title13 = (info.settings.channel.contents.ch_13.title.text == null ? "" : info.settings.channel.contents.ch_13.title.text);
        targetInfo.Url13 = (info.settings.channel.contents.ch_13.URL.text == null ? "" : info.settings.channel.contents.ch_13.URL.text);
      }
      if (info.settings.channel.contents.ch_14 != null) {
        targetInfo.Title14 = (info.settings.channel.contents.ch_14.title.text == null ? "" : info.settings.channel.contents.ch_14.title.text);
        targetInfo.Url14 = (info.settings.channel.contents.ch_14.URL.text == null ? "" : info.settings.channel.contents.ch_14.URL.text);
      }
      if (info.settings.channel.contents.ch_15 != null) {
        targetInfo.Title15 = (info.settings.channel.contents.ch_15.title.text == null ? "" : info.settings.channel.contents.ch_15.title.text);
        targetInfo.Url15 = (info.settings.channel.contents.ch_15.URL.text == null ? "" : info.settings.channel.contents.ch_15.URL.text);
      }
      if (info.settings.channel.contents.ch_16 != null) {
        targetInfo.Title16 = (info.settings.channel.contents.ch_16.title.text == null ? "" : info.settings.channel.contents.ch_16.title.text);
        targetInfo.Url16 = (info.settings.channel.contents.ch_16.URL.text == null ? "" : info.settings.channel.contents.ch_16.URL.text);
      }
      if (info.settings.channel.contents.ch_17 != null) {
        targetInfo.Title17 = (info.settings.channel.contents.ch_17.title.text == null ? "" : info.settings.channel.contents.ch_17.title.text);
        targetInfo.Url17 = (info.settings.channel.contents.ch_17.URL.text == null ? "" : info.settings.channel.contents.ch_17.URL.text);
      }
      if (info.settings.channel.contents.ch_18 != null) {
        targetInfo.Title18 = (info.settings.channel.contents.ch_18.title.text == null ? "" : info.settings.channel.contents.ch_18.title.text);
        targetInfo.Url18 = (info.settings.channel.contents.ch_18.URL.text == null ? "" : info.settings.channel.contents.ch_18.URL.text);
      }
      if (info.settings.channel.contents.ch_19 != null) {
        targetInfo.Title19 = (info.settings.channel.contents.ch_19.title.text == null ? "" : info.settings.channel.contents.ch_19.title.text);
        targetInfo.Url19 = (info.settings.channel.contents.ch_19.URL.text == null ? "" : info.settings.channel.contents.ch_19.URL.text);
      }
      if (info.settings.channel.contents.ch_20 != null) {
        targetInfo.Title20 = (info.settings.channel.contents.ch_20.title.text == null ? "" : info.settings.channel.contents.ch_20.title.text);
        targetInfo.Url20 = (info.settings.channel.contents.ch_20.URL.text == null ? "" : info.settings.channel.contents.ch_20.URL.text);
      }
      if (info.settings.channel.contents.ch_21 != null) {
        targetInfo.Title21 = (info.settings.channel.contents.ch_21.title.text == null ? "" : info.settings.channel.contents.ch_21.title.text);
        targetInfo.Url21 = (info.settings.channel.contents.ch_21.URL.text == null ? "" : info.settings.channel.contents.ch_21.URL.text);
      }
      if (info.settings.channel.contents.ch_22 != null) {
        targetInfo.Title22 = (info.settings.channel.contents.ch_22.title.text == null ? "" : info.settings.channel.contents.ch_22.title.text);
        targetInfo.Url22 = (info.settings.channel.contents.ch_22.URL.text == null ? "" : info.settings.channel.contents.ch_22.URL.text);
      }
      if (info.settings.channel.contents.ch_23 != null) {
        targetInfo.Title23 = (info.settings.channel.contents.ch_23.title.text == null ? "" : info.settings.channel.contents.ch_23.title.text);
        targetInfo.Url23 = (info.settings.channel.contents.ch_23.URL.text == null ? "" : info.settings.channel.contents.ch_23.URL.text);
      }
      if (info.settings.channel.contents.ch_24 != null) {
        targetInfo.Title24 = (info.settings.channel.contents.ch_24.title.text == null ? "" : info.settings.channel.contents.ch_24.title.text);
        targetInfo.Url24 = (info.settings.channel.contents.ch_24.URL.text == null ? "" : info.settings.channel.contents.ch_24.URL.text);
      }
      if (info.settings.channel.contents.ch_25 != null) {
        targetInfo.Title25 = (info.settings.channel.contents.ch_25.title.text == null ? "" : info.settings.channel.contents.ch_25.title.text);
        targetInfo.Url25 = (info.settings.channel.contents.ch_25.URL.text == null ? "" : info.settings.channel.contents.ch_25.URL.text);
      }
      if (info.settings.channel.contents.ch_26 != null) {
        targetInfo.Title26 = (info.settings.channel.contents.ch_26.title.text == null ? "" : info.settings.channel.contents.ch_26.title.text);
        targetInfo.Url26 = (info.settings.channel.contents.ch_26.URL.text == null ? "" : info.settings.channel.contents.ch_26.URL.text);
      }
      if (info.settings.channel.contents.ch_27 != null) {
        targetInfo.Title27 = (info.settings.channel.contents.ch_27.title.text == null ? "" : info.settings.channel.contents.ch_27.title.text);
        targetInfo.Url27 = (info.settings.channel.contents.ch_27.URL.text == null ? "" : info.settings.channel.contents.ch_27.URL.text);
      }
      if (info.settings.channel.contents.ch_28 != null) {
        targetInfo.Title28 = (info.settings.channel.contents.ch_28.title.text == null ? "" : info.settings.channel.contents.ch_28.title.text);
        targetInfo.Url28 = (info.settings.channel.contents.ch_28.URL.text == null ? "" : info.settings.channel.contents.ch_28.URL.text);
      }
      if (info.settings.channel.contents.ch_29 != null) {
        targetInfo.Title29 = (info.settings.channel.contents.ch_29.title.text == null ? "" : info.settings.channel.contents.ch_29.title.text);
        targetInfo.Url29 = (info.settings.channel.contents.ch_29.URL.text == null ? "" : info.settings.channel.contents.ch_29.URL.text);
      }
      if (info.settings.channel.contents.ch_30 != null) {
        targetInfo.Title30 = (info.settings.channel.contents.ch_30.title.text == null ? "" : info.settings.channel.contents.ch_30.title.text);
        targetInfo.Url30 = (info.settings.channel.contents.ch_30.URL.text == null ? "" : info.settings.channel.contents.ch_30.URL.text);
      }
      if (info.settings.channel.contents.ch_31 != null) {
        targetInfo.Title31 = (info.settings.channel.contents.ch_31.title.text == null ? "" : info.settings.channel.contents.ch_31.title.text);
        targetInfo.Url31 = (info.settings.channel.contents.ch_31.URL.text == null ? "" : info.settings.channel.contents.ch_31.URL.text);
      }
      if (info.settings.channel.contents.ch_32 != null) {
        targetInfo.Title32 = (info.settings.channel.contents.ch_32.title.text == null ? "" : info.settings.channel.contents.ch_32.title.text);
        targetInfo.Url32 = (info.settings.channel.contents.ch_32.URL.text == null ? "" : info.settings.channel.contents.ch_32.URL.text);
      }
      if (info.settings.channel.contents.ch_33 != null) {
        targetInfo.Title33 = (info.settings.channel.contents.ch_33.title.text == null ? "" : info.settings.channel.contents.ch_33.title.text);
        targetInfo.Url33 = (info.settings.channel.contents.ch_33.URL.text == null ? "" : info.settings.channel.contents.ch_33.URL.text);
      }
      if (info.settings.channel.contents.ch_34 != null) {
        targetInfo.Title34 = (info.settings.channel.contents.ch_34.title.text == null ? "" : info.settings.channel.contents.ch_34.title.text);
        targetInfo.Url34 = (info.settings.channel.contents.ch_34.URL.text == null ? "" : info.settings.channel.contents.ch_34.URL.text);
      }
      if (info.settings.channel.contents.ch_35 != null) {
        targetInfo.Title35 = (info.settings.channel.contents.ch_35.title.text == null ? "" : info.settings.channel.contents.ch_35.title.text);
        targetInfo.Url35 = (info.settings.channel.contents.ch_35.URL.text == null ? "" : info.settings.channel.contents.ch_35.URL.text);
      }
      if (info.settings.channel.contents.ch_36 != null) {
        targetInfo.Title36 = (info.settings.channel.contents.ch_36.title.text == null ? "" : info.settings.channel.contents.ch_36.title.text);
        targetInfo.Url36 = (info.settings.channel.contents.ch_36.URL.text == null ? "" : info.settings.channel.contents.ch_36.URL.text);
      }
      if (info.settings.channel.contents.ch_37 != null) {
        targetInfo.Title37 = (info.settings.channel.contents.ch_37.title.text == null ? "" : info.settings.channel.contents.ch_37.title.text);
        targetInfo.Url37 = (info.settings.channel.contents.ch_37.URL.text == null ? "" : info.settings.channel.contents.ch_37.URL.text);
      }
      if (info.settings.channel.contents.ch_38 != null) {
        targetInfo.Title38 = (info.settings.channel.contents.ch_38.title.text == null ? "" : info.settings.channel.contents.ch_38.title.text);
        targetInfo.Url38 = (info.settings.channel.contents.ch_38.URL.text == null ? "" : info.settings.channel.contents.ch_38.URL.text);
      }
      if (info.settings.channel.contents.ch_39 != null) {
        targetInfo.Title39 = (info.settings.channel.contents.ch_39.title.text == null ? "" : info.settings.channel.contents.ch_39.title.text);
        targetInfo.Url39 = (info.settings.channel.contents.ch_39.URL.text == null ? "" : info.settings.channel.contents.ch_39.URL.text);
      }
      if (info.settings.channel.contents.ch_40 != null) {
        targetInfo.Title40 = (info.settings.channel.contents.ch_40.title.text == null ? "" : info.settings.channel.contents.ch_40.title.text);
        targetInfo.Url40 = (info.settings.channel.contents.ch_40.URL.text == null ? "" : info.settings.channel.contents.ch_40.URL.text);
      }
      if (info.settings.channel.contents.ch_41 != null) {
        targetInfo.Title41 = (info.settings.channel.contents.ch_41.title.text == null ? "" : info.settings.channel.contents.ch_41.title.text);
        targetInfo.Url41 = (info.settings.channel.contents.ch_41.URL.text == null ? "" : info.settings.channel.contents.ch_41.URL.text);
      }
      if (info.settings.channel.contents.ch_42 != null) {
        targetInfo.Title42 = (info.settings.channel.contents.ch_42.title.text == null ? "" : info.settings.channel.contents.ch_42.title.text);
        targetInfo.Url42 = (info.settings.channel.contents.ch_42.URL.text == null ? "" : info.settings.channel.contents.ch_42.URL.text);
      }
      if (info.settings.channel.contents.ch_43 != null) {
        targetInfo.Title43 = (info.settings.channel.contents.ch_43.title.text == null ? "" : info.settings.channel.contents.ch_43.title.text);
        targetInfo.Url43 = (info.settings.channel.contents.ch_43.URL.text == null ? "" : info.settings.channel.contents.ch_43.URL.text);
      }
      if (info.settings.channel.contents.ch_44 != null) {
        targetInfo.Title44 = (info.settings.channel.contents.ch_44.title.text == null ? "" : info.settings.channel.contents.ch_44.title.text);
        targetInfo.Url44 = (info.settings.channel.contents.ch_44.URL.text == null ? "" : info.settings.channel.contents.ch_44.URL.text);
      }
      if (info.settings.channel.contents.ch_45 != null) {
        targetInfo.Title45 = (info.settings.channel.contents.ch_45.title.text == null ? "" : info.settings.channel.contents.ch_45.title.text);
        targetInfo.Url45 = (info.settings.channel.contents.ch_45.URL.text == null ? "" : info.settings.channel.contents.ch_45.URL.text);
      }
      if (info.settings.channel.contents.ch_46 != null) {
        targetInfo.Title46 = (info.settings.channel.contents.ch_46.title.text == null ? "" : info.settings.channel.contents.ch_46.title.text);
        targetInfo.Url46 = (info.settings.channel.contents.ch_46.URL.text == null ? "" : info.settings.channel.contents.ch_46.URL.text);
      }
      if (info.settings.channel.contents.ch_47 != null) {
        targetInfo.Title47 = (info.settings.channel.contents.ch_47.title.text == null ? "" : info.settings.channel.contents.ch_47.title.text);
        targetInfo.Url47 = (info.settings.channel.contents.ch_47.URL.text == null ? "" : info.settings.channel.contents.ch_47.URL.text);
      }
      if (info.settings.channel.contents.ch_48 != null) {
        targetInfo.Title48 = (info.settings.channel.contents.ch_48.title.text == null ? "" : info.settings.channel.contents.ch_48.title.text);
        targetInfo.Url48 = (info.settings.channel.contents.ch_48.URL.text == null ? "" : info.settings.channel.contents.ch_48.URL.text);
      }
      if (info.settings.channel.contents.ch_49 != null) {
        targetInfo.Title49 = (info.settings.channel.contents.ch_49.title.text == null ? "" : info.settings.channel.contents.ch_49.title.text);
        targetInfo.Url49 = (info.settings.channel.contents.ch_49.URL.text == null ? "" : info.settings.channel.contents.ch_49.URL.text);
      }
      // The same pattern holds for every slot; a failure here leaves channels 50 to 99 untouched
      // for this call.
      if (info.settings.channel.contents.ch_50 != null) {
        targetInfo.Title50 = (info.settings.channel.contents.ch_50.title.text == null ? "" : info.settings.channel.contents.ch_50.title.text);
        targetInfo.Url50 = (info.settings.channel.contents.ch_50.URL.text == null ? "" : info.settings.channel.contents.ch_50.URL.text);
      }
      if (info.settings.channel.contents.ch_51 != null) {
        targetInfo.Title51 = (info.settings.channel.contents.ch_51.title.text == null ? "" : info.settings.channel.contents.ch_51.title.text);
        targetInfo.Url51 = (info.settings.channel.contents.ch_51.URL.text == null ? "" : info.settings.channel.contents.ch_51.URL.text);
      }
      if (info.settings.channel.contents.ch_52 != null) {
        targetInfo.Title52 = (info.settings.channel.contents.ch_52.title.text == null ? "" : info.settings.channel.contents.ch_52.title.text);
        targetInfo.Url52 = (info.settings.channel.contents.ch_52.URL.text == null ? "" : info.settings.channel.contents.ch_52.URL.text);
      }
      if (info.settings.channel.contents.ch_53 != null) {
        targetInfo.Title53 = (info.settings.channel.contents.ch_53.title.text == null ? "" : info.settings.channel.contents.ch_53.title.text);
        targetInfo.Url53 = (info.settings.channel.contents.ch_53.URL.text == null ? "" : info.settings.channel.contents.ch_53.URL.text);
      }
      if (info.settings.channel.contents.ch_54 != null) {
        targetInfo.Title54 = (info.settings.channel.contents.ch_54.title.text == null ? "" : info.settings.channel.contents.ch_54.title.text);
        targetInfo.Url54 = (info.settings.channel.contents.ch_54.URL.text == null ? "" : info.settings.channel.contents.ch_54.URL.text);
      }
      if (info.settings.channel.contents.ch_55 != null) {
        targetInfo.Title55 = (info.settings.channel.contents.ch_55.title.text == null ? "" : info.settings.channel.contents.ch_55.title.text);
        targetInfo.Url55 = (info.settings.channel.contents.ch_55.URL.text == null ? "" : info.settings.channel.contents.ch_55.URL.text);
      }
      if (info.settings.channel.contents.ch_56 != null) {
        targetInfo.Title56 = (info.settings.channel.contents.ch_56.title.text == null ? "" : info.settings.channel.contents.ch_56.title.text);
        targetInfo.Url56 = (info.settings.channel.contents.ch_56.URL.text == null ? "" : info.settings.channel.contents.ch_56.URL.text);
      }
      if (info.settings.channel.contents.ch_57 != null) {
        targetInfo.Title57 = (info.settings.channel.contents.ch_57.title.text == null ? "" : info.settings.channel.contents.ch_57.title.text);
        targetInfo.Url57 = (info.settings.channel.contents.ch_57.URL.text == null ? "" : info.settings.channel.contents.ch_57.URL.text);
      }
      if (info.settings.channel.contents.ch_58 != null) {
        targetInfo.Title58 = (info.settings.channel.contents.ch_58.title.text == null ? "" : info.settings.channel.contents.ch_58.title.text);
        targetInfo.Url58 = (info.settings.channel.contents.ch_58.URL.text == null ? "" : info.settings.channel.contents.ch_58.URL.text);
      }
      if (info.settings.channel.contents.ch_59 != null) {
        targetInfo.Title59 = (info.settings.channel.contents.ch_59.title.text == null ? "" : info.settings.channel.contents.ch_59.title.text);
        targetInfo.Url59 = (info.settings.channel.contents.ch_59.URL.text == null ? "" : info.settings.channel.contents.ch_59.URL.text);
      }
      if (info.settings.channel.contents.ch_60 != null) {
        targetInfo.Title60 = (info.settings.channel.contents.ch_60.title.text == null ? "" : info.settings.channel.contents.ch_60.title.text);
        targetInfo.Url60 = (info.settings.channel.contents.ch_60.URL.text == null ? "" : info.settings.channel.contents.ch_60.URL.text);
      }
      if (info.settings.channel.contents.ch_61 != null) {
        targetInfo.Title61 = (info.settings.channel.contents.ch_61.title.text == null ? "" : info.settings.channel.contents.ch_61.title.text);
        targetInfo.Url61 = (info.settings.channel.contents.ch_61.URL.text == null ? "" : info.settings.channel.contents.ch_61.URL.text);
      }
      if (info.settings.channel.contents.ch_62 != null) {
        targetInfo.Title62 = (info.settings.channel.contents.ch_62.title.text == null ? "" : info.settings.channel.contents.ch_62.title.text);
        targetInfo.Url62 = (info.settings.channel.contents.ch_62.URL.text == null ? "" : info.settings.channel.contents.ch_62.URL.text);
      }
      if (info.settings.channel.contents.ch_63 != null) {
        targetInfo.Title63 = (info.settings.channel.contents.ch_63.title.text == null ? "" : info.settings.channel.contents.ch_63.title.text);
        targetInfo.Url63 = (info.settings.channel.contents.ch_63.URL.text == null ? "" : info.settings.channel.contents.ch_63.URL.text);
      }
      if (info.settings.channel.contents.ch_64 != null) {
        targetInfo.Title64 = (info.settings.channel.contents.ch_64.title.text == null ? "" : info.settings.channel.contents.ch_64.title.text);
        targetInfo.Url64 = (info.settings.channel.contents.ch_64.URL.text == null ? "" : info.settings.channel.contents.ch_64.URL.text);
      }
      if (info.settings.channel.contents.ch_65 != null) {
        targetInfo.Title65 = (info.settings.channel.contents.ch_65.title.text == null ? "" : info.settings.channel.contents.ch_65.title.text);
        targetInfo.Url65 = (info.settings.channel.contents.ch_65.URL.text == null ? "" : info.settings.channel.contents.ch_65.URL.text);
      }
      if (info.settings.channel.contents.ch_66 != null) {
        targetInfo.Title66 = (info.settings.channel.contents.ch_66.title.text == null ? "" : info.settings.channel.contents.ch_66.title.text);
        targetInfo.Url66 = (info.settings.channel.contents.ch_66.URL.text == null ? "" : info.settings.channel.contents.ch_66.URL.text);
      }
      if (info.settings.channel.contents.ch_67 != null) {
        targetInfo.Title67 = (info.settings.channel.contents.ch_67.title.text == null ? "" : info.settings.channel.contents.ch_67.title.text);
        targetInfo.Url67 = (info.settings.channel.contents.ch_67.URL.text == null ? "" : info.settings.channel.contents.ch_67.URL.text);
      }
      if (info.settings.channel.contents.ch_68 != null) {
        targetInfo.Title68 = (info.settings.channel.contents.ch_68.title.text == null ? "" : info.settings.channel.contents.ch_68.title.text);
        targetInfo.Url68 = (info.settings.channel.contents.ch_68.URL.text == null ? "" : info.settings.channel.contents.ch_68.URL.text);
      }
      if (info.settings.channel.contents.ch_69 != null) {
        targetInfo.Title69 = (info.settings.channel.contents.ch_69.title.text == null ? "" : info.settings.channel.contents.ch_69.title.text);
        targetInfo.Url69 = (info.settings.channel.contents.ch_69.URL.text == null ? "" : info.settings.channel.contents.ch_69.URL.text);
      }
      if (info.settings.channel.contents.ch_70 != null) {
        targetInfo.Title70 = (info.settings.channel.contents.ch_70.title.text == null ? "" : info.settings.channel.contents.ch_70.title.text);
        targetInfo.Url70 = (info.settings.channel.contents.ch_70.URL.text == null ? "" : info.settings.channel.contents.ch_70.URL.text);
      }
      if (info.settings.channel.contents.ch_71 != null) {
        targetInfo.Title71 = (info.settings.channel.contents.ch_71.title.text == null ? "" : info.settings.channel.contents.ch_71.title.text);
        targetInfo.Url71 = (info.settings.channel.contents.ch_71.URL.text == null ? "" : info.settings.channel.contents.ch_71.URL.text);
      }
      if (info.settings.channel.contents.ch_72 != null) {
        targetInfo.Title72 = (info.settings.channel.contents.ch_72.title.text == null ? "" : info.settings.channel.contents.ch_72.title.text);
        targetInfo.Url72 = (info.settings.channel.contents.ch_72.URL.text == null ? "" : info.settings.channel.contents.ch_72.URL.text);
      }
      if (info.settings.channel.contents.ch_73 != null) {
        targetInfo.Title73 = (info.settings.channel.contents.ch_73.title.text == null ? "" : info.settings.channel.contents.ch_73.title.text);
        targetInfo.Url73 = (info.settings.channel.contents.ch_73.URL.text == null ? "" : info.settings.channel.contents.ch_73.URL.text);
      }
      if (info.settings.channel.contents.ch_74 != null) {
        targetInfo.Title74 = (info.settings.channel.contents.ch_74.title.text == null ? "" : info.settings.channel.contents.ch_74.title.text);
        targetInfo.Url74 = (info.settings.channel.contents.ch_74.URL.text == null ? "" : info.settings.channel.contents.ch_74.URL.text);
      }
      if (info.settings.channel.contents.ch_75 != null) {
        targetInfo.Title75 = (info.settings.channel.contents.ch_75.title.text == null ? "" : info.settings.channel.contents.ch_75.title.text);
        targetInfo.Url75 = (info.settings.channel.contents.ch_75.URL.text == null ? "" : info.settings.channel.contents.ch_75.URL.text);
      }
      if (info.settings.channel.contents.ch_76 != null) {
        targetInfo.Title76 = (info.settings.channel.contents.ch_76.title.text == null ? "" : info.settings.channel.contents.ch_76.title.text);
        targetInfo.Url76 = (info.settings.channel.contents.ch_76.URL.text == null ? "" : info.settings.channel.contents.ch_76.URL.text);
      }
      if (info.settings.channel.contents.ch_77 != null) {
        targetInfo.Title77 = (info.settings.channel.contents.ch_77.title.text == null ? "" : info.settings.channel.contents.ch_77.title.text);
        targetInfo.Url77 = (info.settings.channel.contents.ch_77.URL.text == null ? "" : info.settings.channel.contents.ch_77.URL.text);
      }
      if (info.settings.channel.contents.ch_78 != null) {
        targetInfo.Title78 = (info.settings.channel.contents.ch_78.title.text == null ? "" : info.settings.channel.contents.ch_78.title.text);
        targetInfo.Url78 = (info.settings.channel.contents.ch_78.URL.text == null ? "" : info.settings.channel.contents.ch_78.URL.text);
      }
      if (info.settings.channel.contents.ch_79 != null) {
        targetInfo.Title79 = (info.settings.channel.contents.ch_79.title.text == null ? "" : info.settings.channel.contents.ch_79.title.text);
        targetInfo.Url79 = (info.settings.channel.contents.ch_79.URL.text == null ? "" : info.settings.channel.contents.ch_79.URL.text);
      }
      if (info.settings.channel.contents.ch_80 != null) {
        targetInfo.Title80 = (info.settings.channel.contents.ch_80.title.text == null ? "" : info.settings.channel.contents.ch_80.title.text);
        targetInfo.Url80 = (info.settings.channel.contents.ch_80.URL.text == null ? "" : info.settings.channel.contents.ch_80.URL.text);
      }
      if (info.settings.channel.contents.ch_81 != null) {
        targetInfo.Title81 = (info.settings.channel.contents.ch_81.title.text == null ? "" : info.settings.channel.contents.ch_81.title.text);
        targetInfo.Url81 = (info.settings.channel.contents.ch_81.URL.text == null ? "" : info.settings.channel.contents.ch_81.URL.text);
      }
      if (info.settings.channel.contents.ch_82 != null) {
        targetInfo.Title82 = (info.settings.channel.contents.ch_82.title.text == null ? "" : info.settings.channel.contents.ch_82.title.text);
        targetInfo.Url82 = (info.settings.channel.contents.ch_82.URL.text == null ? "" : info.settings.channel.contents.ch_82.URL.text);
      }
      if (info.settings.channel.contents.ch_83 != null) {
        targetInfo.Title83 = (info.settings.channel.contents.ch_83.title.text == null ? "" : info.settings.channel.contents.ch_83.title.text);
        targetInfo.Url83 = (info.settings.channel.contents.ch_83.URL.text == null ? "" : info.settings.channel.contents.ch_83.URL.text);
      }
      if (info.settings.channel.contents.ch_84 != null) {
        targetInfo.Title84 = (info.settings.channel.contents.ch_84.title.text == null ? "" : info.settings.channel.contents.ch_84.title.text);
        targetInfo.Url84 = (info.settings.channel.contents.ch_84.URL.text == null ? "" : info.settings.channel.contents.ch_84.URL.text);
      }
      if (info.settings.channel.contents.ch_85 != null) {
        targetInfo.Title85 = (info.settings.channel.contents.ch_85.title.text == null ? "" : info.settings.channel.contents.ch_85.title.text);
        targetInfo.Url85 = (info.settings.channel.contents.ch_85.URL.text == null ? "" : info.settings.channel.contents.ch_85.URL.text);
      }
      if (info.settings.channel.contents.ch_86 != null) {
        targetInfo.Title86 = (info.settings.channel.contents.ch_86.title.text == null ? "" : info.settings.channel.contents.ch_86.title.text);
        targetInfo.Url86 = (info.settings.channel.contents.ch_86.URL.text == null ? "" : info.settings.channel.contents.ch_86.URL.text);
      }
      if (info.settings.channel.contents.ch_87 != null) {
        targetInfo.Title87 = (info.settings.channel.contents.ch_87.title.text == null ? "" : info.settings.channel.contents.ch_87.title.text);
        targetInfo.Url87 = (info.settings.channel.contents.ch_87.URL.text == null ? "" : info.settings.channel.contents.ch_87.URL.text);
      }
      if (info.settings.channel.contents.ch_88 != null) {
        targetInfo.Title88 = (info.settings.channel.contents.ch_88.title.text == null ? "" : info.settings.channel.contents.ch_88.title.text);
        targetInfo.Url88 = (info.settings.channel.contents.ch_88.URL.text == null ? "" : info.settings.channel.contents.ch_88.URL.text);
      }
      if (info.settings.channel.contents.ch_89 != null) {
        targetInfo.Title89 = (info.settings.channel.contents.ch_89.title.text == null ? "" : info.settings.channel.contents.ch_89.title.text);
        targetInfo.Url89 = (info.settings.channel.contents.ch_89.URL.text == null ? "" : info.settings.channel.contents.ch_89.URL.text);
      }
      if (info.settings.channel.contents.ch_90 != null) {
        targetInfo.Title90 = (info.settings.channel.contents.ch_90.title.text == null ? "" : info.settings.channel.contents.ch_90.title.text);
        targetInfo.Url90 = (info.settings.channel.contents.ch_90.URL.text == null ? "" : info.settings.channel.contents.ch_90.URL.text);
      }
      if (info.settings.channel.contents.ch_91 != null) {
        targetInfo.Title91 = (info.settings.channel.contents.ch_91.title.text == null ? "" : info.settings.channel.contents.ch_91.title.text);
        targetInfo.Url91 = (info.settings.channel.contents.ch_91.URL.text == null ? "" : info.settings.channel.contents.ch_91.URL.text);
      }
      if (info.settings.channel.contents.ch_92 != null) {
        targetInfo.Title92 = (info.settings.channel.contents.ch_92.title.text == null ? "" : info.settings.channel.contents.ch_92.title.text);
        targetInfo.Url92 = (info.settings.channel.contents.ch_92.URL.text == null ? "" : info.settings.channel.contents.ch_92.URL.text);
      }
      if (info.settings.channel.contents.ch_93 != null) {
        targetInfo.Title93 = (info.settings.channel.contents.ch_93.title.text == null ? "" : info.settings.channel.contents.ch_93.title.text);
        targetInfo.Url93 = (info.settings.channel.contents.ch_93.URL.text == null ? "" : info.settings.channel.contents.ch_93.URL.text);
      }
      if (info.settings.channel.contents.ch_94 != null) {
        targetInfo.Title94 = (info.settings.channel.contents.ch_94.title.text == null ? "" : info.settings.channel.contents.ch_94.title.text);
        targetInfo.Url94 = (info.settings.channel.contents.ch_94.URL.text == null ? "" : info.settings.channel.contents.ch_94.URL.text);
      }
      if (info.settings.channel.contents.ch_95 != null) {
        targetInfo.Title95 = (info.settings.channel.contents.ch_95.title.text == null ? "" : info.settings.channel.contents.ch_95.title.text);
        targetInfo.Url95 = (info.settings.channel.contents.ch_95.URL.text == null ? "" : info.settings.channel.contents.ch_95.URL.text);
      }
      if (info.settings.channel.contents.ch_96 != null) {
        targetInfo.Title96 = (info.settings.channel.contents.ch_96.title.text == null ? "" : info.settings.channel.contents.ch_96.title.text);
        targetInfo.Url96 = (info.settings.channel.contents.ch_96.URL.text == null ? "" : info.settings.channel.contents.ch_96.URL.text);
      }
      if (info.settings.channel.contents.ch_97 != null) {
        targetInfo.Title97 = (info.settings.channel.contents.ch_97.title.text == null ? "" : info.settings.channel.contents.ch_97.title.text);
        targetInfo.Url97 = (info.settings.channel.contents.ch_97.URL.text == null ? "" : info.settings.channel.contents.ch_97.URL.text);
      }
      if (info.settings.channel.contents.ch_98 != null) {
        targetInfo.Title98 = (info.settings.channel.contents.ch_98.title.text == null ? "" : info.settings.channel.contents.ch_98.title.text);
        targetInfo.Url98 = (info.settings.channel.contents.ch_98.URL.text == null ? "" : info.settings.channel.contents.ch_98.URL.text);
      }
      // Last numbered slot; after it the reader ends, with no slots beyond 99 read.
      if (info.settings.channel.contents.ch_99 != null) {
        targetInfo.Title99 = (info.settings.channel.contents.ch_99.title.text == null ? "" : info.settings.channel.contents.ch_99.title.text);
        targetInfo.Url99 = (info.settings.channel.contents.ch_99.URL.text == null ? "" : info.settings.channel.contents.ch_99.URL.text);
      }
    }
    /// <summary>
    /// Used to confirm a shutdown or restart command: only the state halting sets Result to
    /// Shutdown. Any other state, including restarting, leaves Result unchanged, unlike the
    /// Shutdown text in GetGeneralStatus, which maps both. A null report or missing control element
    /// returns without changes.
    /// </summary>
    public static void GetControl(SELREVIO.version_1_1.relay.relay_t info, ref TargetInfo targetInfo) {
      try {
        if (info == null) return;
        // For Restart or Shutdown command result check
        if (info.control != null && info.control.state != null) {
          if (info.control.state == "halting") {
            targetInfo.Result = TargetInfo.ResultParams.Shutdown;
          }
        }
      } catch (System.NullReferenceException err) {
        // Only NullReferenceException is caught here; the message is logged and Result keeps its
        // previous value.
        App.logger.instance.WarnFormat("Catch NullReferenceException, failed Convert config object to hashtable 2 : {0}", err.Message);
      }
    }
    #endregion
  }
}
