/*
 * Exposes the service's web operations for two areas: the monitoring configuration and a relay
 * device. The monitoring configuration covers mail recipients, watches with their log and status,
 * and issue definitions with their conditions. Monitoring records are located by the "address",
 * "name" or "ID" query value and handed to each type's own Create, Insert, Update or Delete. Relay
 * operations each start a util.TimeKeeper from RelayTimeout and build an accessor with the time
 * that remains, so the object and the device calls share one time budget. Get_Relay alone keeps
 * the relay and its status in Cache under RelayHost, each with its own lifetime. Every operation
 * catches all exceptions and rethrows them as the web fault built by CreateWebFaultException.
 */
using System;
using System.IO;
using System.Text;
using SELREVIO.version_1_1.control.monitoring;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Removes the mail notification recipient named by the "address" query value; nothing is
        /// returned on success.
        /// </summary>
        public void Delete_ControlMonitoringMailNotificationRecipientsRecipient()
		{
			try
			{
				recipient_t.Delete(Query("address"));
			}
			catch(Exception ex)
			{
				// Any exception, including one raised while reading the query, is turned into the
				// fault the web layer sends back, so a failure never reaches the caller as a
				// normal return.
				throw CreateWebFaultException(ex);
			}
		}

        public watches_t Get_ControlMonitoringWatches()
		{
			try
			{
				// Builds the watch collection from the current RequestPath and the Expanded()
				// setting; no query key is needed because the whole collection is returned.
				return watches_t.Create(RequestPath, Expanded());
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public watch_t Get_ControlMonitoringWatchesWatch()
		{
			try
			{
				// The "address" query value is the key of a single watch; the log, status, Put and
				// Delete operations below use the same key.
				string address = Query("address");
				return watch_t.Create(RequestPath, Expanded(), address);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        /// <summary>
        /// Insert takes its identity from the posted body itself, unlike Put, which reads its
        /// target from the query.
        /// </summary>
        public void Post_ControlMonitoringWatchesWatch(watch_t watch)
		{
			try
			{
				watch.Insert();
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Put_ControlMonitoringWatchesWatch(watch_t watch)
		{
			try
			{
				string address = Query("address");
				// The record updated is the one named in the query, not any address carried inside
				// the body, so the two may differ and the query wins.
				watch.Update(address);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Delete_ControlMonitoringWatchesWatch()
		{
			try
			{
				watch_t.Delete(Query("address"));
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        /// <summary>
        /// Reads the log of the watch named by "address", built relative to the request path like
        /// the other monitoring getters.
        /// </summary>
        public log_t Get_ControlMonitoringWatchesWatchLog()
		{
			try
			{
				string address = Query("address");
				return log_t.Create(RequestPath, Expanded(), address);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        /// <summary>
        /// Replaces the log of the watch named by the query with the posted one.
        /// </summary>
        public void Put_ControlMonitoringWatchesWatchLog(log_t log)
		{
			try
			{
				string address = Query("address");
				log.Update(address);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        /// <summary>
        /// Returns the status of one watch; Put_ControlMonitoringWatchesWatchStatus writes it back
        /// under the same "address" key.
        /// </summary>
        public status_t Get_ControlMonitoringWatchesWatchStatus()
		{
			try
			{
				string address = Query("address");
				return status_t.Create(RequestPath, Expanded(), address);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Put_ControlMonitoringWatchesWatchStatus(status_t status)
		{
			try
			{
				string address = Query("address");
				status.Update(address);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public issue_definitions_t Get_ControlMonitoringIssueDefinitions()
		{
			try
			{
				// Issue definitions follow the watch pattern, but they are keyed by the "name"
				// query value instead of "address".
				return issue_definitions_t.Create(RequestPath, Expanded());
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public issue_definition_t Get_ControlMonitoringIssueDefinitionsIssueDefinition()
		{
			try
			{
				string name = Query("name");
				return issue_definition_t.Create(RequestPath, Expanded(), name);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Post_ControlMonitoringIssueDefinitionsIssueDefinition(issue_definition_t issue_definition)
		{
			try
			{
				issue_definition.Insert();
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Put_ControlMonitoringIssueDefinitionsIssueDefinition(issue_definition_t issue_definition)
		{
			try
			{
				string name = Query("name");
				// As with watches, the query "name" selects which issue definition the body
				// updates.
				issue_definition.Update(name);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Delete_ControlMonitoringIssueDefinitionsIssueDefinition()
		{
			try
			{
				issue_definition_t.Delete(Query("name"));
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public conditions_t Get_ControlMonitoringIssueDefinitionsIssueDefinitionConditions()
		{
			try
			{
				string name = Query("name");
				// Lists the conditions that belong to the issue definition whose name is in the
				// query.
				return conditions_t.Create(RequestPath, Expanded(), name);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public condition_t Get_ControlMonitoringIssueDefinitionsIssueDefinitionConditionsCondition()
		{
			try
			{
				// Conditions are keyed by a numeric ID. It is read as long?, and whatever TryInt64
				// yields for a value that is not a number is handed on to Create unchanged rather
				// than rejected here.
				long? ID = Query("ID").TryInt64();
				return condition_t.Create(RequestPath, Expanded(), ID);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Post_ControlMonitoringIssueDefinitionsIssueDefinitionConditionsCondition(condition_t condition)
		{
			try
			{
				// A new condition has no ID of its own yet, so the parent issue definition's
				// "name" from the query tells Insert where it belongs.
				string name = Query("name");
				condition.Insert(name);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Put_ControlMonitoringIssueDefinitionsIssueDefinitionConditionsCondition(condition_t condition)
		{
			try
			{
				long? ID = Query("ID").TryInt64();
				// Update and Delete reach a condition by its ID alone, without the parent name.
				condition.Update(ID);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Delete_ControlMonitoringIssueDefinitionsIssueDefinitionConditionsCondition()
		{
			try
			{
				condition_t.Delete(Query("ID").TryInt64());
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        /// <summary>
        /// Returns the relay description using two cache entries under RelayHost. The relay has a
        /// lifetime from CacheRelay, and its status has a usually shorter one from CacheStatus. On
        /// the first call both are null: the full relay is built with Expanded(0), and its status
        /// is registered as a separate entry. If the relay is still cached but the status has
        /// expired, only the status is rebuilt and attached. If both are cached, the cached status
        /// is attached to the cached relay.
        /// </summary>
        public relay.relay_t Get_Relay()
		{
			try
			{
				relay.relay_t result = Cache<relay.relay_t>.Get(RelayHost);
				relay.status.status_t status = Cache<relay.status.status_t>.Get(RelayHost);

				// The timer starts only after both cache lookups, so a fully cached answer spends
				// none of the relay budget, and any rebuild gets the whole RelayTimeout.
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);

				if(result == null)
				{
					result = relay.relay_t.Create(RequestPath, Expanded(0), RelayHost, timer, CreateAccessor(timer.remain), null);
					Cache<relay.relay_t>.Register(RelayHost, result, CacheRelay.GetSeconds());
					// The status created with the relay is cached on its own, so it can expire and
					// be refreshed without rebuilding the relay.
					Cache<relay.status.status_t>.Register(RelayHost, result.status, CacheStatus.GetSeconds());
				}
				else
				{
					if(status == null)
					{
						status = relay.status.status_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
						Cache<relay.status.status_t>.Register(RelayHost, status, CacheStatus.GetSeconds());
					}
					// This assigns to the cached relay object itself, so the status it carries
					// changes for every later reader of that cache entry too.
					result.status = status;
				}

				return result;
			}
			catch(Exception ex)
			{
				// After a failure, both keys are registered with null and the normal lifetimes
				// before the fault is thrown, so no object from the failed attempt is kept in the
				// cache.
				Cache<relay.relay_t>.Register(RelayHost, null, CacheRelay.GetSeconds());
				Cache<relay.status.status_t>.Register(RelayHost, null, CacheStatus.GetSeconds());
				throw CreateWebFaultException(ex);
			}
		}

        public relay.date_and_time_t Get_RelayDateAndTime()
		{
			try
			{
				// Each single relay getter follows one pattern: a new timer from RelayTimeout,
				// then an accessor given the time left. Both are passed to the type's Create, so
				// reading the value stays within that one budget.
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.date_and_time_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.computer_name_t Get_RelayComputerName()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.computer_name_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.device_name_t Get_RelayDeviceName()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.device_name_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.firmware_version_t Get_RelayFirmwareVersion()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.firmware_version_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.Dolby_Digital_t Get_RelayDolbyDigital()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.Dolby_Digital_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.firmware_update_file_t Get_RelayFirmwareUpdateFile()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// Here Create gets only the accessor; the timer serves only to size the accessor's
				// time.
				return relay.firmware_update_file_t.Create(CreateAccessor(timer.remain));
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        /// <summary>
        /// Uploads a firmware image to the relay under the file name "update.system".
        /// </summary>
        public void PutStream_RelayFirmwareUpdateFile(Stream stream)
		{
			try
			{
				// The whole body is read into memory before the timer starts, so the upload time
				// is not counted against RelayTimeout.
				var bytes = stream.ToBytes();
				// "force" defaults to "false" and is compared without regard to case. For example,
				// "TRUE" or "true" forces the update, while "yes", "1" or a missing value does
				// not.
				var force = Query("force", "false").CompareNoCase("true") == 0;
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				CreateAccessor(timer.remain).FirmwareUpdate(timer.remain, bytes, "update.system", force);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public relay.information_t Get_RelayInformation()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// Information, hwinfo and similar container types also take RequestPath and
				// Expanded(), unlike the leaf getters that take only the timer and accessor.
				return relay.information_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.hwinfo_t Get_RelayInformationHwinfo()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.hwinfo_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.series_t Get_RelayInformationHwinfoSeries()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.series_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.product_t Get_RelayInformationHWInfoProduct()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.product_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.official_name_t Get_RelayInformationHWInfoOfficialName()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.official_name_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
        }

        public relay.wired_network_t Get_RelayInformationHWInfoWiredNetwork()
        {
            try
            {
                util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
                return relay.wired_network_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public relay.MAC_address_t Get_RelayInformationHWInfoWiredNetworkMACAddress()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// The wired and wireless MAC address getters share MAC_address_t. The path prefix
				// passed last is what tells them apart, and the wireless getter below differs only
				// in that string.
				return relay.MAC_address_t.Create(timer, CreateAccessor(timer.remain), null, "/information/hwinfo/wired_network/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.wireless_network_t Get_RelayInformationHWInfoWirelessNetwork()
        {
            try
            {
                util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
                return relay.wireless_network_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public relay.MAC_address_t Get_RelayInformationHWInfoWirelessNetworkMACAddress()
        {
            try
            {
                util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
                return relay.MAC_address_t.Create(timer, CreateAccessor(timer.remain), null, "/information/hwinfo/wireless_network/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public relay.SDI_t Get_RelayInformationHWInfoSDI()
        {
            try
            {
                util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
                return relay.SDI_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
		/// <summary>
		/// Reads the internal HDD information through the same timer and accessor pattern as the
		/// other hwinfo leaves.
		/// </summary>
		public relay.internal_HDD_t Get_RelayInformationHWInfoInternalHDD()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.internal_HDD_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.fan_t Get_RelayInformationHWInfoFan()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.fan_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.control_t Get_RelayControl()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.control_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        /// <summary>
        /// Sends the posted control settings to the relay through a fresh accessor. Apply gets both
        /// the timer and the accessor so that all of its device calls stay within one timeout.
        /// </summary>
        public void Put_RelayControl(relay.control.control_t control)
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				control.Apply(timer, CreateAccessor(timer.remain));
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.firmware_update_t Get_RelayControlFirmwareUpdate()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.firmware_update_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public void Put_RelayControlFirmwareUpdate(relay.control.firmware_update_t firmware_update)
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// Applies the posted firmware update settings the same way as Put_RelayControl.
				firmware_update.Apply(timer, CreateAccessor(timer.remain));
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.version_check_t Get_RelayControlFirmwareUpdateVersionCheck()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.version_check_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.URL_t Get_RelayControlFirmwareUpdateURL()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.URL_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.last_result_t Get_RelayControlFirmwareUpdateLastResult()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// The last_result types take the "/control/firmware_update/" prefix, and its
				// result and description children extend it with "last_result/", which mirrors the
				// path nesting.
				return relay.control.last_result_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null, "/control/firmware_update/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.result_t Get_RelayControlFirmwareUpdateLastResultResult()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.result_t.Create(timer, CreateAccessor(timer.remain), null, "/control/firmware_update/last_result/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.description_t Get_RelayControlFirmwareUpdateLastResultDescription()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.description_t.Create(timer, CreateAccessor(timer.remain), null, "/control/firmware_update/last_result/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.HDMI_CEC_t Get_RelayControlHdmiCec()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.HDMI_CEC_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.monitor_t Get_RelayControlHdmiCecMonitor()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.monitor_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public void Put_RelayControlHcmiCecMonitor(relay.control.monitor_t monitor)
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// Applies the posted HDMI-CEC monitor setting through the relay accessor.
				monitor.Apply(timer, CreateAccessor(timer.remain));
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public relay.control.remote_t Get_RelayControlRemote()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.remote_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public relay.control.key_t Get_RelayControlRemoteKey()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.key_t.Create(timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void Put_RelayControlRemoteKey(relay.control.key_t key)
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// Applies the posted remote key through the same timer and accessor pair as the
				// other control writes.
				key.Apply(timer, CreateAccessor(timer.remain));
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
        public void PutStream_RelayControlPlaybackRequest(Stream stream)
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				util.IAccessor accessor = CreateAccessor(timer.remain);
				// The body is decoded as text with the request's ContentEncoding and forwarded as
				// is. The timer was started before decoding, so reading the body counts against
				// the budget here, unlike the firmware upload.
				string txt = stream.ToString(ContentEncoding);
				accessor.PutPlaybackRequest(timer.remain, txt);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public void PutStream_RelayControlControlRequest(Stream stream)
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				util.IAccessor accessor = CreateAccessor(timer.remain);
				string txt = stream.ToString(ContentEncoding);
				// Control requests take the same path as playback requests, but go to
				// PutControlRequest.
				accessor.PutControlRequest(timer.remain, txt);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public Stream GetStream_RelayControlContentsDownload()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				util.IAccessor accessor = CreateAccessor(timer.remain);
				// When the accessor reports no download text, null is returned before any device
				// call, and ContentType is left untouched.
				if(!accessor.hasDownloadTxt) return null;
				string txt = accessor.GetDownloadTxt(timer.remain);
				// The response is always encoded as UTF-8, whatever encoding the accessor's text
				// came from, and ContentType is set to match.
				ContentType = "text/plain; charset=utf-8";
				return txt.ToStream(Encoding.UTF8);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public void PutStream_RelayControlContentsDownload(Stream stream)
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				util.IAccessor accessor = CreateAccessor(timer.remain);
				// When there is no download text, the PUT returns silently, without reading the
				// body and without an error.
				if(!accessor.hasDownloadTxt) return;
				string txt = stream.ToString(ContentEncoding);
				// When Commit is true, the text is stored with PutDownloadTxt; otherwise it goes
				// only to TryDownloadTxt, so the same request can serve as a trial run.
				if (Commit)
					accessor.PutDownloadTxt(timer.remain, txt);
				else
					accessor.TryDownloadTxt(timer.remain, txt);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.storage_drives_t Get_RelayControlStorageDrives()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.storage_drives_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.USB1_t Get_RelayControlStorageDrivesUSB1()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// USB1 is a container, so it is built from RequestPath and Expanded() like
				// storage_drives.
				return relay.control.USB1_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.format_t Get_RelayControlStorageDrivesUSB1Format()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				return relay.control.format_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public void Put_RelayControlStorageDrivesUSB1Format(relay.control.format_t format)
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// Formatting names the drive as "USB1", while the format getters locate it by the
				// "/control/storage_drives/USB1/" path prefix.
				format.Apply(timer, CreateAccessor(timer.remain), "USB1");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

        public relay.control.file_system_t Get_RelayControlStorageDrivesUSB1FormatFileSystem()
		{
			try
			{
				util.TimeKeeper timer = new util.TimeKeeper(RelayTimeout);
				// The file system value sits one level below format, so its prefix extends the
				// USB1 path with "format/".
				return relay.control.file_system_t.Create(timer, CreateAccessor(timer.remain), null, "/control/storage_drives/USB1/format/");
			}
			catch(Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}

	} // Service
} // SELREVIO.version_1_1
