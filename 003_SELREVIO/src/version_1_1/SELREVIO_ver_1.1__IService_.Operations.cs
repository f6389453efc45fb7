using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace SELREVIO.version_1_1 {
	// The rest of the REST contract: every other public operation of Service, its UriTemplate the node
	// path it answers for (containers end in "/"), the verb from its prefix.
	public partial interface IService {
		//##### version_1_1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "")]
		SELREVIO.version_1_1.version_1_1_t Get_Version_1_1();
		//##### computer_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "computer_name")]
		SELREVIO.version_1_1.computer_name_t Get_ComputerName();
		//##### control #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/")]
		SELREVIO.version_1_1.control.control_t Get_Control();
		//##### control.contents_download #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/contents_download", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_ControlContentsDownload();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/contents_download", BodyStyle = WebMessageBodyStyle.Bare)]
		void PutStream_ControlContentsDownload(Stream stream );
		//##### control.event_notify #####//
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/event_notify", BodyStyle = WebMessageBodyStyle.Bare)]
		void PostStream_ControlEventNotify(Stream stream );
		//##### control.monitoring #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/")]
		SELREVIO.version_1_1.control.monitoring.monitoring_t Get_ControlMonitoring();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/")]
		void Put_ControlMonitoring(SELREVIO.version_1_1.control.monitoring.monitoring_t monitoring );
		//##### control.monitoring.issue_definitions #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/issue_definitions/")]
		SELREVIO.version_1_1.control.monitoring.issue_definitions_t Get_ControlMonitoringIssueDefinitions();
		//##### control.monitoring.issue_definitions.issue_definition #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/issue_definitions/issue_definition/")]
		SELREVIO.version_1_1.control.monitoring.issue_definition_t Get_ControlMonitoringIssueDefinitionsIssueDefinition();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/issue_definitions/issue_definition/")]
		void Put_ControlMonitoringIssueDefinitionsIssueDefinition(SELREVIO.version_1_1.control.monitoring.issue_definition_t issue_definition );
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/monitoring/issue_definitions/issue_definition/")]
		void Post_ControlMonitoringIssueDefinitionsIssueDefinition(SELREVIO.version_1_1.control.monitoring.issue_definition_t issue_definition );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/monitoring/issue_definitions/issue_definition/")]
		void Delete_ControlMonitoringIssueDefinitionsIssueDefinition();
		//##### control.monitoring.issue_definitions.issue_definition.conditions #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/issue_definitions/issue_definition/conditions/")]
		SELREVIO.version_1_1.control.monitoring.conditions_t Get_ControlMonitoringIssueDefinitionsIssueDefinitionConditions();
		//##### control.monitoring.issue_definitions.issue_definition.conditions.condition #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/issue_definitions/issue_definition/conditions/condition/")]
		SELREVIO.version_1_1.control.monitoring.condition_t Get_ControlMonitoringIssueDefinitionsIssueDefinitionConditionsCondition();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/issue_definitions/issue_definition/conditions/condition/")]
		void Put_ControlMonitoringIssueDefinitionsIssueDefinitionConditionsCondition(SELREVIO.version_1_1.control.monitoring.condition_t condition );
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/monitoring/issue_definitions/issue_definition/conditions/condition/")]
		void Post_ControlMonitoringIssueDefinitionsIssueDefinitionConditionsCondition(SELREVIO.version_1_1.control.monitoring.condition_t condition );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/monitoring/issue_definitions/issue_definition/conditions/condition/")]
		void Delete_ControlMonitoringIssueDefinitionsIssueDefinitionConditionsCondition();
		//##### control.monitoring.logging #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/logging/")]
		SELREVIO.version_1_1.control.monitoring.logging_t Get_ControlMonitoringLogging();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/logging/")]
		void Put_ControlMonitoringLogging(SELREVIO.version_1_1.control.monitoring.logging_t logging );
		//##### control.monitoring.logging.collected_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/logging/collected_log/")]
		SELREVIO.version_1_1.control.monitoring.collected_log_t Get_ControlMonitoringLoggingCollectedLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/logging/collected_log/")]
		void Put_ControlMonitoringLoggingCollectedLog(SELREVIO.version_1_1.control.monitoring.collected_log_t collected_log );
		//##### control.monitoring.logging.collected_log.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/logging/collected_log/files/")]
		SELREVIO.version_1_1.control.monitoring.files_t Get_ControlMonitoringLoggingCollectedLogFiles();
		//##### control.monitoring.logging.collected_log.files.{*file} #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/logging/collected_log/files/{*file}", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_ControlMonitoringLoggingCollectedLogFilesFile(string file );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/monitoring/logging/collected_log/files/{*file}")]
		void Delete_ControlMonitoringLoggingCollectedLogFilesFile(string file );
		//##### control.monitoring.logging.collected_log.retention_days #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/logging/collected_log/retention_days")]
		SELREVIO.version_1_1.control.monitoring.retention_days_t Get_ControlMonitoringLoggingCollectedLogRetentionDays();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/logging/collected_log/retention_days")]
		void Put_ControlMonitoringLoggingCollectedLogRetentionDays(SELREVIO.version_1_1.control.monitoring.retention_days_t retention_days );
		//##### control.monitoring.logging.operation_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/logging/operation_log/")]
		SELREVIO.version_1_1.control.monitoring.operation_log_t Get_ControlMonitoringLoggingOperationLog();
		//##### control.monitoring.logging.operation_log.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/logging/operation_log/files/")]
		SELREVIO.version_1_1.control.monitoring.files_t Get_ControlMonitoringLoggingOperationLogFiles();
		//##### control.monitoring.logging.operation_log.files.{*file} #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/logging/operation_log/files/{*file}", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_ControlMonitoringLoggingOperationLogFilesFile(string file );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/monitoring/logging/operation_log/files/{*file}")]
		void Delete_ControlMonitoringLoggingOperationLogFilesFile(string file );
		//##### control.monitoring.mail_notification #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/")]
		SELREVIO.version_1_1.control.monitoring.mail_notification_t Get_ControlMonitoringMailNotification();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/")]
		void Put_ControlMonitoringMailNotification(SELREVIO.version_1_1.control.monitoring.mail_notification_t mail_notification );
		//##### control.monitoring.mail_notification.SMTP_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/SMTP_server/")]
		SELREVIO.version_1_1.control.monitoring.SMTP_server_t Get_ControlMonitoringMailNotificationSMTPServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/SMTP_server/")]
		void Put_ControlMonitoringMailNotificationSMTPServer(SELREVIO.version_1_1.control.monitoring.SMTP_server_t SMTP_server );
		//##### control.monitoring.mail_notification.SMTP_server.SSL #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/SMTP_server/SSL")]
		SELREVIO.version_1_1.control.monitoring.SSL_t Get_ControlMonitoringMailNotificationSMTPServerSSL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/SMTP_server/SSL")]
		void Put_ControlMonitoringMailNotificationSMTPServerSSL(SELREVIO.version_1_1.control.monitoring.SSL_t SSL );
		//##### control.monitoring.mail_notification.SMTP_server.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/SMTP_server/host_name")]
		SELREVIO.version_1_1.control.monitoring.host_name_t Get_ControlMonitoringMailNotificationSMTPServerHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/SMTP_server/host_name")]
		void Put_ControlMonitoringMailNotificationSMTPServerHostName(SELREVIO.version_1_1.control.monitoring.host_name_t host_name );
		//##### control.monitoring.mail_notification.SMTP_server.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/SMTP_server/password")]
		SELREVIO.version_1_1.control.monitoring.password_t Get_ControlMonitoringMailNotificationSMTPServerPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/SMTP_server/password")]
		void Put_ControlMonitoringMailNotificationSMTPServerPassword(SELREVIO.version_1_1.control.monitoring.password_t password );
		//##### control.monitoring.mail_notification.SMTP_server.port #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/SMTP_server/port")]
		SELREVIO.version_1_1.control.monitoring.port_t Get_ControlMonitoringMailNotificationSMTPServerPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/SMTP_server/port")]
		void Put_ControlMonitoringMailNotificationSMTPServerPort(SELREVIO.version_1_1.control.monitoring.port_t port );
		//##### control.monitoring.mail_notification.SMTP_server.user_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/SMTP_server/user_name")]
		SELREVIO.version_1_1.control.monitoring.user_name_t Get_ControlMonitoringMailNotificationSMTPServerUserName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/SMTP_server/user_name")]
		void Put_ControlMonitoringMailNotificationSMTPServerUserName(SELREVIO.version_1_1.control.monitoring.user_name_t user_name );
		//##### control.monitoring.mail_notification.caption_of_status #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/caption_of_status/")]
		SELREVIO.version_1_1.control.monitoring.caption_of_status_t Get_ControlMonitoringMailNotificationCaptionOfStatus();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/caption_of_status/")]
		void Put_ControlMonitoringMailNotificationCaptionOfStatus(SELREVIO.version_1_1.control.monitoring.caption_of_status_t caption_of_status );
		//##### control.monitoring.mail_notification.caption_of_status.occurred #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/caption_of_status/occurred")]
		SELREVIO.version_1_1.control.monitoring.occurred_t Get_ControlMonitoringMailNotificationCaptionOfStatusOccurred();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/caption_of_status/occurred")]
		void Put_ControlMonitoringMailNotificationCaptionOfStatusOccurred(SELREVIO.version_1_1.control.monitoring.occurred_t occurred );
		//##### control.monitoring.mail_notification.caption_of_status.ongoing #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/caption_of_status/ongoing")]
		SELREVIO.version_1_1.control.monitoring.ongoing_t Get_ControlMonitoringMailNotificationCaptionOfStatusOngoing();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/caption_of_status/ongoing")]
		void Put_ControlMonitoringMailNotificationCaptionOfStatusOngoing(SELREVIO.version_1_1.control.monitoring.ongoing_t ongoing );
		//##### control.monitoring.mail_notification.caption_of_status.recovered #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/caption_of_status/recovered")]
		SELREVIO.version_1_1.control.monitoring.recovered_t Get_ControlMonitoringMailNotificationCaptionOfStatusRecovered();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/caption_of_status/recovered")]
		void Put_ControlMonitoringMailNotificationCaptionOfStatusRecovered(SELREVIO.version_1_1.control.monitoring.recovered_t recovered );
		//##### control.monitoring.mail_notification.interval #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/interval")]
		SELREVIO.version_1_1.control.monitoring.interval_t Get_ControlMonitoringMailNotificationInterval();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/interval")]
		void Put_ControlMonitoringMailNotificationInterval(SELREVIO.version_1_1.control.monitoring.interval_t interval );
		//##### control.monitoring.mail_notification.mail #####//
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/monitoring/mail_notification/mail")]
		void Post_ControlMonitoringMailNotificationMail(SELREVIO.version_1_1.control.monitoring.mail_t mail );
		//##### control.monitoring.mail_notification.recipients #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/recipients/")]
		SELREVIO.version_1_1.control.monitoring.recipients_t Get_ControlMonitoringMailNotificationRecipients();
		//##### control.monitoring.mail_notification.recipients.recipient #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/recipients/recipient/")]
		SELREVIO.version_1_1.control.monitoring.recipient_t Get_ControlMonitoringMailNotificationRecipientsRecipient();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/recipients/recipient/")]
		void Put_ControlMonitoringMailNotificationRecipientsRecipient(SELREVIO.version_1_1.control.monitoring.recipient_t recipient );
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/monitoring/mail_notification/recipients/recipient/")]
		void Post_ControlMonitoringMailNotificationRecipientsRecipient(SELREVIO.version_1_1.control.monitoring.recipient_t recipient );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/monitoring/mail_notification/recipients/recipient/")]
		void Delete_ControlMonitoringMailNotificationRecipientsRecipient();
		//##### control.monitoring.mail_notification.sender_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/sender_address")]
		SELREVIO.version_1_1.control.monitoring.sender_address_t Get_ControlMonitoringMailNotificationSenderAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/sender_address")]
		void Put_ControlMonitoringMailNotificationSenderAddress(SELREVIO.version_1_1.control.monitoring.sender_address_t sender_address );
		//##### control.monitoring.mail_notification.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/mail_notification/title")]
		SELREVIO.version_1_1.control.monitoring.title_t Get_ControlMonitoringMailNotificationTitle();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/mail_notification/title")]
		void Put_ControlMonitoringMailNotificationTitle(SELREVIO.version_1_1.control.monitoring.title_t title );
		//##### control.monitoring.syslog_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/syslog_server/")]
		SELREVIO.version_1_1.control.monitoring.syslog_server_t Get_ControlMonitoringSyslogServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/syslog_server/")]
		void Put_ControlMonitoringSyslogServer(SELREVIO.version_1_1.control.monitoring.syslog_server_t syslog_server );
		//##### control.monitoring.syslog_server.relay #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/syslog_server/relay")]
		SELREVIO.version_1_1.control.monitoring.relay_t Get_ControlMonitoringSyslogServerRelay();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/syslog_server/relay")]
		void Put_ControlMonitoringSyslogServerRelay(SELREVIO.version_1_1.control.monitoring.relay_t relay );
		//##### control.monitoring.watches #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/watches/")]
		SELREVIO.version_1_1.control.monitoring.watches_t Get_ControlMonitoringWatches();
		//##### control.monitoring.watches.watch #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/watches/watch/")]
		SELREVIO.version_1_1.control.monitoring.watch_t Get_ControlMonitoringWatchesWatch();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/watches/watch/")]
		void Put_ControlMonitoringWatchesWatch(SELREVIO.version_1_1.control.monitoring.watch_t watch );
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/monitoring/watches/watch/")]
		void Post_ControlMonitoringWatchesWatch(SELREVIO.version_1_1.control.monitoring.watch_t watch );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/monitoring/watches/watch/")]
		void Delete_ControlMonitoringWatchesWatch();
		//##### control.monitoring.watches.watch.log #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/watches/watch/log/")]
		SELREVIO.version_1_1.control.monitoring.log_t Get_ControlMonitoringWatchesWatchLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/watches/watch/log/")]
		void Put_ControlMonitoringWatchesWatchLog(SELREVIO.version_1_1.control.monitoring.log_t log );
		//##### control.monitoring.watches.watch.status #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/monitoring/watches/watch/status/")]
		SELREVIO.version_1_1.control.monitoring.status_t Get_ControlMonitoringWatchesWatchStatus();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/monitoring/watches/watch/status/")]
		void Put_ControlMonitoringWatchesWatchStatus(SELREVIO.version_1_1.control.monitoring.status_t status );
		//##### control.svs #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/")]
		SELREVIO.version_1_1.control.svs.svs_t Get_ControlSvs();
		//##### control.svs.loop_rec #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/loop_rec/")]
		SELREVIO.version_1_1.control.svs.loop_rec.loop_rec_t Get_ControlSvsLoopRec();
		//##### control.svs.loop_rec.contents #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/loop_rec/contents/")]
		SELREVIO.version_1_1.control.svs.loop_rec.contents.contents_t Get_ControlSvsLoopRecContents();
		//##### control.svs.loop_rec.contents.content #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/loop_rec/contents/content/")]
		SELREVIO.version_1_1.control.svs.loop_rec.contents.content_t Get_ControlSvsLoopRecContentsContent();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/svs/loop_rec/contents/content/")]
		void Put_ControlSvsLoopRecContentsContent(SELREVIO.version_1_1.control.svs.loop_rec.contents.content_t content );
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/svs/loop_rec/contents/content/")]
		void Post_ControlSvsLoopRecContentsContent(SELREVIO.version_1_1.control.svs.loop_rec.contents.content_t content );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/svs/loop_rec/contents/content/")]
		void Delete_ControlSvsLoopRecContentsContent();
		//##### control.svs.loop_rec.contents.content.exports #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/loop_rec/contents/content/exports/")]
		SELREVIO.version_1_1.control.svs.loop_rec.contents.exports_t Get_ControlSvsLoopRecContentsContentExports();
		//##### control.svs.loop_rec.contents.content.exports.export #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/loop_rec/contents/content/exports/export/")]
		SELREVIO.version_1_1.control.svs.loop_rec.contents.export_t Get_ControlSvsLoopRecContentsContentExportsExport();
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/svs/loop_rec/contents/content/exports/export/")]
		SELREVIO.version_1_1.control.svs.loop_rec.contents.export_t Post_ControlSvsLoopRecContentsContentExportsExport(SELREVIO.version_1_1.control.svs.loop_rec.contents.export_t export );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/svs/loop_rec/contents/content/exports/export/")]
		void Delete_ControlSvsLoopRecContentsContentExportsExport();
		//##### control.svs.loop_rec.contents.content.lost_data_periods #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/loop_rec/contents/content/lost_data_periods/")]
		SELREVIO.version_1_1.control.svs.loop_rec.contents.lost_data_periods_t Get_ControlSvsLoopRecContentsContentLostDataPeriods();
		//##### control.svs.loop_rec.source_contents #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/loop_rec/source_contents/")]
		SELREVIO.version_1_1.control.svs.loop_rec.source_contents.source_contents_t Get_ControlSvsLoopRecSourceContents();
		//##### control.svs.loop_rec.source_contents.source_content #####//
		[OperationContract]
		[WebGet(UriTemplate = "control/svs/loop_rec/source_contents/source_content")]
		SELREVIO.version_1_1.control.svs.loop_rec.source_contents.source_content_t Get_ControlSvsLoopRecSourceContentsSourceContent();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "control/svs/loop_rec/source_contents/source_content")]
		void Put_ControlSvsLoopRecSourceContentsSourceContent(SELREVIO.version_1_1.control.svs.loop_rec.source_contents.source_content_t source_content );
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "control/svs/loop_rec/source_contents/source_content")]
		void Post_ControlSvsLoopRecSourceContentsSourceContent(SELREVIO.version_1_1.control.svs.loop_rec.source_contents.source_content_t source_content );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "control/svs/loop_rec/source_contents/source_content")]
		void Delete_ControlSvsLoopRecSourceContentsSourceContent();
		//##### date_and_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "date_and_time")]
		SELREVIO.version_1_1.date_and_time_t Get_DateAndTime();
		//##### relay #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/")]
		SELREVIO.version_1_1.relay.relay_t Get_Relay();
		//##### relay.Dolby_Digital #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/Dolby_Digital")]
		SELREVIO.version_1_1.relay.Dolby_Digital_t Get_RelayDolbyDigital();
		//##### relay.computer_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/computer_name")]
		SELREVIO.version_1_1.relay.computer_name_t Get_RelayComputerName();
		//##### relay.control #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/")]
		SELREVIO.version_1_1.relay.control.control_t Get_RelayControl();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/")]
		void Put_RelayControl(SELREVIO.version_1_1.relay.control.control_t control );
		//##### relay.control.HDMI_CEC #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/HDMI_CEC/")]
		SELREVIO.version_1_1.relay.control.HDMI_CEC_t Get_RelayControlHdmiCec();
		//##### relay.control.HDMI_CEC.monitor #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/HDMI_CEC/monitor")]
		SELREVIO.version_1_1.relay.control.monitor_t Get_RelayControlHdmiCecMonitor();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/HDMI_CEC/monitor")]
		void Put_RelayControlHcmiCecMonitor(SELREVIO.version_1_1.relay.control.monitor_t monitor );
		//##### relay.control.contents_download #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/contents_download", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_RelayControlContentsDownload();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/contents_download", BodyStyle = WebMessageBodyStyle.Bare)]
		void PutStream_RelayControlContentsDownload(Stream stream );
		//##### relay.control.control_request #####//
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/control_request", BodyStyle = WebMessageBodyStyle.Bare)]
		void PutStream_RelayControlControlRequest(Stream stream );
		//##### relay.control.firmware_update #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/firmware_update/")]
		SELREVIO.version_1_1.relay.control.firmware_update_t Get_RelayControlFirmwareUpdate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/firmware_update/")]
		void Put_RelayControlFirmwareUpdate(SELREVIO.version_1_1.relay.control.firmware_update_t firmware_update );
		//##### relay.control.firmware_update.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/firmware_update/URL")]
		SELREVIO.version_1_1.relay.control.URL_t Get_RelayControlFirmwareUpdateURL();
		//##### relay.control.firmware_update.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/firmware_update/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlFirmwareUpdateLastResult();
		//##### relay.control.firmware_update.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/firmware_update/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlFirmwareUpdateLastResultDescription();
		//##### relay.control.firmware_update.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/firmware_update/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlFirmwareUpdateLastResultResult();
		//##### relay.control.firmware_update.version_check #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/firmware_update/version_check")]
		SELREVIO.version_1_1.relay.control.version_check_t Get_RelayControlFirmwareUpdateVersionCheck();
		//##### relay.control.playback_request #####//
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/playback_request", BodyStyle = WebMessageBodyStyle.Bare)]
		void PutStream_RelayControlPlaybackRequest(Stream stream );
		//##### relay.control.recording #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/recording")]
		SELREVIO.version_1_1.relay.control.recording_t Get_RelayControlRecording();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/recording")]
		void Put_RelayControlRecording(SELREVIO.version_1_1.relay.control.recording_t recording );
		//##### relay.control.remote #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/remote/")]
		SELREVIO.version_1_1.relay.control.remote_t Get_RelayControlRemote();
		//##### relay.control.remote.key #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/remote/key")]
		SELREVIO.version_1_1.relay.control.key_t Get_RelayControlRemoteKey();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/remote/key")]
		void Put_RelayControlRemoteKey(SELREVIO.version_1_1.relay.control.key_t key );
		//##### relay.control.storage_drives #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/")]
		SELREVIO.version_1_1.relay.control.storage_drives_t Get_RelayControlStorageDrives();
		//##### relay.control.storage_drives.SD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/")]
		SELREVIO.version_1_1.relay.control.SD_t Get_RelayControlStorageDrivesSD();
		//##### relay.control.storage_drives.SD.check #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/check/")]
		SELREVIO.version_1_1.relay.control.check_t Get_RelayControlStorageDrivesSDCheck();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/storage_drives/SD/check/")]
		void Put_RelayControlStorageDrivesSDCheck(SELREVIO.version_1_1.relay.control.check_t check );
		//##### relay.control.storage_drives.SD.check.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/check/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlStorageDrivesSDCheckLastResult();
		//##### relay.control.storage_drives.SD.check.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/check/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlStorageDrivesSDCheckLastResultDescription();
		//##### relay.control.storage_drives.SD.check.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/check/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlStorageDrivesSDCheckLastResultResult();
		//##### relay.control.storage_drives.SD.format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/format/")]
		SELREVIO.version_1_1.relay.control.format_t Get_RelayControlStorageDrivesSDFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/storage_drives/SD/format/")]
		void Put_RelayControlStorageDrivesSDFormat(SELREVIO.version_1_1.relay.control.format_t format );
		//##### relay.control.storage_drives.SD.format.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/format/file_system")]
		SELREVIO.version_1_1.relay.control.file_system_t Get_RelayControlStorageDrivesSDFormatFileSystem();
		//##### relay.control.storage_drives.SD.format.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/format/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlStorageDrivesSDFormatLastResult();
		//##### relay.control.storage_drives.SD.format.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/format/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlStorageDrivesSDFormatLastResultDescription();
		//##### relay.control.storage_drives.SD.format.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/SD/format/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlStorageDrivesSDFormatLastResultResult();
		//##### relay.control.storage_drives.USB1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/")]
		SELREVIO.version_1_1.relay.control.USB1_t Get_RelayControlStorageDrivesUSB1();
		//##### relay.control.storage_drives.USB1.check #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/check/")]
		SELREVIO.version_1_1.relay.control.check_t Get_RelayControlStorageDrivesUSB1Check();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/storage_drives/USB1/check/")]
		void Put_RelayControlStorageDrivesUSB1Check(SELREVIO.version_1_1.relay.control.check_t check );
		//##### relay.control.storage_drives.USB1.check.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/check/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlStorageDrivesUSB1CheckLastResult();
		//##### relay.control.storage_drives.USB1.check.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/check/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlStorageDrivesUSB1CheckLastResultDescription();
		//##### relay.control.storage_drives.USB1.check.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/check/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlStorageDrivesUSB1CheckLastResultResult();
		//##### relay.control.storage_drives.USB1.format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/format/")]
		SELREVIO.version_1_1.relay.control.format_t Get_RelayControlStorageDrivesUSB1Format();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/storage_drives/USB1/format/")]
		void Put_RelayControlStorageDrivesUSB1Format(SELREVIO.version_1_1.relay.control.format_t format );
		//##### relay.control.storage_drives.USB1.format.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/format/file_system")]
		SELREVIO.version_1_1.relay.control.file_system_t Get_RelayControlStorageDrivesUSB1FormatFileSystem();
		//##### relay.control.storage_drives.USB1.format.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/format/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlStorageDrivesUSB1FormatLastResult();
		//##### relay.control.storage_drives.USB1.format.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/format/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlStorageDrivesUSB1FormatLastResultDescription();
		//##### relay.control.storage_drives.USB1.format.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB1/format/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlStorageDrivesUSB1FormatLastResultResult();
		//##### relay.control.storage_drives.USB2 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/")]
		SELREVIO.version_1_1.relay.control.USB2_t Get_RelayControlStorageDrivesUSB2();
		//##### relay.control.storage_drives.USB2.check #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/check/")]
		SELREVIO.version_1_1.relay.control.check_t Get_RelayControlStorageDrivesUSB2Check();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/storage_drives/USB2/check/")]
		void Put_RelayControlStorageDrivesUSB2Check(SELREVIO.version_1_1.relay.control.check_t check );
		//##### relay.control.storage_drives.USB2.check.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/check/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlStorageDrivesUSB2CheckLastResult();
		//##### relay.control.storage_drives.USB2.check.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/check/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlStorageDrivesUSB2CheckLastResultDescription();
		//##### relay.control.storage_drives.USB2.check.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/check/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlStorageDrivesUSB2CheckLastResultResult();
		//##### relay.control.storage_drives.USB2.format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/format/")]
		SELREVIO.version_1_1.relay.control.format_t Get_RelayControlStorageDrivesUSB2Format();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/storage_drives/USB2/format/")]
		void Put_RelayControlStorageDrivesUSB2Format(SELREVIO.version_1_1.relay.control.format_t format );
		//##### relay.control.storage_drives.USB2.format.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/format/file_system")]
		SELREVIO.version_1_1.relay.control.file_system_t Get_RelayControlStorageDrivesUSB2FormatFileSystem();
		//##### relay.control.storage_drives.USB2.format.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/format/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlStorageDrivesUSB2FormatLastResult();
		//##### relay.control.storage_drives.USB2.format.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/format/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlStorageDrivesUSB2FormatLastResultDescription();
		//##### relay.control.storage_drives.USB2.format.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/USB2/format/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlStorageDrivesUSB2FormatLastResultResult();
		//##### relay.control.storage_drives.internal_HDD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/")]
		SELREVIO.version_1_1.relay.control.internal_HDD_t Get_RelayControlStorageDrivesInternalHDD();
		//##### relay.control.storage_drives.internal_HDD.check #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/check/")]
		SELREVIO.version_1_1.relay.control.check_t Get_RelayControlStorageDrivesInternalHDDCheck();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/storage_drives/internal_HDD/check/")]
		void Put_RelayControlStorageDrivesInternalHDDCheck(SELREVIO.version_1_1.relay.control.check_t check );
		//##### relay.control.storage_drives.internal_HDD.check.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/check/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlStorageDrivesInternalHDDCheckLastResult();
		//##### relay.control.storage_drives.internal_HDD.check.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/check/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlStorageDrivesInternalHDDCheckLastResultDescription();
		//##### relay.control.storage_drives.internal_HDD.check.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/check/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlStorageDrivesInternalHDDCheckLastResultResult();
		//##### relay.control.storage_drives.internal_HDD.format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/format/")]
		SELREVIO.version_1_1.relay.control.format_t Get_RelayControlStorageDrivesInternalHDDFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/storage_drives/internal_HDD/format/")]
		void Put_RelayControlStorageDrivesInternalHDDFormat(SELREVIO.version_1_1.relay.control.format_t format );
		//##### relay.control.storage_drives.internal_HDD.format.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/format/file_system")]
		SELREVIO.version_1_1.relay.control.file_system_t Get_RelayControlStorageDrivesInternalHDDFormatFileSystem();
		//##### relay.control.storage_drives.internal_HDD.format.last_result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/format/last_result/")]
		SELREVIO.version_1_1.relay.control.last_result_t Get_RelayControlStorageDrivesInternalHDDFormatLastResult();
		//##### relay.control.storage_drives.internal_HDD.format.last_result.description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/format/last_result/description")]
		SELREVIO.version_1_1.relay.control.description_t Get_RelayControlStorageDrivesInternalHDDFormatLastResultDescription();
		//##### relay.control.storage_drives.internal_HDD.format.last_result.result #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/storage_drives/internal_HDD/format/last_result/result")]
		SELREVIO.version_1_1.relay.control.result_t Get_RelayControlStorageDrivesInternalHDDFormatLastResultResult();
		//##### relay.control.uploading #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/control/uploading")]
		SELREVIO.version_1_1.relay.control.uploading_t Get_RelayControlUploading();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/control/uploading")]
		void Put_RelayControlUploading(SELREVIO.version_1_1.relay.control.uploading_t uploading );
		//##### relay.date_and_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/date_and_time")]
		SELREVIO.version_1_1.relay.date_and_time_t Get_RelayDateAndTime();
		//##### relay.device_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/device_name")]
		SELREVIO.version_1_1.relay.device_name_t Get_RelayDeviceName();
		//##### relay.firmware_update_file #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/firmware_update_file")]
		SELREVIO.version_1_1.relay.firmware_update_file_t Get_RelayFirmwareUpdateFile();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/firmware_update_file", BodyStyle = WebMessageBodyStyle.Bare)]
		void PutStream_RelayFirmwareUpdateFile(Stream stream );
		//##### relay.firmware_version #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/firmware_version")]
		SELREVIO.version_1_1.relay.firmware_version_t Get_RelayFirmwareVersion();
		//##### relay.information #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/")]
		SELREVIO.version_1_1.relay.information_t Get_RelayInformation();
		//##### relay.information.hwinfo #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/")]
		SELREVIO.version_1_1.relay.hwinfo_t Get_RelayInformationHwinfo();
		//##### relay.information.hwinfo.SDI #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/SDI")]
		SELREVIO.version_1_1.relay.SDI_t Get_RelayInformationHWInfoSDI();
		//##### relay.information.hwinfo.fan #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/fan")]
		SELREVIO.version_1_1.relay.fan_t Get_RelayInformationHWInfoFan();
		//##### relay.information.hwinfo.internal_HDD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/internal_HDD")]
		SELREVIO.version_1_1.relay.internal_HDD_t Get_RelayInformationHWInfoInternalHDD();
		//##### relay.information.hwinfo.official_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/official_name")]
		SELREVIO.version_1_1.relay.official_name_t Get_RelayInformationHWInfoOfficialName();
		//##### relay.information.hwinfo.product #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/product")]
		SELREVIO.version_1_1.relay.product_t Get_RelayInformationHWInfoProduct();
		//##### relay.information.hwinfo.series #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/series")]
		SELREVIO.version_1_1.relay.series_t Get_RelayInformationHwinfoSeries();
		//##### relay.information.hwinfo.wired_network #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/wired_network/")]
		SELREVIO.version_1_1.relay.wired_network_t Get_RelayInformationHWInfoWiredNetwork();
		//##### relay.information.hwinfo.wired_network.MAC_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/wired_network/MAC_address")]
		SELREVIO.version_1_1.relay.MAC_address_t Get_RelayInformationHWInfoWiredNetworkMACAddress();
		//##### relay.information.hwinfo.wireless_network #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/wireless_network/")]
		SELREVIO.version_1_1.relay.wireless_network_t Get_RelayInformationHWInfoWirelessNetwork();
		//##### relay.information.hwinfo.wireless_network.MAC_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/information/hwinfo/wireless_network/MAC_address")]
		SELREVIO.version_1_1.relay.MAC_address_t Get_RelayInformationHWInfoWirelessNetworkMACAddress();
		//##### relay.settings.HTTP_live0 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/HTTP_live0/")]
		SELREVIO.version_1_1.relay.settings.HTTP_live.HTTP_live0_t Get_RelaySettingsHTTPLive0();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/HTTP_live0/")]
		void Put_RelaySettingsHTTPLive0(SELREVIO.version_1_1.relay.settings.HTTP_live.HTTP_live0_t HTTP_live0 );
		//##### relay.settings.HTTP_live0.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/HTTP_live0/URL")]
		SELREVIO.version_1_1.relay.settings.HTTP_live.URL_t Get_RelaySettingsHTTPLive0URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/HTTP_live0/URL")]
		void Put_RelaySettingsHTTPLive0URL(SELREVIO.version_1_1.relay.settings.HTTP_live.URL_t URL );
		//##### relay.settings.HTTP_live1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/HTTP_live1/")]
		SELREVIO.version_1_1.relay.settings.HTTP_live.HTTP_live1_t Get_RelaySettingsHTTPLive1();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/HTTP_live1/")]
		void Put_RelaySettingsHTTPLive1(SELREVIO.version_1_1.relay.settings.HTTP_live.HTTP_live1_t HTTP_live1 );
		//##### relay.settings.HTTP_live1.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/HTTP_live1/URL")]
		SELREVIO.version_1_1.relay.settings.HTTP_live.URL_t Get_RelaySettingsHTTPLive1URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/HTTP_live1/URL")]
		void Put_RelaySettingsHTTPLive1URL(SELREVIO.version_1_1.relay.settings.HTTP_live.URL_t URL );
		//##### relay.settings.OSD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/")]
		SELREVIO.version_1_1.relay.settings.OSD.OSD_t Get_RelaySettingsOSD();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/")]
		void Put_RelaySettingsOSD(SELREVIO.version_1_1.relay.settings.OSD.OSD_t OSD );
		//##### relay.settings.OSD.clock #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/clock/")]
		SELREVIO.version_1_1.relay.settings.OSD.clock_t Get_RelaySettingsClock();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/clock/")]
		void Put_RelaySettingsClock(SELREVIO.version_1_1.relay.settings.OSD.clock_t clock );
		//##### relay.settings.OSD.clock.color #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/clock/color")]
		SELREVIO.version_1_1.relay.settings.OSD.color_t Get_RelaySettingsClockColor();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/clock/color")]
		void Put_RelaySettingsClockColor(SELREVIO.version_1_1.relay.settings.OSD.color_t color );
		//##### relay.settings.OSD.clock.date_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/clock/date_format")]
		SELREVIO.version_1_1.relay.settings.OSD.date_format_t Get_RelaySettingsClockDateFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/clock/date_format")]
		void Put_RelaySettingsClockDateFormat(SELREVIO.version_1_1.relay.settings.OSD.date_format_t date_format );
		//##### relay.settings.OSD.clock.position #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/clock/position")]
		SELREVIO.version_1_1.relay.settings.OSD.position_t Get_RelaySettingsClockPosition();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/clock/position")]
		void Put_RelaySettingsClockPosition(SELREVIO.version_1_1.relay.settings.OSD.position_t position );
		//##### relay.settings.OSD.clock.time_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/clock/time_format")]
		SELREVIO.version_1_1.relay.settings.OSD.time_format_t Get_RelaySettingsClockTimeFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/clock/time_format")]
		void Put_RelaySettingsClockTimeFormat(SELREVIO.version_1_1.relay.settings.OSD.time_format_t time_format );
		//##### relay.settings.OSD.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/title/")]
		SELREVIO.version_1_1.relay.settings.OSD.title_t Get_RelaySettingsTitle();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/title/")]
		void Put_RelaySettingsTitle(SELREVIO.version_1_1.relay.settings.OSD.title_t title );
		//##### relay.settings.OSD.title.color #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/title/color")]
		SELREVIO.version_1_1.relay.settings.OSD.color_t Get_RelaySettingsTitleColor();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/title/color")]
		void Put_RelaySettingsTitleColor(SELREVIO.version_1_1.relay.settings.OSD.color_t color );
		//##### relay.settings.OSD.title.position #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/title/position")]
		SELREVIO.version_1_1.relay.settings.OSD.position_t Get_RelaySettingsTitlePosition();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/title/position")]
		void Put_RelaySettingsTitlePosition(SELREVIO.version_1_1.relay.settings.OSD.position_t position );
		//##### relay.settings.OSD.title.string #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/OSD/title/string")]
		SELREVIO.version_1_1.relay.settings.OSD.string_t Get_RelaySettingsTitleString();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/OSD/title/string")]
		void Put_RelaySettingsTitleString(SELREVIO.version_1_1.relay.settings.OSD.string_t @string );
		//##### relay.settings.channel #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/")]
		SELREVIO.version_1_1.relay.settings.channel.channel_t Get_RelaySettingsChannel();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/")]
		void Put_RelaySettingsChannel(SELREVIO.version_1_1.relay.settings.channel.channel_t channel );
		//##### relay.settings.channel.contents #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/")]
		SELREVIO.version_1_1.relay.settings.channel.contents_t Get_RelaySettingsChannelContents();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/")]
		void Put_RelaySettingsChannelContents(SELREVIO.version_1_1.relay.settings.channel.contents_t contents );
		//##### relay.settings.channel.contents.ch_01 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_01/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_01_t Get_RelaySettingsChannelContentsCh_01();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_01/")]
		void Put_RelaySettingsChannelContentsCh_01(SELREVIO.version_1_1.relay.settings.channel.ch_01_t ch_01 );
		//##### relay.settings.channel.contents.ch_01.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_01/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_01URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_01/URL")]
		void Put_RelaySettingsChannelContentsCh_01URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_01.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_01/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_01Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_01/title")]
		void Put_RelaySettingsChannelContentsCh_01Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_02 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_02/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_02_t Get_RelaySettingsChannelContentsCh_02();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_02/")]
		void Put_RelaySettingsChannelContentsCh_02(SELREVIO.version_1_1.relay.settings.channel.ch_02_t ch_02 );
		//##### relay.settings.channel.contents.ch_02.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_02/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_02URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_02/URL")]
		void Put_RelaySettingsChannelContentsCh_02URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_02.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_02/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_02Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_02/title")]
		void Put_RelaySettingsChannelContentsCh_02Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_03 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_03/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_03_t Get_RelaySettingsChannelContentsCh_03();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_03/")]
		void Put_RelaySettingsChannelContentsCh_03(SELREVIO.version_1_1.relay.settings.channel.ch_03_t ch_03 );
		//##### relay.settings.channel.contents.ch_03.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_03/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_03URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_03/URL")]
		void Put_RelaySettingsChannelContentsCh_03URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_03.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_03/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_03Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_03/title")]
		void Put_RelaySettingsChannelContentsCh_03Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_04 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_04/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_04_t Get_RelaySettingsChannelContentsCh_04();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_04/")]
		void Put_RelaySettingsChannelContentsCh_04(SELREVIO.version_1_1.relay.settings.channel.ch_04_t ch_04 );
		//##### relay.settings.channel.contents.ch_04.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_04/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_04URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_04/URL")]
		void Put_RelaySettingsChannelContentsCh_04URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_04.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_04/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_04Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_04/title")]
		void Put_RelaySettingsChannelContentsCh_04Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_05 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_05/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_05_t Get_RelaySettingsChannelContentsCh_05();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_05/")]
		void Put_RelaySettingsChannelContentsCh_05(SELREVIO.version_1_1.relay.settings.channel.ch_05_t ch_05 );
		//##### relay.settings.channel.contents.ch_05.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_05/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_05URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_05/URL")]
		void Put_RelaySettingsChannelContentsCh_05URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_05.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_05/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_05Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_05/title")]
		void Put_RelaySettingsChannelContentsCh_05Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_06 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_06/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_06_t Get_RelaySettingsChannelContentsCh_06();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_06/")]
		void Put_RelaySettingsChannelContentsCh_06(SELREVIO.version_1_1.relay.settings.channel.ch_06_t ch_06 );
		//##### relay.settings.channel.contents.ch_06.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_06/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_06URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_06/URL")]
		void Put_RelaySettingsChannelContentsCh_06URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_06.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_06/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_06Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_06/title")]
		void Put_RelaySettingsChannelContentsCh_06Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_07 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_07/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_07_t Get_RelaySettingsChannelContentsCh_07();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_07/")]
		void Put_RelaySettingsChannelContentsCh_07(SELREVIO.version_1_1.relay.settings.channel.ch_07_t ch_07 );
		//##### relay.settings.channel.contents.ch_07.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_07/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_07URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_07/URL")]
		void Put_RelaySettingsChannelContentsCh_07URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_07.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_07/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_07Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_07/title")]
		void Put_RelaySettingsChannelContentsCh_07Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_08 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_08/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_08_t Get_RelaySettingsChannelContentsCh_08();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_08/")]
		void Put_RelaySettingsChannelContentsCh_08(SELREVIO.version_1_1.relay.settings.channel.ch_08_t ch_08 );
		//##### relay.settings.channel.contents.ch_08.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_08/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_08URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_08/URL")]
		void Put_RelaySettingsChannelContentsCh_08URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_08.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_08/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_08Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_08/title")]
		void Put_RelaySettingsChannelContentsCh_08Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_09 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_09/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_09_t Get_RelaySettingsChannelContentsCh_09();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_09/")]
		void Put_RelaySettingsChannelContentsCh_09(SELREVIO.version_1_1.relay.settings.channel.ch_09_t ch_09 );
		//##### relay.settings.channel.contents.ch_09.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_09/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_09URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_09/URL")]
		void Put_RelaySettingsChannelContentsCh_09URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_09.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_09/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_09Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_09/title")]
		void Put_RelaySettingsChannelContentsCh_09Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_10 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_10/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_10_t Get_RelaySettingsChannelContentsCh_10();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_10/")]
		void Put_RelaySettingsChannelContentsCh_10(SELREVIO.version_1_1.relay.settings.channel.ch_10_t ch_10 );
		//##### relay.settings.channel.contents.ch_10.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_10/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_10URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_10/URL")]
		void Put_RelaySettingsChannelContentsCh_10URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_10.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_10/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_10Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_10/title")]
		void Put_RelaySettingsChannelContentsCh_10Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_11 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_11/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_11_t Get_RelaySettingsChannelContentsCh_11();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_11/")]
		void Put_RelaySettingsChannelContentsCh_11(SELREVIO.version_1_1.relay.settings.channel.ch_11_t ch_11 );
		//##### relay.settings.channel.contents.ch_11.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_11/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_11URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_11/URL")]
		void Put_RelaySettingsChannelContentsCh_11URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_11.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_11/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_11Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_11/title")]
		void Put_RelaySettingsChannelContentsCh_11Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_12 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_12/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_12_t Get_RelaySettingsChannelContentsCh_12();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_12/")]
		void Put_RelaySettingsChannelContentsCh_12(SELREVIO.version_1_1.relay.settings.channel.ch_12_t ch_12 );
		//##### relay.settings.channel.contents.ch_12.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_12/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_12URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_12/URL")]
		void Put_RelaySettingsChannelContentsCh_12URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_12.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_12/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_12Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_12/title")]
		void Put_RelaySettingsChannelContentsCh_12Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_13 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_13/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_13_t Get_RelaySettingsChannelContentsCh_13();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_13/")]
		void Put_RelaySettingsChannelContentsCh_13(SELREVIO.version_1_1.relay.settings.channel.ch_13_t ch_13 );
		//##### relay.settings.channel.contents.ch_13.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_13/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_13URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_13/URL")]
		void Put_RelaySettingsChannelContentsCh_13URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_13.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_13/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_13Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_13/title")]
		void Put_RelaySettingsChannelContentsCh_13Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_14 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_14/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_14_t Get_RelaySettingsChannelContentsCh_14();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_14/")]
		void Put_RelaySettingsChannelContentsCh_14(SELREVIO.version_1_1.relay.settings.channel.ch_14_t ch_14 );
		//##### relay.settings.channel.contents.ch_14.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_14/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_14URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_14/URL")]
		void Put_RelaySettingsChannelContentsCh_14URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_14.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_14/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_14Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_14/title")]
		void Put_RelaySettingsChannelContentsCh_14Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_15 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_15/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_15_t Get_RelaySettingsChannelContentsCh_15();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_15/")]
		void Put_RelaySettingsChannelContentsCh_15(SELREVIO.version_1_1.relay.settings.channel.ch_15_t ch_15 );
		//##### relay.settings.channel.contents.ch_15.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_15/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_15URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_15/URL")]
		void Put_RelaySettingsChannelContentsCh_15URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_15.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_15/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_15Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_15/title")]
		void Put_RelaySettingsChannelContentsCh_15Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_16 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_16/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_16_t Get_RelaySettingsChannelContentsCh_16();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_16/")]
		void Put_RelaySettingsChannelContentsCh_16(SELREVIO.version_1_1.relay.settings.channel.ch_16_t ch_16 );
		//##### relay.settings.channel.contents.ch_16.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_16/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_16URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_16/URL")]
		void Put_RelaySettingsChannelContentsCh_16URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_16.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_16/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_16Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_16/title")]
		void Put_RelaySettingsChannelContentsCh_16Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_17 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_17/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_17_t Get_RelaySettingsChannelContentsCh_17();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_17/")]
		void Put_RelaySettingsChannelContentsCh_17(SELREVIO.version_1_1.relay.settings.channel.ch_17_t ch_17 );
		//##### relay.settings.channel.contents.ch_17.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_17/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_17URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_17/URL")]
		void Put_RelaySettingsChannelContentsCh_17URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_17.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_17/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_17Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_17/title")]
		void Put_RelaySettingsChannelContentsCh_17Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_18 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_18/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_18_t Get_RelaySettingsChannelContentsCh_18();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_18/")]
		void Put_RelaySettingsChannelContentsCh_18(SELREVIO.version_1_1.relay.settings.channel.ch_18_t ch_18 );
		//##### relay.settings.channel.contents.ch_18.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_18/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_18URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_18/URL")]
		void Put_RelaySettingsChannelContentsCh_18URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_18.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_18/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_18Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_18/title")]
		void Put_RelaySettingsChannelContentsCh_18Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_19 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_19/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_19_t Get_RelaySettingsChannelContentsCh_19();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_19/")]
		void Put_RelaySettingsChannelContentsCh_19(SELREVIO.version_1_1.relay.settings.channel.ch_19_t ch_19 );
		//##### relay.settings.channel.contents.ch_19.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_19/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_19URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_19/URL")]
		void Put_RelaySettingsChannelContentsCh_19URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_19.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_19/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_19Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_19/title")]
		void Put_RelaySettingsChannelContentsCh_19Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_20 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_20/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_20_t Get_RelaySettingsChannelContentsCh_20();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_20/")]
		void Put_RelaySettingsChannelContentsCh_20(SELREVIO.version_1_1.relay.settings.channel.ch_20_t ch_20 );
		//##### relay.settings.channel.contents.ch_20.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_20/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_20URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_20/URL")]
		void Put_RelaySettingsChannelContentsCh_20URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_20.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_20/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_20Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_20/title")]
		void Put_RelaySettingsChannelContentsCh_20Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_21 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_21/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_21_t Get_RelaySettingsChannelContentsCh_21();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_21/")]
		void Put_RelaySettingsChannelContentsCh_21(SELREVIO.version_1_1.relay.settings.channel.ch_21_t ch_21 );
		//##### relay.settings.channel.contents.ch_21.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_21/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_21URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_21/URL")]
		void Put_RelaySettingsChannelContentsCh_21URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_21.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_21/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_21Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_21/title")]
		void Put_RelaySettingsChannelContentsCh_21Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_22 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_22/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_22_t Get_RelaySettingsChannelContentsCh_22();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_22/")]
		void Put_RelaySettingsChannelContentsCh_22(SELREVIO.version_1_1.relay.settings.channel.ch_22_t ch_22 );
		//##### relay.settings.channel.contents.ch_22.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_22/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_22URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_22/URL")]
		void Put_RelaySettingsChannelContentsCh_22URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_22.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_22/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_22Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_22/title")]
		void Put_RelaySettingsChannelContentsCh_22Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_23 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_23/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_23_t Get_RelaySettingsChannelContentsCh_23();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_23/")]
		void Put_RelaySettingsChannelContentsCh_23(SELREVIO.version_1_1.relay.settings.channel.ch_23_t ch_23 );
		//##### relay.settings.channel.contents.ch_23.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_23/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_23URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_23/URL")]
		void Put_RelaySettingsChannelContentsCh_23URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_23.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_23/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_23Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_23/title")]
		void Put_RelaySettingsChannelContentsCh_23Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_24 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_24/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_24_t Get_RelaySettingsChannelContentsCh_24();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_24/")]
		void Put_RelaySettingsChannelContentsCh_24(SELREVIO.version_1_1.relay.settings.channel.ch_24_t ch_24 );
		//##### relay.settings.channel.contents.ch_24.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_24/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_24URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_24/URL")]
		void Put_RelaySettingsChannelContentsCh_24URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_24.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_24/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_24Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_24/title")]
		void Put_RelaySettingsChannelContentsCh_24Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_25 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_25/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_25_t Get_RelaySettingsChannelContentsCh_25();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_25/")]
		void Put_RelaySettingsChannelContentsCh_25(SELREVIO.version_1_1.relay.settings.channel.ch_25_t ch_25 );
		//##### relay.settings.channel.contents.ch_25.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_25/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_25URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_25/URL")]
		void Put_RelaySettingsChannelContentsCh_25URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_25.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_25/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_25Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_25/title")]
		void Put_RelaySettingsChannelContentsCh_25Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_26 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_26/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_26_t Get_RelaySettingsChannelContentsCh_26();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_26/")]
		void Put_RelaySettingsChannelContentsCh_26(SELREVIO.version_1_1.relay.settings.channel.ch_26_t ch_26 );
		//##### relay.settings.channel.contents.ch_26.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_26/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_26URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_26/URL")]
		void Put_RelaySettingsChannelContentsCh_26URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_26.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_26/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_26Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_26/title")]
		void Put_RelaySettingsChannelContentsCh_26Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_27 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_27/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_27_t Get_RelaySettingsChannelContentsCh_27();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_27/")]
		void Put_RelaySettingsChannelContentsCh_27(SELREVIO.version_1_1.relay.settings.channel.ch_27_t ch_27 );
		//##### relay.settings.channel.contents.ch_27.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_27/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_27URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_27/URL")]
		void Put_RelaySettingsChannelContentsCh_27URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_27.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_27/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_27Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_27/title")]
		void Put_RelaySettingsChannelContentsCh_27Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_28 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_28/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_28_t Get_RelaySettingsChannelContentsCh_28();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_28/")]
		void Put_RelaySettingsChannelContentsCh_28(SELREVIO.version_1_1.relay.settings.channel.ch_28_t ch_28 );
		//##### relay.settings.channel.contents.ch_28.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_28/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_28URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_28/URL")]
		void Put_RelaySettingsChannelContentsCh_28URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_28.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_28/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_28Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_28/title")]
		void Put_RelaySettingsChannelContentsCh_28Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_29 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_29/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_29_t Get_RelaySettingsChannelContentsCh_29();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_29/")]
		void Put_RelaySettingsChannelContentsCh_29(SELREVIO.version_1_1.relay.settings.channel.ch_29_t ch_29 );
		//##### relay.settings.channel.contents.ch_29.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_29/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_29URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_29/URL")]
		void Put_RelaySettingsChannelContentsCh_29URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_29.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_29/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_29Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_29/title")]
		void Put_RelaySettingsChannelContentsCh_29Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_30 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_30/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_30_t Get_RelaySettingsChannelContentsCh_30();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_30/")]
		void Put_RelaySettingsChannelContentsCh_30(SELREVIO.version_1_1.relay.settings.channel.ch_30_t ch_30 );
		//##### relay.settings.channel.contents.ch_30.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_30/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_30URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_30/URL")]
		void Put_RelaySettingsChannelContentsCh_30URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_30.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_30/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_30Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_30/title")]
		void Put_RelaySettingsChannelContentsCh_30Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_31 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_31/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_31_t Get_RelaySettingsChannelContentsCh_31();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_31/")]
		void Put_RelaySettingsChannelContentsCh_31(SELREVIO.version_1_1.relay.settings.channel.ch_31_t ch_31 );
		//##### relay.settings.channel.contents.ch_31.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_31/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_31URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_31/URL")]
		void Put_RelaySettingsChannelContentsCh_31URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_31.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_31/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_31Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_31/title")]
		void Put_RelaySettingsChannelContentsCh_31Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_32 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_32/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_32_t Get_RelaySettingsChannelContentsCh_32();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_32/")]
		void Put_RelaySettingsChannelContentsCh_32(SELREVIO.version_1_1.relay.settings.channel.ch_32_t ch_32 );
		//##### relay.settings.channel.contents.ch_32.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_32/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_32URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_32/URL")]
		void Put_RelaySettingsChannelContentsCh_32URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_32.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_32/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_32Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_32/title")]
		void Put_RelaySettingsChannelContentsCh_32Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_33 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_33/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_33_t Get_RelaySettingsChannelContentsCh_33();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_33/")]
		void Put_RelaySettingsChannelContentsCh_33(SELREVIO.version_1_1.relay.settings.channel.ch_33_t ch_33 );
		//##### relay.settings.channel.contents.ch_33.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_33/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_33URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_33/URL")]
		void Put_RelaySettingsChannelContentsCh_33URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_33.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_33/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_33Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_33/title")]
		void Put_RelaySettingsChannelContentsCh_33Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_34 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_34/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_34_t Get_RelaySettingsChannelContentsCh_34();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_34/")]
		void Put_RelaySettingsChannelContentsCh_34(SELREVIO.version_1_1.relay.settings.channel.ch_34_t ch_34 );
		//##### relay.settings.channel.contents.ch_34.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_34/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_34URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_34/URL")]
		void Put_RelaySettingsChannelContentsCh_34URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_34.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_34/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_34Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_34/title")]
		void Put_RelaySettingsChannelContentsCh_34Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_35 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_35/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_35_t Get_RelaySettingsChannelContentsCh_35();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_35/")]
		void Put_RelaySettingsChannelContentsCh_35(SELREVIO.version_1_1.relay.settings.channel.ch_35_t ch_35 );
		//##### relay.settings.channel.contents.ch_35.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_35/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_35URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_35/URL")]
		void Put_RelaySettingsChannelContentsCh_35URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_35.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_35/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_35Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_35/title")]
		void Put_RelaySettingsChannelContentsCh_35Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_36 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_36/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_36_t Get_RelaySettingsChannelContentsCh_36();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_36/")]
		void Put_RelaySettingsChannelContentsCh_36(SELREVIO.version_1_1.relay.settings.channel.ch_36_t ch_36 );
		//##### relay.settings.channel.contents.ch_36.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_36/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_36URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_36/URL")]
		void Put_RelaySettingsChannelContentsCh_36URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_36.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_36/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_36Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_36/title")]
		void Put_RelaySettingsChannelContentsCh_36Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_37 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_37/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_37_t Get_RelaySettingsChannelContentsCh_37();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_37/")]
		void Put_RelaySettingsChannelContentsCh_37(SELREVIO.version_1_1.relay.settings.channel.ch_37_t ch_37 );
		//##### relay.settings.channel.contents.ch_37.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_37/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_37URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_37/URL")]
		void Put_RelaySettingsChannelContentsCh_37URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_37.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_37/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_37Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_37/title")]
		void Put_RelaySettingsChannelContentsCh_37Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_38 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_38/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_38_t Get_RelaySettingsChannelContentsCh_38();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_38/")]
		void Put_RelaySettingsChannelContentsCh_38(SELREVIO.version_1_1.relay.settings.channel.ch_38_t ch_38 );
		//##### relay.settings.channel.contents.ch_38.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_38/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_38URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_38/URL")]
		void Put_RelaySettingsChannelContentsCh_38URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_38.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_38/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_38Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_38/title")]
		void Put_RelaySettingsChannelContentsCh_38Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_39 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_39/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_39_t Get_RelaySettingsChannelContentsCh_39();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_39/")]
		void Put_RelaySettingsChannelContentsCh_39(SELREVIO.version_1_1.relay.settings.channel.ch_39_t ch_39 );
		//##### relay.settings.channel.contents.ch_39.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_39/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_39URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_39/URL")]
		void Put_RelaySettingsChannelContentsCh_39URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_39.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_39/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_39Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_39/title")]
		void Put_RelaySettingsChannelContentsCh_39Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_40 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_40/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_40_t Get_RelaySettingsChannelContentsCh_40();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_40/")]
		void Put_RelaySettingsChannelContentsCh_40(SELREVIO.version_1_1.relay.settings.channel.ch_40_t ch_40 );
		//##### relay.settings.channel.contents.ch_40.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_40/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_40URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_40/URL")]
		void Put_RelaySettingsChannelContentsCh_40URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_40.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_40/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_40Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_40/title")]
		void Put_RelaySettingsChannelContentsCh_40Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_41 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_41/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_41_t Get_RelaySettingsChannelContentsCh_41();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_41/")]
		void Put_RelaySettingsChannelContentsCh_41(SELREVIO.version_1_1.relay.settings.channel.ch_41_t ch_41 );
		//##### relay.settings.channel.contents.ch_41.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_41/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_41URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_41/URL")]
		void Put_RelaySettingsChannelContentsCh_41URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_41.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_41/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_41Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_41/title")]
		void Put_RelaySettingsChannelContentsCh_41Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_42 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_42/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_42_t Get_RelaySettingsChannelContentsCh_42();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_42/")]
		void Put_RelaySettingsChannelContentsCh_42(SELREVIO.version_1_1.relay.settings.channel.ch_42_t ch_42 );
		//##### relay.settings.channel.contents.ch_42.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_42/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_42URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_42/URL")]
		void Put_RelaySettingsChannelContentsCh_42URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_42.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_42/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_42Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_42/title")]
		void Put_RelaySettingsChannelContentsCh_42Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_43 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_43/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_43_t Get_RelaySettingsChannelContentsCh_43();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_43/")]
		void Put_RelaySettingsChannelContentsCh_43(SELREVIO.version_1_1.relay.settings.channel.ch_43_t ch_43 );
		//##### relay.settings.channel.contents.ch_43.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_43/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_43URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_43/URL")]
		void Put_RelaySettingsChannelContentsCh_43URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_43.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_43/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_43Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_43/title")]
		void Put_RelaySettingsChannelContentsCh_43Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_44 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_44/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_44_t Get_RelaySettingsChannelContentsCh_44();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_44/")]
		void Put_RelaySettingsChannelContentsCh_44(SELREVIO.version_1_1.relay.settings.channel.ch_44_t ch_44 );
		//##### relay.settings.channel.contents.ch_44.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_44/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_44URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_44/URL")]
		void Put_RelaySettingsChannelContentsCh_44URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_44.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_44/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_44Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_44/title")]
		void Put_RelaySettingsChannelContentsCh_44Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_45 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_45/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_45_t Get_RelaySettingsChannelContentsCh_45();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_45/")]
		void Put_RelaySettingsChannelContentsCh_45(SELREVIO.version_1_1.relay.settings.channel.ch_45_t ch_45 );
		//##### relay.settings.channel.contents.ch_45.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_45/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_45URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_45/URL")]
		void Put_RelaySettingsChannelContentsCh_45URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_45.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_45/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_45Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_45/title")]
		void Put_RelaySettingsChannelContentsCh_45Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_46 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_46/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_46_t Get_RelaySettingsChannelContentsCh_46();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_46/")]
		void Put_RelaySettingsChannelContentsCh_46(SELREVIO.version_1_1.relay.settings.channel.ch_46_t ch_46 );
		//##### relay.settings.channel.contents.ch_46.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_46/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_46URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_46/URL")]
		void Put_RelaySettingsChannelContentsCh_46URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_46.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_46/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_46Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_46/title")]
		void Put_RelaySettingsChannelContentsCh_46Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_47 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_47/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_47_t Get_RelaySettingsChannelContentsCh_47();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_47/")]
		void Put_RelaySettingsChannelContentsCh_47(SELREVIO.version_1_1.relay.settings.channel.ch_47_t ch_47 );
		//##### relay.settings.channel.contents.ch_47.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_47/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_47URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_47/URL")]
		void Put_RelaySettingsChannelContentsCh_47URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_47.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_47/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_47Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_47/title")]
		void Put_RelaySettingsChannelContentsCh_47Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_48 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_48/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_48_t Get_RelaySettingsChannelContentsCh_48();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_48/")]
		void Put_RelaySettingsChannelContentsCh_48(SELREVIO.version_1_1.relay.settings.channel.ch_48_t ch_48 );
		//##### relay.settings.channel.contents.ch_48.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_48/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_48URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_48/URL")]
		void Put_RelaySettingsChannelContentsCh_48URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_48.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_48/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_48Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_48/title")]
		void Put_RelaySettingsChannelContentsCh_48Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_49 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_49/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_49_t Get_RelaySettingsChannelContentsCh_49();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_49/")]
		void Put_RelaySettingsChannelContentsCh_49(SELREVIO.version_1_1.relay.settings.channel.ch_49_t ch_49 );
		//##### relay.settings.channel.contents.ch_49.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_49/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_49URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_49/URL")]
		void Put_RelaySettingsChannelContentsCh_49URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_49.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_49/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_49Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_49/title")]
		void Put_RelaySettingsChannelContentsCh_49Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_50 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_50/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_50_t Get_RelaySettingsChannelContentsCh_50();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_50/")]
		void Put_RelaySettingsChannelContentsCh_50(SELREVIO.version_1_1.relay.settings.channel.ch_50_t ch_50 );
		//##### relay.settings.channel.contents.ch_50.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_50/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_50URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_50/URL")]
		void Put_RelaySettingsChannelContentsCh_50URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_50.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_50/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_50Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_50/title")]
		void Put_RelaySettingsChannelContentsCh_50Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_51 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_51/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_51_t Get_RelaySettingsChannelContentsCh_51();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_51/")]
		void Put_RelaySettingsChannelContentsCh_51(SELREVIO.version_1_1.relay.settings.channel.ch_51_t ch_51 );
		//##### relay.settings.channel.contents.ch_51.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_51/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_51URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_51/URL")]
		void Put_RelaySettingsChannelContentsCh_51URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_51.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_51/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_51Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_51/title")]
		void Put_RelaySettingsChannelContentsCh_51Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_52 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_52/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_52_t Get_RelaySettingsChannelContentsCh_52();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_52/")]
		void Put_RelaySettingsChannelContentsCh_52(SELREVIO.version_1_1.relay.settings.channel.ch_52_t ch_52 );
		//##### relay.settings.channel.contents.ch_52.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_52/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_52URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_52/URL")]
		void Put_RelaySettingsChannelContentsCh_52URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_52.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_52/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_52Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_52/title")]
		void Put_RelaySettingsChannelContentsCh_52Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_53 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_53/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_53_t Get_RelaySettingsChannelContentsCh_53();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_53/")]
		void Put_RelaySettingsChannelContentsCh_53(SELREVIO.version_1_1.relay.settings.channel.ch_53_t ch_53 );
		//##### relay.settings.channel.contents.ch_53.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_53/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_53URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_53/URL")]
		void Put_RelaySettingsChannelContentsCh_53URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_53.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_53/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_53Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_53/title")]
		void Put_RelaySettingsChannelContentsCh_53Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_54 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_54/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_54_t Get_RelaySettingsChannelContentsCh_54();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_54/")]
		void Put_RelaySettingsChannelContentsCh_54(SELREVIO.version_1_1.relay.settings.channel.ch_54_t ch_54 );
		//##### relay.settings.channel.contents.ch_54.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_54/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_54URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_54/URL")]
		void Put_RelaySettingsChannelContentsCh_54URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_54.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_54/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_54Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_54/title")]
		void Put_RelaySettingsChannelContentsCh_54Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_55 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_55/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_55_t Get_RelaySettingsChannelContentsCh_55();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_55/")]
		void Put_RelaySettingsChannelContentsCh_55(SELREVIO.version_1_1.relay.settings.channel.ch_55_t ch_55 );
		//##### relay.settings.channel.contents.ch_55.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_55/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_55URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_55/URL")]
		void Put_RelaySettingsChannelContentsCh_55URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_55.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_55/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_55Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_55/title")]
		void Put_RelaySettingsChannelContentsCh_55Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_56 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_56/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_56_t Get_RelaySettingsChannelContentsCh_56();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_56/")]
		void Put_RelaySettingsChannelContentsCh_56(SELREVIO.version_1_1.relay.settings.channel.ch_56_t ch_56 );
		//##### relay.settings.channel.contents.ch_56.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_56/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_56URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_56/URL")]
		void Put_RelaySettingsChannelContentsCh_56URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_56.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_56/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_56Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_56/title")]
		void Put_RelaySettingsChannelContentsCh_56Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_57 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_57/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_57_t Get_RelaySettingsChannelContentsCh_57();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_57/")]
		void Put_RelaySettingsChannelContentsCh_57(SELREVIO.version_1_1.relay.settings.channel.ch_57_t ch_57 );
		//##### relay.settings.channel.contents.ch_57.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_57/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_57URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_57/URL")]
		void Put_RelaySettingsChannelContentsCh_57URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_57.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_57/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_57Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_57/title")]
		void Put_RelaySettingsChannelContentsCh_57Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_58 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_58/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_58_t Get_RelaySettingsChannelContentsCh_58();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_58/")]
		void Put_RelaySettingsChannelContentsCh_58(SELREVIO.version_1_1.relay.settings.channel.ch_58_t ch_58 );
		//##### relay.settings.channel.contents.ch_58.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_58/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_58URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_58/URL")]
		void Put_RelaySettingsChannelContentsCh_58URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_58.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_58/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_58Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_58/title")]
		void Put_RelaySettingsChannelContentsCh_58Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_59 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_59/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_59_t Get_RelaySettingsChannelContentsCh_59();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_59/")]
		void Put_RelaySettingsChannelContentsCh_59(SELREVIO.version_1_1.relay.settings.channel.ch_59_t ch_59 );
		//##### relay.settings.channel.contents.ch_59.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_59/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_59URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_59/URL")]
		void Put_RelaySettingsChannelContentsCh_59URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_59.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_59/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_59Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_59/title")]
		void Put_RelaySettingsChannelContentsCh_59Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_60 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_60/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_60_t Get_RelaySettingsChannelContentsCh_60();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_60/")]
		void Put_RelaySettingsChannelContentsCh_60(SELREVIO.version_1_1.relay.settings.channel.ch_60_t ch_60 );
		//##### relay.settings.channel.contents.ch_60.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_60/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_60URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_60/URL")]
		void Put_RelaySettingsChannelContentsCh_60URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_60.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_60/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_60Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_60/title")]
		void Put_RelaySettingsChannelContentsCh_60Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_61 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_61/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_61_t Get_RelaySettingsChannelContentsCh_61();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_61/")]
		void Put_RelaySettingsChannelContentsCh_61(SELREVIO.version_1_1.relay.settings.channel.ch_61_t ch_61 );
		//##### relay.settings.channel.contents.ch_61.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_61/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_61URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_61/URL")]
		void Put_RelaySettingsChannelContentsCh_61URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_61.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_61/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_61Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_61/title")]
		void Put_RelaySettingsChannelContentsCh_61Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_62 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_62/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_62_t Get_RelaySettingsChannelContentsCh_62();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_62/")]
		void Put_RelaySettingsChannelContentsCh_62(SELREVIO.version_1_1.relay.settings.channel.ch_62_t ch_62 );
		//##### relay.settings.channel.contents.ch_62.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_62/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_62URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_62/URL")]
		void Put_RelaySettingsChannelContentsCh_62URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_62.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_62/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_62Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_62/title")]
		void Put_RelaySettingsChannelContentsCh_62Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_63 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_63/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_63_t Get_RelaySettingsChannelContentsCh_63();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_63/")]
		void Put_RelaySettingsChannelContentsCh_63(SELREVIO.version_1_1.relay.settings.channel.ch_63_t ch_63 );
		//##### relay.settings.channel.contents.ch_63.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_63/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_63URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_63/URL")]
		void Put_RelaySettingsChannelContentsCh_63URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_63.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_63/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_63Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_63/title")]
		void Put_RelaySettingsChannelContentsCh_63Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_64 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_64/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_64_t Get_RelaySettingsChannelContentsCh_64();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_64/")]
		void Put_RelaySettingsChannelContentsCh_64(SELREVIO.version_1_1.relay.settings.channel.ch_64_t ch_64 );
		//##### relay.settings.channel.contents.ch_64.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_64/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_64URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_64/URL")]
		void Put_RelaySettingsChannelContentsCh_64URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_64.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_64/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_64Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_64/title")]
		void Put_RelaySettingsChannelContentsCh_64Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_65 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_65/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_65_t Get_RelaySettingsChannelContentsCh_65();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_65/")]
		void Put_RelaySettingsChannelContentsCh_65(SELREVIO.version_1_1.relay.settings.channel.ch_65_t ch_65 );
		//##### relay.settings.channel.contents.ch_65.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_65/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_65URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_65/URL")]
		void Put_RelaySettingsChannelContentsCh_65URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_65.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_65/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_65Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_65/title")]
		void Put_RelaySettingsChannelContentsCh_65Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_66 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_66/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_66_t Get_RelaySettingsChannelContentsCh_66();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_66/")]
		void Put_RelaySettingsChannelContentsCh_66(SELREVIO.version_1_1.relay.settings.channel.ch_66_t ch_66 );
		//##### relay.settings.channel.contents.ch_66.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_66/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_66URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_66/URL")]
		void Put_RelaySettingsChannelContentsCh_66URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_66.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_66/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_66Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_66/title")]
		void Put_RelaySettingsChannelContentsCh_66Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_67 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_67/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_67_t Get_RelaySettingsChannelContentsCh_67();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_67/")]
		void Put_RelaySettingsChannelContentsCh_67(SELREVIO.version_1_1.relay.settings.channel.ch_67_t ch_67 );
		//##### relay.settings.channel.contents.ch_67.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_67/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_67URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_67/URL")]
		void Put_RelaySettingsChannelContentsCh_67URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_67.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_67/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_67Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_67/title")]
		void Put_RelaySettingsChannelContentsCh_67Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_68 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_68/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_68_t Get_RelaySettingsChannelContentsCh_68();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_68/")]
		void Put_RelaySettingsChannelContentsCh_68(SELREVIO.version_1_1.relay.settings.channel.ch_68_t ch_68 );
		//##### relay.settings.channel.contents.ch_68.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_68/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_68URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_68/URL")]
		void Put_RelaySettingsChannelContentsCh_68URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_68.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_68/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_68Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_68/title")]
		void Put_RelaySettingsChannelContentsCh_68Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_69 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_69/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_69_t Get_RelaySettingsChannelContentsCh_69();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_69/")]
		void Put_RelaySettingsChannelContentsCh_69(SELREVIO.version_1_1.relay.settings.channel.ch_69_t ch_69 );
		//##### relay.settings.channel.contents.ch_69.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_69/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_69URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_69/URL")]
		void Put_RelaySettingsChannelContentsCh_69URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_69.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_69/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_69Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_69/title")]
		void Put_RelaySettingsChannelContentsCh_69Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_70 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_70/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_70_t Get_RelaySettingsChannelContentsCh_70();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_70/")]
		void Put_RelaySettingsChannelContentsCh_70(SELREVIO.version_1_1.relay.settings.channel.ch_70_t ch_70 );
		//##### relay.settings.channel.contents.ch_70.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_70/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_70URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_70/URL")]
		void Put_RelaySettingsChannelContentsCh_70URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_70.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_70/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_70Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_70/title")]
		void Put_RelaySettingsChannelContentsCh_70Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_71 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_71/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_71_t Get_RelaySettingsChannelContentsCh_71();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_71/")]
		void Put_RelaySettingsChannelContentsCh_71(SELREVIO.version_1_1.relay.settings.channel.ch_71_t ch_71 );
		//##### relay.settings.channel.contents.ch_71.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_71/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_71URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_71/URL")]
		void Put_RelaySettingsChannelContentsCh_71URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_71.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_71/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_71Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_71/title")]
		void Put_RelaySettingsChannelContentsCh_71Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_72 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_72/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_72_t Get_RelaySettingsChannelContentsCh_72();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_72/")]
		void Put_RelaySettingsChannelContentsCh_72(SELREVIO.version_1_1.relay.settings.channel.ch_72_t ch_72 );
		//##### relay.settings.channel.contents.ch_72.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_72/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_72URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_72/URL")]
		void Put_RelaySettingsChannelContentsCh_72URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_72.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_72/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_72Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_72/title")]
		void Put_RelaySettingsChannelContentsCh_72Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_73 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_73/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_73_t Get_RelaySettingsChannelContentsCh_73();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_73/")]
		void Put_RelaySettingsChannelContentsCh_73(SELREVIO.version_1_1.relay.settings.channel.ch_73_t ch_73 );
		//##### relay.settings.channel.contents.ch_73.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_73/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_73URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_73/URL")]
		void Put_RelaySettingsChannelContentsCh_73URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_73.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_73/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_73Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_73/title")]
		void Put_RelaySettingsChannelContentsCh_73Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_74 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_74/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_74_t Get_RelaySettingsChannelContentsCh_74();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_74/")]
		void Put_RelaySettingsChannelContentsCh_74(SELREVIO.version_1_1.relay.settings.channel.ch_74_t ch_74 );
		//##### relay.settings.channel.contents.ch_74.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_74/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_74URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_74/URL")]
		void Put_RelaySettingsChannelContentsCh_74URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_74.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_74/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_74Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_74/title")]
		void Put_RelaySettingsChannelContentsCh_74Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_75 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_75/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_75_t Get_RelaySettingsChannelContentsCh_75();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_75/")]
		void Put_RelaySettingsChannelContentsCh_75(SELREVIO.version_1_1.relay.settings.channel.ch_75_t ch_75 );
		//##### relay.settings.channel.contents.ch_75.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_75/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_75URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_75/URL")]
		void Put_RelaySettingsChannelContentsCh_75URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_75.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_75/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_75Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_75/title")]
		void Put_RelaySettingsChannelContentsCh_75Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_76 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_76/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_76_t Get_RelaySettingsChannelContentsCh_76();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_76/")]
		void Put_RelaySettingsChannelContentsCh_76(SELREVIO.version_1_1.relay.settings.channel.ch_76_t ch_76 );
		//##### relay.settings.channel.contents.ch_76.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_76/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_76URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_76/URL")]
		void Put_RelaySettingsChannelContentsCh_76URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_76.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_76/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_76Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_76/title")]
		void Put_RelaySettingsChannelContentsCh_76Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_77 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_77/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_77_t Get_RelaySettingsChannelContentsCh_77();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_77/")]
		void Put_RelaySettingsChannelContentsCh_77(SELREVIO.version_1_1.relay.settings.channel.ch_77_t ch_77 );
		//##### relay.settings.channel.contents.ch_77.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_77/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_77URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_77/URL")]
		void Put_RelaySettingsChannelContentsCh_77URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_77.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_77/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_77Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_77/title")]
		void Put_RelaySettingsChannelContentsCh_77Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_78 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_78/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_78_t Get_RelaySettingsChannelContentsCh_78();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_78/")]
		void Put_RelaySettingsChannelContentsCh_78(SELREVIO.version_1_1.relay.settings.channel.ch_78_t ch_78 );
		//##### relay.settings.channel.contents.ch_78.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_78/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_78URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_78/URL")]
		void Put_RelaySettingsChannelContentsCh_78URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_78.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_78/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_78Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_78/title")]
		void Put_RelaySettingsChannelContentsCh_78Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_79 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_79/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_79_t Get_RelaySettingsChannelContentsCh_79();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_79/")]
		void Put_RelaySettingsChannelContentsCh_79(SELREVIO.version_1_1.relay.settings.channel.ch_79_t ch_79 );
		//##### relay.settings.channel.contents.ch_79.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_79/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_79URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_79/URL")]
		void Put_RelaySettingsChannelContentsCh_79URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_79.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_79/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_79Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_79/title")]
		void Put_RelaySettingsChannelContentsCh_79Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_80 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_80/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_80_t Get_RelaySettingsChannelContentsCh_80();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_80/")]
		void Put_RelaySettingsChannelContentsCh_80(SELREVIO.version_1_1.relay.settings.channel.ch_80_t ch_80 );
		//##### relay.settings.channel.contents.ch_80.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_80/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_80URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_80/URL")]
		void Put_RelaySettingsChannelContentsCh_80URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_80.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_80/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_80Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_80/title")]
		void Put_RelaySettingsChannelContentsCh_80Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_81 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_81/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_81_t Get_RelaySettingsChannelContentsCh_81();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_81/")]
		void Put_RelaySettingsChannelContentsCh_81(SELREVIO.version_1_1.relay.settings.channel.ch_81_t ch_81 );
		//##### relay.settings.channel.contents.ch_81.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_81/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_81URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_81/URL")]
		void Put_RelaySettingsChannelContentsCh_81URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_81.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_81/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_81Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_81/title")]
		void Put_RelaySettingsChannelContentsCh_81Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_82 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_82/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_82_t Get_RelaySettingsChannelContentsCh_82();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_82/")]
		void Put_RelaySettingsChannelContentsCh_82(SELREVIO.version_1_1.relay.settings.channel.ch_82_t ch_82 );
		//##### relay.settings.channel.contents.ch_82.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_82/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_82URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_82/URL")]
		void Put_RelaySettingsChannelContentsCh_82URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_82.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_82/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_82Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_82/title")]
		void Put_RelaySettingsChannelContentsCh_82Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_83 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_83/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_83_t Get_RelaySettingsChannelContentsCh_83();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_83/")]
		void Put_RelaySettingsChannelContentsCh_83(SELREVIO.version_1_1.relay.settings.channel.ch_83_t ch_83 );
		//##### relay.settings.channel.contents.ch_83.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_83/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_83URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_83/URL")]
		void Put_RelaySettingsChannelContentsCh_83URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_83.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_83/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_83Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_83/title")]
		void Put_RelaySettingsChannelContentsCh_83Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_84 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_84/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_84_t Get_RelaySettingsChannelContentsCh_84();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_84/")]
		void Put_RelaySettingsChannelContentsCh_84(SELREVIO.version_1_1.relay.settings.channel.ch_84_t ch_84 );
		//##### relay.settings.channel.contents.ch_84.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_84/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_84URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_84/URL")]
		void Put_RelaySettingsChannelContentsCh_84URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_84.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_84/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_84Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_84/title")]
		void Put_RelaySettingsChannelContentsCh_84Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_85 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_85/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_85_t Get_RelaySettingsChannelContentsCh_85();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_85/")]
		void Put_RelaySettingsChannelContentsCh_85(SELREVIO.version_1_1.relay.settings.channel.ch_85_t ch_85 );
		//##### relay.settings.channel.contents.ch_85.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_85/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_85URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_85/URL")]
		void Put_RelaySettingsChannelContentsCh_85URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_85.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_85/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_85Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_85/title")]
		void Put_RelaySettingsChannelContentsCh_85Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_86 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_86/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_86_t Get_RelaySettingsChannelContentsCh_86();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_86/")]
		void Put_RelaySettingsChannelContentsCh_86(SELREVIO.version_1_1.relay.settings.channel.ch_86_t ch_86 );
		//##### relay.settings.channel.contents.ch_86.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_86/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_86URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_86/URL")]
		void Put_RelaySettingsChannelContentsCh_86URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_86.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_86/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_86Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_86/title")]
		void Put_RelaySettingsChannelContentsCh_86Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_87 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_87/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_87_t Get_RelaySettingsChannelContentsCh_87();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_87/")]
		void Put_RelaySettingsChannelContentsCh_87(SELREVIO.version_1_1.relay.settings.channel.ch_87_t ch_87 );
		//##### relay.settings.channel.contents.ch_87.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_87/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_87URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_87/URL")]
		void Put_RelaySettingsChannelContentsCh_87URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_87.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_87/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_87Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_87/title")]
		void Put_RelaySettingsChannelContentsCh_87Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_88 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_88/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_88_t Get_RelaySettingsChannelContentsCh_88();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_88/")]
		void Put_RelaySettingsChannelContentsCh_88(SELREVIO.version_1_1.relay.settings.channel.ch_88_t ch_88 );
		//##### relay.settings.channel.contents.ch_88.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_88/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_88URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_88/URL")]
		void Put_RelaySettingsChannelContentsCh_88URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_88.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_88/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_88Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_88/title")]
		void Put_RelaySettingsChannelContentsCh_88Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_89 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_89/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_89_t Get_RelaySettingsChannelContentsCh_89();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_89/")]
		void Put_RelaySettingsChannelContentsCh_89(SELREVIO.version_1_1.relay.settings.channel.ch_89_t ch_89 );
		//##### relay.settings.channel.contents.ch_89.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_89/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_89URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_89/URL")]
		void Put_RelaySettingsChannelContentsCh_89URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_89.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_89/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_89Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_89/title")]
		void Put_RelaySettingsChannelContentsCh_89Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_90 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_90/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_90_t Get_RelaySettingsChannelContentsCh_90();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_90/")]
		void Put_RelaySettingsChannelContentsCh_90(SELREVIO.version_1_1.relay.settings.channel.ch_90_t ch_90 );
		//##### relay.settings.channel.contents.ch_90.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_90/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_90URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_90/URL")]
		void Put_RelaySettingsChannelContentsCh_90URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_90.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_90/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_90Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_90/title")]
		void Put_RelaySettingsChannelContentsCh_90Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_91 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_91/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_91_t Get_RelaySettingsChannelContentsCh_91();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_91/")]
		void Put_RelaySettingsChannelContentsCh_91(SELREVIO.version_1_1.relay.settings.channel.ch_91_t ch_91 );
		//##### relay.settings.channel.contents.ch_91.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_91/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_91URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_91/URL")]
		void Put_RelaySettingsChannelContentsCh_91URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_91.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_91/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_91Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_91/title")]
		void Put_RelaySettingsChannelContentsCh_91Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_92 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_92/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_92_t Get_RelaySettingsChannelContentsCh_92();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_92/")]
		void Put_RelaySettingsChannelContentsCh_92(SELREVIO.version_1_1.relay.settings.channel.ch_92_t ch_92 );
		//##### relay.settings.channel.contents.ch_92.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_92/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_92URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_92/URL")]
		void Put_RelaySettingsChannelContentsCh_92URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_92.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_92/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_92Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_92/title")]
		void Put_RelaySettingsChannelContentsCh_92Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_93 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_93/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_93_t Get_RelaySettingsChannelContentsCh_93();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_93/")]
		void Put_RelaySettingsChannelContentsCh_93(SELREVIO.version_1_1.relay.settings.channel.ch_93_t ch_93 );
		//##### relay.settings.channel.contents.ch_93.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_93/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_93URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_93/URL")]
		void Put_RelaySettingsChannelContentsCh_93URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_93.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_93/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_93Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_93/title")]
		void Put_RelaySettingsChannelContentsCh_93Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_94 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_94/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_94_t Get_RelaySettingsChannelContentsCh_94();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_94/")]
		void Put_RelaySettingsChannelContentsCh_94(SELREVIO.version_1_1.relay.settings.channel.ch_94_t ch_94 );
		//##### relay.settings.channel.contents.ch_94.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_94/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_94URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_94/URL")]
		void Put_RelaySettingsChannelContentsCh_94URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_94.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_94/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_94Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_94/title")]
		void Put_RelaySettingsChannelContentsCh_94Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_95 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_95/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_95_t Get_RelaySettingsChannelContentsCh_95();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_95/")]
		void Put_RelaySettingsChannelContentsCh_95(SELREVIO.version_1_1.relay.settings.channel.ch_95_t ch_95 );
		//##### relay.settings.channel.contents.ch_95.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_95/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_95URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_95/URL")]
		void Put_RelaySettingsChannelContentsCh_95URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_95.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_95/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_95Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_95/title")]
		void Put_RelaySettingsChannelContentsCh_95Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_96 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_96/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_96_t Get_RelaySettingsChannelContentsCh_96();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_96/")]
		void Put_RelaySettingsChannelContentsCh_96(SELREVIO.version_1_1.relay.settings.channel.ch_96_t ch_96 );
		//##### relay.settings.channel.contents.ch_96.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_96/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_96URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_96/URL")]
		void Put_RelaySettingsChannelContentsCh_96URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_96.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_96/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_96Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_96/title")]
		void Put_RelaySettingsChannelContentsCh_96Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_97 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_97/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_97_t Get_RelaySettingsChannelContentsCh_97();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_97/")]
		void Put_RelaySettingsChannelContentsCh_97(SELREVIO.version_1_1.relay.settings.channel.ch_97_t ch_97 );
		//##### relay.settings.channel.contents.ch_97.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_97/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_97URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_97/URL")]
		void Put_RelaySettingsChannelContentsCh_97URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_97.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_97/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_97Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_97/title")]
		void Put_RelaySettingsChannelContentsCh_97Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_98 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_98/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_98_t Get_RelaySettingsChannelContentsCh_98();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_98/")]
		void Put_RelaySettingsChannelContentsCh_98(SELREVIO.version_1_1.relay.settings.channel.ch_98_t ch_98 );
		//##### relay.settings.channel.contents.ch_98.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_98/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_98URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_98/URL")]
		void Put_RelaySettingsChannelContentsCh_98URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_98.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_98/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_98Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_98/title")]
		void Put_RelaySettingsChannelContentsCh_98Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.ch_99 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_99/")]
		SELREVIO.version_1_1.relay.settings.channel.ch_99_t Get_RelaySettingsChannelContentsCh_99();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_99/")]
		void Put_RelaySettingsChannelContentsCh_99(SELREVIO.version_1_1.relay.settings.channel.ch_99_t ch_99 );
		//##### relay.settings.channel.contents.ch_99.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_99/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsCh_99URL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_99/URL")]
		void Put_RelaySettingsChannelContentsCh_99URL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.ch_99.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/ch_99/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsCh_99Title();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/ch_99/title")]
		void Put_RelaySettingsChannelContentsCh_99Title(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.home #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/home/")]
		SELREVIO.version_1_1.relay.settings.channel.home_t Get_RelaySettingsChannelContentsHome();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/home/")]
		void Put_RelaySettingsChannelContentsHome(SELREVIO.version_1_1.relay.settings.channel.home_t home );
		//##### relay.settings.channel.contents.home.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/home/URL")]
		SELREVIO.version_1_1.relay.settings.channel.URL_t Get_RelaySettingsChannelContentsHomeURL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/home/URL")]
		void Put_RelaySettingsChannelContentsHomeURL(SELREVIO.version_1_1.relay.settings.channel.URL_t URL );
		//##### relay.settings.channel.contents.home.title #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/home/title")]
		SELREVIO.version_1_1.relay.settings.channel.title_t Get_RelaySettingsChannelContentsHomeTitle();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/home/title")]
		void Put_RelaySettingsChannelContentsHomeTitle(SELREVIO.version_1_1.relay.settings.channel.title_t title );
		//##### relay.settings.channel.contents.storage_drive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/contents/storage_drive")]
		SELREVIO.version_1_1.relay.settings.channel.storage_drive_t Get_RelaySettingsChannelContentsStoragDrive();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/contents/storage_drive")]
		void Put_RelaySettingsChannelContentsStoragDrive(SELREVIO.version_1_1.relay.settings.channel.storage_drive_t storage_drive );
		//##### relay.settings.channel.initial_channel #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/initial_channel")]
		SELREVIO.version_1_1.relay.settings.channel.initial_channel_t Get_RelaySettingsChannelInitialChannel();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/initial_channel")]
		void Put_RelaySettingsChannelInitialChannel(SELREVIO.version_1_1.relay.settings.channel.initial_channel_t initial_channel );
		//##### relay.settings.channel.schedule_file #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/channel/schedule_file")]
		SELREVIO.version_1_1.relay.settings.channel.schedule_file_t Get_RelaySettingsChannelScheduleFile();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/channel/schedule_file")]
		void Put_RelaySettingsChannelScheduleFile(SELREVIO.version_1_1.relay.settings.channel.schedule_file_t schedule_file );
		//##### relay.settings.distribution #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/")]
		SELREVIO.version_1_1.relay.settings.distribution.distribution_t Get_RelaySettingsDistribution();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/")]
		void Put_RelaySettingsDistribution(SELREVIO.version_1_1.relay.settings.distribution.distribution_t distribution );
		//##### relay.settings.distribution.FEC_packet_count_and_packet_interval #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/FEC_packet_count_and_packet_interval")]
		SELREVIO.version_1_1.relay.settings.distribution.FEC_packet_count_and_packet_interval_t Get_RelaySettingsDistributionFECPacketCountAndPacketInterval();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/FEC_packet_count_and_packet_interval")]
		void Put_RelaySettingsDistributionFECPacketCountAndPacketInterval(SELREVIO.version_1_1.relay.settings.distribution.FEC_packet_count_and_packet_interval_t FEC_packet_count_and_packet_interval );
		//##### relay.settings.distribution.IP_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/IP_address")]
		SELREVIO.version_1_1.relay.settings.distribution.IP_address_t Get_RelaySettingsDistributionIPAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/IP_address")]
		void Put_RelaySettingsDistributionIPAddress(SELREVIO.version_1_1.relay.settings.distribution.IP_address_t IP_address );
		//##### relay.settings.distribution.bandwidth_control #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/bandwidth_control")]
		SELREVIO.version_1_1.relay.settings.distribution.bandwidth_control_t Get_RelaySettingsDistributionBandwidthControl();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/bandwidth_control")]
		void Put_RelaySettingsDistributionBandwidthControl(SELREVIO.version_1_1.relay.settings.distribution.bandwidth_control_t bandwidth_control );
		//##### relay.settings.distribution.max_unicast_recipients #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/max_unicast_recipients")]
		SELREVIO.version_1_1.relay.settings.distribution.max_unicast_recipients_t Get_RelaySettingsDistributionMaxUnicastRecipients();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/max_unicast_recipients")]
		void Put_RelaySettingsDistributionMaxUnicastRecipients(SELREVIO.version_1_1.relay.settings.distribution.max_unicast_recipients_t max_unicast_recipients );
		//##### relay.settings.distribution.method #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/method")]
		SELREVIO.version_1_1.relay.settings.distribution.method_t Get_RelaySettingsDistributionMethod();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/method")]
		void Put_RelaySettingsDistributionMethod(SELREVIO.version_1_1.relay.settings.distribution.method_t method );
		//##### relay.settings.distribution.mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/mode")]
		SELREVIO.version_1_1.relay.settings.distribution.mode_t Get_RelaySettingsDistributionMode();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/mode")]
		void Put_RelaySettingsDistributionMode(SELREVIO.version_1_1.relay.settings.distribution.mode_t mode );
		//##### relay.settings.distribution.multicast_hop_limit #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/multicast_hop_limit")]
		SELREVIO.version_1_1.relay.settings.distribution.multicast_hop_limit_t Get_RelaySettingsDistributionMulticastHopLimit();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/multicast_hop_limit")]
		void Put_RelaySettingsDistributionMulticastHopLimit(SELREVIO.version_1_1.relay.settings.distribution.multicast_hop_limit_t multicast_hop_limit );
		//##### relay.settings.distribution.packet_count #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/packet_count")]
		SELREVIO.version_1_1.relay.settings.distribution.packet_count_t Get_RelaySettingsDistributionPacketCount();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/packet_count")]
		void Put_RelaySettingsDistributionPacketCount(SELREVIO.version_1_1.relay.settings.distribution.packet_count_t packet_count );
		//##### relay.settings.distribution.path_MTU #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/path_MTU")]
		SELREVIO.version_1_1.relay.settings.distribution.path_MTU_t Get_RelaySettingsDistributionPathMTU();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/path_MTU")]
		void Put_RelaySettingsDistributionPathMTU(SELREVIO.version_1_1.relay.settings.distribution.path_MTU_t path_MTU );
		//##### relay.settings.distribution.port_number #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution/port_number")]
		SELREVIO.version_1_1.relay.settings.distribution.port_number_t Get_RelaySettingsDistributionPortNumber();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution/port_number")]
		void Put_RelaySettingsDistributionPortNumber(SELREVIO.version_1_1.relay.settings.distribution.port_number_t port_number );
		//##### relay.settings.distribution1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/")]
		SELREVIO.version_1_1.relay.settings.distribution.distribution1_t Get_RelaySettingsDistribution1();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/")]
		void Put_RelaySettingsDistribution1(SELREVIO.version_1_1.relay.settings.distribution.distribution1_t distribution1 );
		//##### relay.settings.distribution1.FEC_packet_count_and_packet_interval #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/FEC_packet_count_and_packet_interval")]
		SELREVIO.version_1_1.relay.settings.distribution.FEC_packet_count_and_packet_interval_t Get_RelaySettingsDistribution1FECPacketCountAndPacketInterval();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/FEC_packet_count_and_packet_interval")]
		void Put_RelaySettingsDistribution1FECPacketCountAndPacketInterval(SELREVIO.version_1_1.relay.settings.distribution.FEC_packet_count_and_packet_interval_t FEC_packet_count_and_packet_interval );
		//##### relay.settings.distribution1.IP_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/IP_address")]
		SELREVIO.version_1_1.relay.settings.distribution.IP_address_t Get_RelaySettingsDistribution1IPAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/IP_address")]
		void Put_RelaySettingsDistribution1IPAddress(SELREVIO.version_1_1.relay.settings.distribution.IP_address_t IP_address );
		//##### relay.settings.distribution1.bandwidth_control #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/bandwidth_control")]
		SELREVIO.version_1_1.relay.settings.distribution.bandwidth_control_t Get_RelaySettingsDistribution1BandwidthControl();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/bandwidth_control")]
		void Put_RelaySettingsDistribution1BandwidthControl(SELREVIO.version_1_1.relay.settings.distribution.bandwidth_control_t bandwidth_control );
		//##### relay.settings.distribution1.max_unicast_recipients #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/max_unicast_recipients")]
		SELREVIO.version_1_1.relay.settings.distribution.max_unicast_recipients_t Get_RelaySettingsDistribution1MaxUnicastRecipients();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/max_unicast_recipients")]
		void Put_RelaySettingsDistribution1MaxUnicastRecipients(SELREVIO.version_1_1.relay.settings.distribution.max_unicast_recipients_t max_unicast_recipients );
		//##### relay.settings.distribution1.method #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/method")]
		SELREVIO.version_1_1.relay.settings.distribution.method_t Get_RelaySettingsDistribution1Method();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/method")]
		void Put_RelaySettingsDistribution1Method(SELREVIO.version_1_1.relay.settings.distribution.method_t method );
		//##### relay.settings.distribution1.mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/mode")]
		SELREVIO.version_1_1.relay.settings.distribution.mode_t Get_RelaySettingsDistribution1Mode();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/mode")]
		void Put_RelaySettingsDistribution1Mode(SELREVIO.version_1_1.relay.settings.distribution.mode_t mode );
		//##### relay.settings.distribution1.multicast_hop_limit #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/multicast_hop_limit")]
		SELREVIO.version_1_1.relay.settings.distribution.multicast_hop_limit_t Get_RelaySettingsDistribution1MulticastHopLimit();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/multicast_hop_limit")]
		void Put_RelaySettingsDistribution1MulticastHopLimit(SELREVIO.version_1_1.relay.settings.distribution.multicast_hop_limit_t multicast_hop_limit );
		//##### relay.settings.distribution1.packet_count #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/packet_count")]
		SELREVIO.version_1_1.relay.settings.distribution.packet_count_t Get_RelaySettingsDistribution1PacketCount();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/packet_count")]
		void Put_RelaySettingsDistribution1PacketCount(SELREVIO.version_1_1.relay.settings.distribution.packet_count_t packet_count );
		//##### relay.settings.distribution1.path_MTU #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/path_MTU")]
		SELREVIO.version_1_1.relay.settings.distribution.path_MTU_t Get_RelaySettingsDistribution1PathMTU();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/path_MTU")]
		void Put_RelaySettingsDistribution1PathMTU(SELREVIO.version_1_1.relay.settings.distribution.path_MTU_t path_MTU );
		//##### relay.settings.distribution1.port_number #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/distribution1/port_number")]
		SELREVIO.version_1_1.relay.settings.distribution.port_number_t Get_RelaySettingsDistribution1PortNumber();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/distribution1/port_number")]
		void Put_RelaySettingsDistribution1PortNumber(SELREVIO.version_1_1.relay.settings.distribution.port_number_t port_number );
		//##### relay.settings.encoding #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/")]
		SELREVIO.version_1_1.relay.settings.encoding.encoding_t Get_RelaySettingsEncoding();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/")]
		void Put_RelaySettingsEncoding(SELREVIO.version_1_1.relay.settings.encoding.encoding_t encoding );
		//##### relay.settings.encoding.TS_packet_type #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/TS_packet_type")]
		SELREVIO.version_1_1.relay.settings.encoding.TS_packet_type_t Get_RelaySettingsTSPacketType();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/TS_packet_type")]
		void Put_RelaySettingsTSPacketType(SELREVIO.version_1_1.relay.settings.encoding.TS_packet_type_t TS_packet_type );
		//##### relay.settings.encoding.add_null_packets #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/add_null_packets")]
		SELREVIO.version_1_1.relay.settings.encoding.add_null_packets_t Get_RelaySettingsAddNullPackets();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/add_null_packets")]
		void Put_RelaySettingsAddNullPackets(SELREVIO.version_1_1.relay.settings.encoding.add_null_packets_t add_null_packets );
		//##### relay.settings.encoding.closed_GOP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/closed_GOP")]
		SELREVIO.version_1_1.relay.settings.encoding.closed_GOP_t Get_RelaySettingsClosedGOP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/closed_GOP")]
		void Put_RelaySettingsClosedGOP(SELREVIO.version_1_1.relay.settings.encoding.closed_GOP_t closed_GOP );
		//##### relay.settings.encoding.vi_1280x720_50p #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_50p/")]
		SELREVIO.version_1_1.relay.settings.encoding.vi_1280x720_50p_t Get_RelaySettingsEncodingVI_1280x720_50p();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_50p/")]
		void Put_RelaySettingsEncodingVI_1280x720_50p(SELREVIO.version_1_1.relay.settings.encoding.vi_1280x720_50p_t vi_1280x720_50p );
		//##### relay.settings.encoding.vi_1280x720_50p.audio_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_50p/audio_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_1280x720_50pAudioBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_50p/audio_bitrate")]
		void Put_RelaySettingsEncodingVI_1280x720_50pAudioBitrate(SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t audio_bitrate );
		//##### relay.settings.encoding.vi_1280x720_50p.audio_channels #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_50p/audio_channels")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_1280x720_50pAudioChannels();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_50p/audio_channels")]
		void Put_RelaySettingsEncodingVI_1280x720_50pAudioChannels(SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t audio_channels );
		//##### relay.settings.encoding.vi_1280x720_50p.audio_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_50p/audio_format")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_1280x720_50pAudioFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_50p/audio_format")]
		void Put_RelaySettingsEncodingVI_1280x720_50pAudioFormat(SELREVIO.version_1_1.relay.settings.encoding.audio_format_t audio_format );
		//##### relay.settings.encoding.vi_1280x720_50p.encoding_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_50p/encoding_format")]
		SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_1280x720_50pEncodingFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_50p/encoding_format")]
		void Put_RelaySettingsEncodingVI_1280x720_50pEncodingFormat(SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t encoding_format );
		//##### relay.settings.encoding.vi_1280x720_50p.video_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_50p/video_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_1280x720_50pVideoBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_50p/video_bitrate")]
		void Put_RelaySettingsEncodingVI_1280x720_50pVideoBitrate(SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t video_bitrate );
		//##### relay.settings.encoding.vi_1280x720_60p #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_60p/")]
		SELREVIO.version_1_1.relay.settings.encoding.vi_1280x720_60p_t Get_RelaySettingsEncodingVI_1280x720_60p();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_60p/")]
		void Put_RelaySettingsEncodingVI_1280x720_60p(SELREVIO.version_1_1.relay.settings.encoding.vi_1280x720_60p_t vi_1280x720_60p );
		//##### relay.settings.encoding.vi_1280x720_60p.audio_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_60p/audio_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_1280x720_60pAudioBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_60p/audio_bitrate")]
		void Put_RelaySettingsEncodingVI_1280x720_60pAudioBitrate(SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t audio_bitrate );
		//##### relay.settings.encoding.vi_1280x720_60p.audio_channels #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_60p/audio_channels")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_1280x720_60pAudioChannels();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_60p/audio_channels")]
		void Put_RelaySettingsEncodingVI_1280x720_60pAudioChannels(SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t audio_channels );
		//##### relay.settings.encoding.vi_1280x720_60p.audio_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_60p/audio_format")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_1280x720_60pAudioFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_60p/audio_format")]
		void Put_RelaySettingsEncodingVI_1280x720_60pAudioFormat(SELREVIO.version_1_1.relay.settings.encoding.audio_format_t audio_format );
		//##### relay.settings.encoding.vi_1280x720_60p.encoding_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_60p/encoding_format")]
		SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_1280x720_60pEncodingFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_60p/encoding_format")]
		void Put_RelaySettingsEncodingVI_1280x720_60pEncodingFormat(SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t encoding_format );
		//##### relay.settings.encoding.vi_1280x720_60p.video_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1280x720_60p/video_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_1280x720_60pVideoBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1280x720_60p/video_bitrate")]
		void Put_RelaySettingsEncodingVI_1280x720_60pVideoBitrate(SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t video_bitrate );
		//##### relay.settings.encoding.vi_1920x1080_50i #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/")]
		SELREVIO.version_1_1.relay.settings.encoding.vi_1920x1080_50i_t Get_RelaySettingsEncodingVI_1920x1080_50i();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/")]
		void Put_RelaySettingsEncodingVI_1920x1080_50i(SELREVIO.version_1_1.relay.settings.encoding.vi_1920x1080_50i_t vi_1920x1080_50i );
		//##### relay.settings.encoding.vi_1920x1080_50i.audio_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/audio_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_1920x1080_50iAudioBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/audio_bitrate")]
		void Put_RelaySettingsEncodingVI_1920x1080_50iAudioBitrate(SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t audio_bitrate );
		//##### relay.settings.encoding.vi_1920x1080_50i.audio_channels #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/audio_channels")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_1920x1080_50iAudioChannels();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/audio_channels")]
		void Put_RelaySettingsEncodingVI_1920x1080_50iAudioChannels(SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t audio_channels );
		//##### relay.settings.encoding.vi_1920x1080_50i.audio_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/audio_format")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_1920x1080_50iAudioFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/audio_format")]
		void Put_RelaySettingsEncodingVI_1920x1080_50iAudioFormat(SELREVIO.version_1_1.relay.settings.encoding.audio_format_t audio_format );
		//##### relay.settings.encoding.vi_1920x1080_50i.encoding_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/encoding_format")]
		SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_1920x1080_50iEncodingFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/encoding_format")]
		void Put_RelaySettingsEncodingVI_1920x1080_50iEncodingFormat(SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t encoding_format );
		//##### relay.settings.encoding.vi_1920x1080_50i.video_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/video_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_1920x1080_50iVideoBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_50i/video_bitrate")]
		void Put_RelaySettingsEncodingVI_1920x1080_50iVideoBitrate(SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t video_bitrate );
		//##### relay.settings.encoding.vi_1920x1080_60i #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/")]
		SELREVIO.version_1_1.relay.settings.encoding.vi_1920x1080_60i_t Get_RelaySettingsEncodingVI_1920x1080_60i();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/")]
		void Put_RelaySettingsEncodingVI_1920x1080_60i(SELREVIO.version_1_1.relay.settings.encoding.vi_1920x1080_60i_t vi_1920x1080_60i );
		//##### relay.settings.encoding.vi_1920x1080_60i.audio_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/audio_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_1920x1080_60iAudioBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/audio_bitrate")]
		void Put_RelaySettingsEncodingVI_1920x1080_60iAudioBitrate(SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t audio_bitrate );
		//##### relay.settings.encoding.vi_1920x1080_60i.audio_channels #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/audio_channels")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_1920x1080_60iAudioChannels();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/audio_channels")]
		void Put_RelaySettingsEncodingVI_1920x1080_60iAudioChannels(SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t audio_channels );
		//##### relay.settings.encoding.vi_1920x1080_60i.audio_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/audio_format")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_1920x1080_60iAudioFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/audio_format")]
		void Put_RelaySettingsEncodingVI_1920x1080_60iAudioFormat(SELREVIO.version_1_1.relay.settings.encoding.audio_format_t audio_format );
		//##### relay.settings.encoding.vi_1920x1080_60i.encoding_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/encoding_format")]
		SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_1920x1080_60iEncodingFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/encoding_format")]
		void Put_RelaySettingsEncodingVI_1920x1080_60iEncodingFormat(SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t encoding_format );
		//##### relay.settings.encoding.vi_1920x1080_60i.video_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/video_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_1920x1080_60iVideoBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_1920x1080_60i/video_bitrate")]
		void Put_RelaySettingsEncodingVI_1920x1080_60iVideoBitrate(SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t video_bitrate );
		//##### relay.settings.encoding.vi_720x480_60i #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x480_60i/")]
		SELREVIO.version_1_1.relay.settings.encoding.vi_720x480_60i_t Get_RelaySettingsEncodingVI_720x480_60i();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x480_60i/")]
		void Put_RelaySettingsEncodingVI_720x480_60i(SELREVIO.version_1_1.relay.settings.encoding.vi_720x480_60i_t vi_720x480_60i );
		//##### relay.settings.encoding.vi_720x480_60i.audio_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x480_60i/audio_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_720x480_60iAudioBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x480_60i/audio_bitrate")]
		void Put_RelaySettingsEncodingVI_720x480_60iAudioBitrate(SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t audio_bitrate );
		//##### relay.settings.encoding.vi_720x480_60i.audio_channels #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x480_60i/audio_channels")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_720x480_60iAudioChannels();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x480_60i/audio_channels")]
		void Put_RelaySettingsEncodingVI_720x480_60iAudioChannels(SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t audio_channels );
		//##### relay.settings.encoding.vi_720x480_60i.audio_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x480_60i/audio_format")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_720x480_60iAudioFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x480_60i/audio_format")]
		void Put_RelaySettingsEncodingVI_720x480_60iAudioFormat(SELREVIO.version_1_1.relay.settings.encoding.audio_format_t audio_format );
		//##### relay.settings.encoding.vi_720x480_60i.closed_caption_data_packetization #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x480_60i/closed_caption_data_packetization")]
		SELREVIO.version_1_1.relay.settings.encoding.closed_caption_data_packetization_t Get_RelaySettingsEncodingVI_720x480_60iClosedCaptionDataPacketization();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x480_60i/closed_caption_data_packetization")]
		void Put_RelaySettingsEncodingVI_720x480_60iClosedCaptionDataPacketization(SELREVIO.version_1_1.relay.settings.encoding.closed_caption_data_packetization_t closed_caption_data_packetization );
		//##### relay.settings.encoding.vi_720x480_60i.encoding_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x480_60i/encoding_format")]
		SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_720x480_60iEncodingFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x480_60i/encoding_format")]
		void Put_RelaySettingsEncodingVI_720x480_60iEncodingFormat(SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t encoding_format );
		//##### relay.settings.encoding.vi_720x480_60i.video_aspect_ratio #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x480_60i/video_aspect_ratio")]
		SELREVIO.version_1_1.relay.settings.encoding.video_aspect_ratio_t Get_RelaySettingsEncodingVI_720x480_60iVideoAspectRatio();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x480_60i/video_aspect_ratio")]
		void Put_RelaySettingsEncodingVI_720x480_60iVideoAspectRatio(SELREVIO.version_1_1.relay.settings.encoding.video_aspect_ratio_t video_aspect_ratio );
		//##### relay.settings.encoding.vi_720x480_60i.video_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x480_60i/video_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_720x480_60iVideoBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x480_60i/video_bitrate")]
		void Put_RelaySettingsEncodingVI_720x480_60iVideoBitrate(SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t video_bitrate );
		//##### relay.settings.encoding.vi_720x576_50i #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x576_50i/")]
		SELREVIO.version_1_1.relay.settings.encoding.vi_720x576_50i_t Get_RelaySettingsEncodingVI_720x576_50i();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x576_50i/")]
		void Put_RelaySettingsEncodingVI_720x576_50i(SELREVIO.version_1_1.relay.settings.encoding.vi_720x576_50i_t vi_720x576_50i );
		//##### relay.settings.encoding.vi_720x576_50i.audio_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x576_50i/audio_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t Get_RelaySettingsEncodingVI_720x576_50iAudioBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x576_50i/audio_bitrate")]
		void Put_RelaySettingsEncodingVI_720x576_50iAudioBitrate(SELREVIO.version_1_1.relay.settings.encoding.audio_bitrate_t audio_bitrate );
		//##### relay.settings.encoding.vi_720x576_50i.audio_channels #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x576_50i/audio_channels")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t Get_RelaySettingsEncodingVI_720x576_50iAudioChannels();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x576_50i/audio_channels")]
		void Put_RelaySettingsEncodingVI_720x576_50iAudioChannels(SELREVIO.version_1_1.relay.settings.encoding.audio_channels_t audio_channels );
		//##### relay.settings.encoding.vi_720x576_50i.audio_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x576_50i/audio_format")]
		SELREVIO.version_1_1.relay.settings.encoding.audio_format_t Get_RelaySettingsEncodingVI_720x576_50iAudioFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x576_50i/audio_format")]
		void Put_RelaySettingsEncodingVI_720x576_50iAudioFormat(SELREVIO.version_1_1.relay.settings.encoding.audio_format_t audio_format );
		//##### relay.settings.encoding.vi_720x576_50i.encoding_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x576_50i/encoding_format")]
		SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t Get_RelaySettingsEncodingVI_720x576_50iEncodingFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x576_50i/encoding_format")]
		void Put_RelaySettingsEncodingVI_720x576_50iEncodingFormat(SELREVIO.version_1_1.relay.settings.encoding.encoding_format_t encoding_format );
		//##### relay.settings.encoding.vi_720x576_50i.video_aspect_ratio #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x576_50i/video_aspect_ratio")]
		SELREVIO.version_1_1.relay.settings.encoding.video_aspect_ratio_t Get_RelaySettingsEncodingVI_720x576_50iVideoAspectRatio();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x576_50i/video_aspect_ratio")]
		void Put_RelaySettingsEncodingVI_720x576_50iVideoAspectRatio(SELREVIO.version_1_1.relay.settings.encoding.video_aspect_ratio_t video_aspect_ratio );
		//##### relay.settings.encoding.vi_720x576_50i.video_bitrate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/encoding/vi_720x576_50i/video_bitrate")]
		SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t Get_RelaySettingsEncodingVI_720x576_50iVideoBitrate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/encoding/vi_720x576_50i/video_bitrate")]
		void Put_RelaySettingsEncodingVI_720x576_50iVideoBitrate(SELREVIO.version_1_1.relay.settings.encoding.video_bitrate_t video_bitrate );
		//##### relay.settings.input #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/input/")]
		SELREVIO.version_1_1.relay.settings.input.input_t Get_RelaySettingsInput();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/input/")]
		void Put_RelaySettingsInput(SELREVIO.version_1_1.relay.settings.input.input_t input );
		//##### relay.settings.input.NTSC_setup_level #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/input/NTSC_setup_level")]
		SELREVIO.version_1_1.relay.settings.input.NTSC_setup_level_t Get_RelaySettingsInputNTSCSetupLevel();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/input/NTSC_setup_level")]
		void Put_RelaySettingsInputNTSCSetupLevel(SELREVIO.version_1_1.relay.settings.input.NTSC_setup_level_t NTSC_setup_level );
		//##### relay.settings.input.audio_channels #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/input/audio_channels")]
		SELREVIO.version_1_1.relay.settings.input.audio_channels_t Get_RelaySettingsInputAudioChannels();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/input/audio_channels")]
		void Put_RelaySettingsInputAudioChannels(SELREVIO.version_1_1.relay.settings.input.audio_channels_t audio_channels );
		//##### relay.settings.input.video_frame_during_no_signal #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/input/video_frame_during_no_signal")]
		SELREVIO.version_1_1.relay.settings.input.video_frame_during_no_signal_t Get_RelaySettingsInputVideoFrameDuringNoSignal();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/input/video_frame_during_no_signal")]
		void Put_RelaySettingsInputVideoFrameDuringNoSignal(SELREVIO.version_1_1.relay.settings.input.video_frame_during_no_signal_t video_frame_during_no_signal );
		//##### relay.settings.input.video_port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/input/video_port")]
		SELREVIO.version_1_1.relay.settings.input.video_port_t Get_RelaySettingsInputVideoPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/input/video_port")]
		void Put_RelaySettingsInputVideoPort(SELREVIO.version_1_1.relay.settings.input.video_port_t video_port );
		//##### relay.settings.menu #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/")]
		SELREVIO.version_1_1.relay.settings.menu.menu_t Get_RelaySettingsMenu();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/")]
		void Put_RelaySettingsMenu(SELREVIO.version_1_1.relay.settings.menu.menu_t menu );
		//##### relay.settings.menu.home_URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/home_URL")]
		SELREVIO.version_1_1.relay.settings.menu.home_URL_t Get_RelaySettingsMenuHomeURL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/home_URL")]
		void Put_RelaySettingsMenuHomeURL(SELREVIO.version_1_1.relay.settings.menu.home_URL_t home_URL );
		//##### relay.settings.menu.local_drive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/")]
		SELREVIO.version_1_1.relay.settings.menu.local_drive_t Get_RelaySettingsMenuScreensaverLocalDrive();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/")]
		void Put_RelaySettingsMenuScreensaverLocalDrive(SELREVIO.version_1_1.relay.settings.menu.local_drive_t local_drive );
		//##### relay.settings.menu.local_drive.contents #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/")]
		SELREVIO.version_1_1.relay.settings.menu.contents_t Get_RelaySettingsMenuScreensaverLocalDriveContents();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents/")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContents(SELREVIO.version_1_1.relay.settings.menu.contents_t contents );
		//##### relay.settings.menu.local_drive.contents.HTML #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/HTML")]
		SELREVIO.version_1_1.relay.settings.menu.HTML_t Get_RelaySettingsMenuScreensaverLocalDriveContentsHTML();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents/HTML")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContentsHTML(SELREVIO.version_1_1.relay.settings.menu.HTML_t HTML );
		//##### relay.settings.menu.local_drive.contents.SMIL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/SMIL")]
		SELREVIO.version_1_1.relay.settings.menu.SMIL_t Get_RelaySettingsMenuScreensaverLocalDriveContentsSMIL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents/SMIL")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContentsSMIL(SELREVIO.version_1_1.relay.settings.menu.SMIL_t SMIL );
		//##### relay.settings.menu.local_drive.contents.audio #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/audio")]
		SELREVIO.version_1_1.relay.settings.menu.audio_t Get_RelaySettingsMenuScreensaverLocalDriveContentsAudio();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents/audio")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContentsAudio(SELREVIO.version_1_1.relay.settings.menu.audio_t audio );
		//##### relay.settings.menu.local_drive.contents.flash #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/flash")]
		SELREVIO.version_1_1.relay.settings.menu.flash_t Get_RelaySettingsMenuScreensaverLocalDriveContentsFlash();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents/flash")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContentsFlash(SELREVIO.version_1_1.relay.settings.menu.flash_t flash );
		//##### relay.settings.menu.local_drive.contents.schedule #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/schedule")]
		SELREVIO.version_1_1.relay.settings.menu.schedule_t Get_RelaySettingsMenuScreensaverLocalDriveContentsSchedule();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents/schedule")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContentsSchedule(SELREVIO.version_1_1.relay.settings.menu.schedule_t schedule );
		//##### relay.settings.menu.local_drive.contents.still_image #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/still_image")]
		SELREVIO.version_1_1.relay.settings.menu.still_image_t Get_RelaySettingsMenuScreensaverLocalDriveContentsStillImage();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents/still_image")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContentsStillImage(SELREVIO.version_1_1.relay.settings.menu.still_image_t still_image );
		//##### relay.settings.menu.local_drive.contents.video #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents/video")]
		SELREVIO.version_1_1.relay.settings.menu.video_t Get_RelaySettingsMenuScreensaverLocalDriveContentsVideo();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents/video")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContentsVideo(SELREVIO.version_1_1.relay.settings.menu.video_t video );
		//##### relay.settings.menu.local_drive.contents_path #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/contents_path")]
		SELREVIO.version_1_1.relay.settings.menu.contents_path_t Get_RelaySettingsMenuScreensaverLocalDriveContentsPath();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/contents_path")]
		void Put_RelaySettingsMenuScreensaverLocalDriveContentsPath(SELREVIO.version_1_1.relay.settings.menu.contents_path_t contents_path );
		//##### relay.settings.menu.local_drive.display_order #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/display_order")]
		SELREVIO.version_1_1.relay.settings.menu.display_order_t Get_RelaySettingsMenuScreensaverLocalDriveDisplayOrder();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/display_order")]
		void Put_RelaySettingsMenuScreensaverLocalDriveDisplayOrder(SELREVIO.version_1_1.relay.settings.menu.display_order_t display_order );
		//##### relay.settings.menu.local_drive.preference_to_directories #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/preference_to_directories")]
		SELREVIO.version_1_1.relay.settings.menu.preference_to_directories_t Get_RelaySettingsMenuScreensaverLocalDrivePreferenceToDirectories();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/preference_to_directories")]
		void Put_RelaySettingsMenuScreensaverLocalDrivePreferenceToDirectories(SELREVIO.version_1_1.relay.settings.menu.preference_to_directories_t preference_to_directories );
		//##### relay.settings.menu.local_drive.root_directory #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/local_drive/root_directory")]
		SELREVIO.version_1_1.relay.settings.menu.root_directory_t Get_RelaySettingsMenuScreensaverLocalDriveRootDirectory();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/local_drive/root_directory")]
		void Put_RelaySettingsMenuScreensaverLocalDriveRootDirectory(SELREVIO.version_1_1.relay.settings.menu.root_directory_t root_directory );
		//##### relay.settings.menu.mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/mode")]
		SELREVIO.version_1_1.relay.settings.menu.mode_t Get_RelaySettingsMenuMode();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/mode")]
		void Put_RelaySettingsMenuMode(SELREVIO.version_1_1.relay.settings.menu.mode_t mode );
		//##### relay.settings.menu.screensaver #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/screensaver/")]
		SELREVIO.version_1_1.relay.settings.menu.screensaver_t Get_RelaySettingsMenuScreensaver();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/screensaver/")]
		void Put_RelaySettingsMenuScreensaver(SELREVIO.version_1_1.relay.settings.menu.screensaver_t screensaver );
		//##### relay.settings.menu.screensaver.URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/screensaver/URL")]
		SELREVIO.version_1_1.relay.settings.menu.URL_t Get_RelaySettingsMenuScreensaverURL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/screensaver/URL")]
		void Put_RelaySettingsMenuScreensaverURL(SELREVIO.version_1_1.relay.settings.menu.URL_t URL );
		//##### relay.settings.menu.screensaver.menu_on_resume #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/screensaver/menu_on_resume")]
		SELREVIO.version_1_1.relay.settings.menu.menu_on_resume_t Get_RelaySettingsMenuScreensaverMenuOnResume();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/screensaver/menu_on_resume")]
		void Put_RelaySettingsMenuScreensaverMenuOnResume(SELREVIO.version_1_1.relay.settings.menu.menu_on_resume_t menu_on_resume );
		//##### relay.settings.menu.screensaver.wait_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/menu/screensaver/wait_time")]
		SELREVIO.version_1_1.relay.settings.menu.wait_time_t Get_RelaySettingsMenuScreensaverWaitTime();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/menu/screensaver/wait_time")]
		void Put_RelaySettingsMenuScreensaverWaitTime(SELREVIO.version_1_1.relay.settings.menu.wait_time_t wait_time );
		//##### relay.settings.network #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/")]
		SELREVIO.version_1_1.relay.settings.network.network_t Get_RelaySettingsNetwork();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/")]
		void Put_RelaySettingsNetwork(SELREVIO.version_1_1.relay.settings.network.network_t network );
		//##### relay.settings.network.DCMCMS #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/")]
		SELREVIO.version_1_1.relay.settings.network.DCMCMS_t Get_RelaySettingsNetworkDCMCMS();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DCMCMS/")]
		void Put_RelaySettingsNetworkDCMCMS(SELREVIO.version_1_1.relay.settings.network.DCMCMS_t DCMCMS );
		//##### relay.settings.network.DCMCMS.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/host_name")]
		SELREVIO.version_1_1.relay.settings.network.host_name_t Get_RelaySettingsNetworkDCMCMSHost();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DCMCMS/host_name")]
		void Put_RelaySettingsNetworkDCMCMSHost(SELREVIO.version_1_1.relay.settings.network.host_name_t host_name );
		//##### relay.settings.network.DCMCMS.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/password")]
		SELREVIO.version_1_1.relay.settings.network.password_t Get_RelaySettingsNetworkDCMCMSPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DCMCMS/password")]
		void Put_RelaySettingsNetworkDCMCMSPassword(SELREVIO.version_1_1.relay.settings.network.password_t password );
		//##### relay.settings.network.DCMCMS.port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/port")]
		SELREVIO.version_1_1.relay.settings.network.port_t Get_RelaySettingsNetworkDCMCMSPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DCMCMS/port")]
		void Put_RelaySettingsNetworkDCMCMSPort(SELREVIO.version_1_1.relay.settings.network.port_t port );
		//##### relay.settings.network.DCMCMS.user #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DCMCMS/user")]
		SELREVIO.version_1_1.relay.settings.network.user_t Get_RelaySettingsNetworkDCMCMSUser();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DCMCMS/user")]
		void Put_RelaySettingsNetworkDCMCMSUser(SELREVIO.version_1_1.relay.settings.network.user_t user );
		//##### relay.settings.network.DGCP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/")]
		SELREVIO.version_1_1.relay.settings.network.DGCP_t Get_RelaySettingsNetworkDGCP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/")]
		void Put_RelaySettingsNetworkDGCP(SELREVIO.version_1_1.relay.settings.network.DGCP_t DGCP );
		//##### relay.settings.network.DGCP.group_ids #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/")]
		SELREVIO.version_1_1.relay.settings.network.group_ids_t Get_RelaySettingsNetworkDGCPGroupIDs();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/")]
		void Put_RelaySettingsNetworkDGCPGroupIDs(SELREVIO.version_1_1.relay.settings.network.group_ids_t group_ids );
		//##### relay.settings.network.DGCP.group_ids.id1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id1")]
		SELREVIO.version_1_1.relay.settings.network.id1_t Get_RelaySettingsNetworkDGCPGroupIDsID1();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/id1")]
		void Put_RelaySettingsNetworkDGCPGroupIDsID1(SELREVIO.version_1_1.relay.settings.network.id1_t id1 );
		//##### relay.settings.network.DGCP.group_ids.id2 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id2")]
		SELREVIO.version_1_1.relay.settings.network.id2_t Get_RelaySettingsNetworkDGCPGroupIDsID2();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/id2")]
		void Put_RelaySettingsNetworkDGCPGroupIDsID2(SELREVIO.version_1_1.relay.settings.network.id2_t id2 );
		//##### relay.settings.network.DGCP.group_ids.id3 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id3")]
		SELREVIO.version_1_1.relay.settings.network.id3_t Get_RelaySettingsNetworkDGCPGroupIDsID3();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/id3")]
		void Put_RelaySettingsNetworkDGCPGroupIDsID3(SELREVIO.version_1_1.relay.settings.network.id3_t id3 );
		//##### relay.settings.network.DGCP.group_ids.id4 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id4")]
		SELREVIO.version_1_1.relay.settings.network.id4_t Get_RelaySettingsNetworkDGCPGroupIDsID4();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/id4")]
		void Put_RelaySettingsNetworkDGCPGroupIDsID4(SELREVIO.version_1_1.relay.settings.network.id4_t id4 );
		//##### relay.settings.network.DGCP.group_ids.id5 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id5")]
		SELREVIO.version_1_1.relay.settings.network.id5_t Get_RelaySettingsNetworkDGCPGroupIDsID5();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/id5")]
		void Put_RelaySettingsNetworkDGCPGroupIDsID5(SELREVIO.version_1_1.relay.settings.network.id5_t id5 );
		//##### relay.settings.network.DGCP.group_ids.id6 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id6")]
		SELREVIO.version_1_1.relay.settings.network.id6_t Get_RelaySettingsNetworkDGCPGroupIDsID6();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/id6")]
		void Put_RelaySettingsNetworkDGCPGroupIDsID6(SELREVIO.version_1_1.relay.settings.network.id6_t id6 );
		//##### relay.settings.network.DGCP.group_ids.id7 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id7")]
		SELREVIO.version_1_1.relay.settings.network.id7_t Get_RelaySettingsNetworkDGCPGroupIDsID7();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/id7")]
		void Put_RelaySettingsNetworkDGCPGroupIDsID7(SELREVIO.version_1_1.relay.settings.network.id7_t id7 );
		//##### relay.settings.network.DGCP.group_ids.id8 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/group_ids/id8")]
		SELREVIO.version_1_1.relay.settings.network.id8_t Get_RelaySettingsNetworkDGCPGroupIDsID8();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/group_ids/id8")]
		void Put_RelaySettingsNetworkDGCPGroupIDsID8(SELREVIO.version_1_1.relay.settings.network.id8_t id8 );
		//##### relay.settings.network.DGCP.multicast_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/multicast_address")]
		SELREVIO.version_1_1.relay.settings.network.multicast_address_t Get_RelaySettingsNetworkDGCPMulticastAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/multicast_address")]
		void Put_RelaySettingsNetworkDGCPMulticastAddress(SELREVIO.version_1_1.relay.settings.network.multicast_address_t multicast_address );
		//##### relay.settings.network.DGCP.multicast_port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/multicast_port")]
		SELREVIO.version_1_1.relay.settings.network.multicast_port_t Get_RelaySettingsNetworkDGCPMulticastPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/multicast_port")]
		void Put_RelaySettingsNetworkDGCPMulticastPort(SELREVIO.version_1_1.relay.settings.network.multicast_port_t multicast_port );
		//##### relay.settings.network.DGCP.packet_encryption #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/packet_encryption")]
		SELREVIO.version_1_1.relay.settings.network.packet_encryption_t Get_RelaySettingsNetworkDGCPPacketEncryption();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/packet_encryption")]
		void Put_RelaySettingsNetworkDGCPPacketEncryption(SELREVIO.version_1_1.relay.settings.network.packet_encryption_t packet_encryption );
		//##### relay.settings.network.DGCP.remote_code_handling #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DGCP/remote_code_handling")]
		SELREVIO.version_1_1.relay.settings.network.remote_code_handling_t Get_RelaySettingsNetworkDGCPRemoteCodeHandling();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DGCP/remote_code_handling")]
		void Put_RelaySettingsNetworkDGCPRemoteCodeHandling(SELREVIO.version_1_1.relay.settings.network.remote_code_handling_t remote_code_handling );
		//##### relay.settings.network.DNS_servers #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DNS_servers/")]
		SELREVIO.version_1_1.relay.settings.network.DNS_servers_t Get_RelaySettingsNetworkDNSServers();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DNS_servers/")]
		void Put_RelaySettingsNetworkDNSServers(SELREVIO.version_1_1.relay.settings.network.DNS_servers_t DNS_servers );
		//##### relay.settings.network.DNS_servers.alternate_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DNS_servers/alternate_server")]
		SELREVIO.version_1_1.relay.settings.network.alternate_server_t Get_RelaySettingsNetworkDNSServersAlternateServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DNS_servers/alternate_server")]
		void Put_RelaySettingsNetworkDNSServersAlternateServer(SELREVIO.version_1_1.relay.settings.network.alternate_server_t alternate_server );
		//##### relay.settings.network.DNS_servers.domain_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DNS_servers/domain_name")]
		SELREVIO.version_1_1.relay.settings.network.domain_name_t Get_RelaySettingsNetworkDNSServersDomainName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DNS_servers/domain_name")]
		void Put_RelaySettingsNetworkDNSServersDomainName(SELREVIO.version_1_1.relay.settings.network.domain_name_t domain_name );
		//##### relay.settings.network.DNS_servers.preferred_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/DNS_servers/preferred_server")]
		SELREVIO.version_1_1.relay.settings.network.preferred_server_t Get_RelaySettingsNetworkDNSServersPreferredServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/DNS_servers/preferred_server")]
		void Put_RelaySettingsNetworkDNSServersPreferredServer(SELREVIO.version_1_1.relay.settings.network.preferred_server_t preferred_server );
		//##### relay.settings.network.IPv4 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv4/")]
		SELREVIO.version_1_1.relay.settings.network.IPv4_t Get_RelaySettingsNetworkIPv4();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/IPv4/")]
		void Put_RelaySettingsNetworkIPv4(SELREVIO.version_1_1.relay.settings.network.IPv4_t IPv4 );
		//##### relay.settings.network.IPv4.IP_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv4/IP_address")]
		SELREVIO.version_1_1.relay.settings.network.IP_address_t Get_RelaySettingsNetworkIPv4IPAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/IPv4/IP_address")]
		void Put_RelaySettingsNetworkIPv4IPAddress(SELREVIO.version_1_1.relay.settings.network.IP_address_t IP_address );
		//##### relay.settings.network.IPv4.default_gateway #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv4/default_gateway")]
		SELREVIO.version_1_1.relay.settings.network.default_gateway_t Get_RelaySettingsNetworkIPv4DefaultGateway();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/IPv4/default_gateway")]
		void Put_RelaySettingsNetworkIPv4DefaultGateway(SELREVIO.version_1_1.relay.settings.network.default_gateway_t default_gateway );
		//##### relay.settings.network.IPv4.subnet_mask #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv4/subnet_mask")]
		SELREVIO.version_1_1.relay.settings.network.subnet_mask_t Get_RelaySettingsNetworkIPv4SubnetMask();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/IPv4/subnet_mask")]
		void Put_RelaySettingsNetworkIPv4SubnetMask(SELREVIO.version_1_1.relay.settings.network.subnet_mask_t subnet_mask );
		//##### relay.settings.network.IPv6 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/IPv6")]
		SELREVIO.version_1_1.relay.settings.network.IPv6_t Get_RelaySettingsNetworkIPv6();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/IPv6")]
		void Put_RelaySettingsNetworkIPv6(SELREVIO.version_1_1.relay.settings.network.IPv6_t IPv6 );
		//##### relay.settings.network.NTP_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/NTP_server/")]
		SELREVIO.version_1_1.relay.settings.network.NTP_server_t Get_RelaySettingsNetworkNTPServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/NTP_server/")]
		void Put_RelaySettingsNetworkNTPServer(SELREVIO.version_1_1.relay.settings.network.NTP_server_t NTP_server );
		//##### relay.settings.network.NTP_server.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/NTP_server/host_name")]
		SELREVIO.version_1_1.relay.settings.network.host_name_t Get_RelaySettingsNetworkNTPServerHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/NTP_server/host_name")]
		void Put_RelaySettingsNetworkNTPServerHostName(SELREVIO.version_1_1.relay.settings.network.host_name_t host_name );
		//##### relay.settings.network.NTP_server.update_interval #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/NTP_server/update_interval")]
		SELREVIO.version_1_1.relay.settings.network.update_interval_t Get_RelaySettingsNetworkNTPServerUpdateInterval();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/NTP_server/update_interval")]
		void Put_RelaySettingsNetworkNTPServerUpdateInterval(SELREVIO.version_1_1.relay.settings.network.update_interval_t update_interval );
		//##### relay.settings.network.RTP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTP/")]
		SELREVIO.version_1_1.relay.settings.network.RTP_t Get_RelaySettingsNetworkRTP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/RTP/")]
		void Put_RelaySettingsNetworkRTP(SELREVIO.version_1_1.relay.settings.network.RTP_t RTP );
		//##### relay.settings.network.RTP.packet_buffering_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTP/packet_buffering_time")]
		SELREVIO.version_1_1.relay.settings.network.packet_buffering_time_t Get_RelaySettingsNetworkRTPPacketBufferingTime();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/RTP/packet_buffering_time")]
		void Put_RelaySettingsNetworkRTPPacketBufferingTime(SELREVIO.version_1_1.relay.settings.network.packet_buffering_time_t packet_buffering_time );
		//##### relay.settings.network.RTSP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/")]
		SELREVIO.version_1_1.relay.settings.network.RTSP_t Get_RelaySettingsNetworkRTSP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/RTSP/")]
		void Put_RelaySettingsNetworkRTSP(SELREVIO.version_1_1.relay.settings.network.RTSP_t RTSP );
		//##### relay.settings.network.RTSP.FEC #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/FEC")]
		SELREVIO.version_1_1.relay.settings.network.FEC_t Get_RelaySettingsNetworkRTSPFEC();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/RTSP/FEC")]
		void Put_RelaySettingsNetworkRTSPFEC(SELREVIO.version_1_1.relay.settings.network.FEC_t FEC );
		//##### relay.settings.network.RTSP.error_retry #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/error_retry")]
		SELREVIO.version_1_1.relay.settings.network.error_retry_t Get_RelaySettingsNetworkRTSPErrorRetry();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/RTSP/error_retry")]
		void Put_RelaySettingsNetworkRTSPErrorRetry(SELREVIO.version_1_1.relay.settings.network.error_retry_t error_retry );
		//##### relay.settings.network.RTSP.keep_alive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/keep_alive")]
		SELREVIO.version_1_1.relay.settings.network.keep_alive_t Get_RelaySettingsNetworkRTSPKeepAlive();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/RTSP/keep_alive")]
		void Put_RelaySettingsNetworkRTSPKeepAlive(SELREVIO.version_1_1.relay.settings.network.keep_alive_t keep_alive );
		//##### relay.settings.network.RTSP.keep_alive_retry #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/keep_alive_retry")]
		SELREVIO.version_1_1.relay.settings.network.keep_alive_retry_t Get_RelaySettingsNetworkRTSPKeepAliveRetry();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/RTSP/keep_alive_retry")]
		void Put_RelaySettingsNetworkRTSPKeepAliveRetry(SELREVIO.version_1_1.relay.settings.network.keep_alive_retry_t keep_alive_retry );
		//##### relay.settings.network.RTSP.server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/RTSP/server")]
		SELREVIO.version_1_1.relay.settings.network.server_t Get_RelaySettingsNetworkRTSPServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/RTSP/server")]
		void Put_RelaySettingsNetworkRTSPServer(SELREVIO.version_1_1.relay.settings.network.server_t server );
		//##### relay.settings.network.SNMP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/")]
		SELREVIO.version_1_1.relay.settings.network.SNMP_t Get_RelaySettingsNetworkSNMP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/")]
		void Put_RelaySettingsNetworkSNMP(SELREVIO.version_1_1.relay.settings.network.SNMP_t SNMP );
		//##### relay.settings.network.SNMP.TRAP_condition #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_condition/")]
		SELREVIO.version_1_1.relay.settings.network.TRAP_condition_t Get_RelaySettingsNetworkSNMPTrapCondition();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/TRAP_condition/")]
		void Put_RelaySettingsNetworkSNMPTrapCondition(SELREVIO.version_1_1.relay.settings.network.TRAP_condition_t TRAP_condition );
		//##### relay.settings.network.SNMP.TRAP_condition.filler_start #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_condition/filler_start")]
		SELREVIO.version_1_1.relay.settings.network.filler_start_t Get_RelaySettingsNetworkSNMPTrapConditionFillerStart();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/TRAP_condition/filler_start")]
		void Put_RelaySettingsNetworkSNMPTrapConditionFillerStart(SELREVIO.version_1_1.relay.settings.network.filler_start_t filler_start );
		//##### relay.settings.network.SNMP.TRAP_condition.packet_loss_rate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_condition/packet_loss_rate")]
		SELREVIO.version_1_1.relay.settings.network.packet_loss_rate_t Get_RelaySettingsNetworkSNMPTrapConditionPacketLossRate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/TRAP_condition/packet_loss_rate")]
		void Put_RelaySettingsNetworkSNMPTrapConditionPacketLossRate(SELREVIO.version_1_1.relay.settings.network.packet_loss_rate_t packet_loss_rate );
		//##### relay.settings.network.SNMP.TRAP_destination #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_destination")]
		SELREVIO.version_1_1.relay.settings.network.TRAP_destination_t Get_RelaySettingsNetworkSNMPTrapDestination();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/TRAP_destination")]
		void Put_RelaySettingsNetworkSNMPTrapDestination(SELREVIO.version_1_1.relay.settings.network.TRAP_destination_t TRAP_destination );
		//##### relay.settings.network.SNMP.TRAP_notification #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/TRAP_notification")]
		SELREVIO.version_1_1.relay.settings.network.TRAP_notification_t Get_RelaySettingsNetworkSNMPTrapNotification();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/TRAP_notification")]
		void Put_RelaySettingsNetworkSNMPTrapNotification(SELREVIO.version_1_1.relay.settings.network.TRAP_notification_t TRAP_notification );
		//##### relay.settings.network.SNMP.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/access_mode")]
		SELREVIO.version_1_1.relay.settings.network.access_mode_t Get_RelaySettingsNetworkSNMPAccessMode();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/access_mode")]
		void Put_RelaySettingsNetworkSNMPAccessMode(SELREVIO.version_1_1.relay.settings.network.access_mode_t access_mode );
		//##### relay.settings.network.SNMP.authentication #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/authentication")]
		SELREVIO.version_1_1.relay.settings.network.authentication_t Get_RelaySettingsNetworkSNMPAuthentication();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/authentication")]
		void Put_RelaySettingsNetworkSNMPAuthentication(SELREVIO.version_1_1.relay.settings.network.authentication_t authentication );
		//##### relay.settings.network.SNMP.authentication_password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/authentication_password")]
		SELREVIO.version_1_1.relay.settings.network.authentication_password_t Get_RelaySettingsNetworkSNMPAuthenticationPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/authentication_password")]
		void Put_RelaySettingsNetworkSNMPAuthenticationPassword(SELREVIO.version_1_1.relay.settings.network.authentication_password_t authentication_password );
		//##### relay.settings.network.SNMP.community_name_or_user_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/community_name_or_user_name")]
		SELREVIO.version_1_1.relay.settings.network.community_name_or_user_name_t Get_RelaySettingsNetworkSNMPCommunityNameOrUserName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/community_name_or_user_name")]
		void Put_RelaySettingsNetworkSNMPCommunityNameOrUserName(SELREVIO.version_1_1.relay.settings.network.community_name_or_user_name_t community_name_or_user_name );
		//##### relay.settings.network.SNMP.encryption #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/encryption")]
		SELREVIO.version_1_1.relay.settings.network.encryption_t Get_RelaySettingsNetworkSNMPEncryption();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/encryption")]
		void Put_RelaySettingsNetworkSNMPEncryption(SELREVIO.version_1_1.relay.settings.network.encryption_t encryption );
		//##### relay.settings.network.SNMP.encryption_password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/encryption_password")]
		SELREVIO.version_1_1.relay.settings.network.encryption_password_t Get_RelaySettingsNetworkSNMPEncryptionPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/encryption_password")]
		void Put_RelaySettingsNetworkSNMPEncryptionPassword(SELREVIO.version_1_1.relay.settings.network.encryption_password_t encryption_password );
		//##### relay.settings.network.SNMP.version #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SNMP/version")]
		SELREVIO.version_1_1.relay.settings.network.version_t Get_RelaySettingsNetworkSNMPVersion();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SNMP/version")]
		void Put_RelaySettingsNetworkSNMPVersion(SELREVIO.version_1_1.relay.settings.network.version_t version );
		//##### relay.settings.network.SSL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SSL/")]
		SELREVIO.version_1_1.relay.settings.network.SSL_t Get_RelaySettingsNetworkSSL();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SSL/")]
		void Put_RelaySettingsNetworkSSL(SELREVIO.version_1_1.relay.settings.network.SSL_t SSL );
		//##### relay.settings.network.SSL.verify_peer #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/SSL/verify_peer")]
		SELREVIO.version_1_1.relay.settings.network.verify_peer_t Get_RelaySettingsNetworkSSLVerifyPeer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/SSL/verify_peer")]
		void Put_RelaySettingsNetworkSSLVerifyPeer(SELREVIO.version_1_1.relay.settings.network.verify_peer_t verify_peer );
		//##### relay.settings.network.UPnP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/UPnP/")]
		SELREVIO.version_1_1.relay.settings.network.UPnP_t Get_RelaySettingsNetworkUPnP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/UPnP/")]
		void Put_RelaySettingsNetworkUPnP(SELREVIO.version_1_1.relay.settings.network.UPnP_t UPnP );
		//##### relay.settings.network.UPnP.automatic_unit_detection #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/UPnP/automatic_unit_detection")]
		SELREVIO.version_1_1.relay.settings.network.automatic_unit_detection_t Get_RelaySettingsNetworkUPnPAutomaticUnitDetection();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/UPnP/automatic_unit_detection")]
		void Put_RelaySettingsNetworkUPnPAutomaticUnitDetection(SELREVIO.version_1_1.relay.settings.network.automatic_unit_detection_t automatic_unit_detection );
		//##### relay.settings.network.Windows_file_sharing #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/")]
		SELREVIO.version_1_1.relay.settings.network.Windows_file_sharing_t Get_RelaySettingsNetworkWindowsFileSharing();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/")]
		void Put_RelaySettingsNetworkWindowsFileSharing(SELREVIO.version_1_1.relay.settings.network.Windows_file_sharing_t Windows_file_sharing );
		//##### relay.settings.network.Windows_file_sharing.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/password")]
		SELREVIO.version_1_1.relay.settings.network.password_t Get_RelaySettingsNetworkWindowsFileSharingPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/password")]
		void Put_RelaySettingsNetworkWindowsFileSharingPassword(SELREVIO.version_1_1.relay.settings.network.password_t password );
		//##### relay.settings.network.Windows_file_sharing.storage_drives #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/")]
		SELREVIO.version_1_1.relay.settings.network.storage_drives_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrives();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrives(SELREVIO.version_1_1.relay.settings.network.storage_drives_t storage_drives );
		//##### relay.settings.network.Windows_file_sharing.storage_drives.SD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/SD")]
		SELREVIO.version_1_1.relay.settings.network.SD_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesSD();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/SD")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesSD(SELREVIO.version_1_1.relay.settings.network.SD_t SD );
		//##### relay.settings.network.Windows_file_sharing.storage_drives.USB1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/USB1")]
		SELREVIO.version_1_1.relay.settings.network.USB1_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB1();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/USB1")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB1(SELREVIO.version_1_1.relay.settings.network.USB1_t USB1 );
		//##### relay.settings.network.Windows_file_sharing.storage_drives.USB2 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/USB2")]
		SELREVIO.version_1_1.relay.settings.network.USB2_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB2();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/USB2")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB2(SELREVIO.version_1_1.relay.settings.network.USB2_t USB2 );
		//##### relay.settings.network.Windows_file_sharing.storage_drives.filler #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/filler")]
		SELREVIO.version_1_1.relay.settings.network.filler_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesFiller();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/filler")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesFiller(SELREVIO.version_1_1.relay.settings.network.filler_t filler );
		//##### relay.settings.network.Windows_file_sharing.storage_drives.internal_HDD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/internal_HDD")]
		SELREVIO.version_1_1.relay.settings.network.internal_HDD_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesInternalHDD();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/internal_HDD")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesInternalHDD(SELREVIO.version_1_1.relay.settings.network.internal_HDD_t internal_HDD );
		//##### relay.settings.network.Windows_file_sharing.storage_drives.menu #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/menu")]
		SELREVIO.version_1_1.relay.settings.network.menu_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesMenu();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/menu")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesMenu(SELREVIO.version_1_1.relay.settings.network.menu_t menu );
		//##### relay.settings.network.Windows_file_sharing.storage_drives.playlist #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/playlist")]
		SELREVIO.version_1_1.relay.settings.network.playlist_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesPlaylist();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/playlist")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesPlaylist(SELREVIO.version_1_1.relay.settings.network.playlist_t playlist );
		//##### relay.settings.network.Windows_file_sharing.storage_drives.serial #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/serial")]
		SELREVIO.version_1_1.relay.settings.network.serial_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesSerial();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/storage_drives/serial")]
		void Put_RelaySettingsNetworkWindowsFileSharingStorageDrivesSerial(SELREVIO.version_1_1.relay.settings.network.serial_t serial );
		//##### relay.settings.network.Windows_file_sharing.user #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/Windows_file_sharing/user")]
		SELREVIO.version_1_1.relay.settings.network.user_t Get_RelaySettingsNetworkWindowsFileSharingUser();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/Windows_file_sharing/user")]
		void Put_RelaySettingsNetworkWindowsFileSharingUser(SELREVIO.version_1_1.relay.settings.network.user_t user );
		//##### relay.settings.network.auto_configuration_via_DHCP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/auto_configuration_via_DHCP")]
		SELREVIO.version_1_1.relay.settings.network.auto_configuration_via_DHCP_t Get_RelaySettingsNetworkAutoConfigurationViaDHCP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/auto_configuration_via_DHCP")]
		void Put_RelaySettingsNetworkAutoConfigurationViaDHCP(SELREVIO.version_1_1.relay.settings.network.auto_configuration_via_DHCP_t auto_configuration_via_DHCP );
		//##### relay.settings.network.host_description #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/host_description")]
		SELREVIO.version_1_1.relay.settings.network.host_description_t Get_RelaySettingsNetworkHostDescription();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/host_description")]
		void Put_RelaySettingsNetworkHostDescription(SELREVIO.version_1_1.relay.settings.network.host_description_t host_description );
		//##### relay.settings.network.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/host_name")]
		SELREVIO.version_1_1.relay.settings.network.host_name_t Get_RelaySettingsNetworkHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/host_name")]
		void Put_RelaySettingsNetworkHostName(SELREVIO.version_1_1.relay.settings.network.host_name_t host_name );
		//##### relay.settings.network.prior_network_device #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/prior_network_device")]
		SELREVIO.version_1_1.relay.settings.network.prior_network_device_t Get_RelaySettingsNetworkPriorNetworkDevice();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/prior_network_device")]
		void Put_RelaySettingsNetworkPriorNetworkDevice(SELREVIO.version_1_1.relay.settings.network.prior_network_device_t prior_network_device );
		//##### relay.settings.network.proxies #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/")]
		SELREVIO.version_1_1.relay.settings.network.proxies_t Get_RelaySettingsNetworkProxies();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/")]
		void Put_RelaySettingsNetworkProxies(SELREVIO.version_1_1.relay.settings.network.proxies_t proxies );
		//##### relay.settings.network.proxies.FTP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/FTP/")]
		SELREVIO.version_1_1.relay.settings.network.FTP_t Get_RelaySettingsNetworkProxiesFTP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/FTP/")]
		void Put_RelaySettingsNetworkProxiesFTP(SELREVIO.version_1_1.relay.settings.network.FTP_t FTP );
		//##### relay.settings.network.proxies.FTP.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/FTP/host_name")]
		SELREVIO.version_1_1.relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesFTPHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/FTP/host_name")]
		void Put_RelaySettingsNetworkProxiesFTPHostName(SELREVIO.version_1_1.relay.settings.network.host_name_t host_name );
		//##### relay.settings.network.proxies.FTP.port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/FTP/port")]
		SELREVIO.version_1_1.relay.settings.network.port_t Get_RelaySettingsNetworkProxiesFTPPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/FTP/port")]
		void Put_RelaySettingsNetworkProxiesFTPPort(SELREVIO.version_1_1.relay.settings.network.port_t port );
		//##### relay.settings.network.proxies.HTTP #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/HTTP/")]
		SELREVIO.version_1_1.relay.settings.network.HTTP_t Get_RelaySettingsNetworkProxiesHTTP();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/HTTP/")]
		void Put_RelaySettingsNetworkProxiesHTTP(SELREVIO.version_1_1.relay.settings.network.HTTP_t HTTP );
		//##### relay.settings.network.proxies.HTTP.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/HTTP/host_name")]
		SELREVIO.version_1_1.relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesHTTPHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/HTTP/host_name")]
		void Put_RelaySettingsNetworkProxiesHTTPHostName(SELREVIO.version_1_1.relay.settings.network.host_name_t host_name );
		//##### relay.settings.network.proxies.HTTP.port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/HTTP/port")]
		SELREVIO.version_1_1.relay.settings.network.port_t Get_RelaySettingsNetworkProxiesHTTPPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/HTTP/port")]
		void Put_RelaySettingsNetworkProxiesHTTPPort(SELREVIO.version_1_1.relay.settings.network.port_t port );
		//##### relay.settings.network.proxies.exceptions #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/exceptions")]
		SELREVIO.version_1_1.relay.settings.network.exceptions_t Get_RelaySettingsNetworkProxiesExceptions();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/exceptions")]
		void Put_RelaySettingsNetworkProxiesExceptions(SELREVIO.version_1_1.relay.settings.network.exceptions_t exceptions );
		//##### relay.settings.network.proxies.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/host_name")]
		SELREVIO.version_1_1.relay.settings.network.host_name_t Get_RelaySettingsNetworkProxiesHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/host_name")]
		void Put_RelaySettingsNetworkProxiesHostName(SELREVIO.version_1_1.relay.settings.network.host_name_t host_name );
		//##### relay.settings.network.proxies.port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/proxies/port")]
		SELREVIO.version_1_1.relay.settings.network.port_t Get_RelaySettingsNetworkProxiesPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/proxies/port")]
		void Put_RelaySettingsNetworkProxiesPort(SELREVIO.version_1_1.relay.settings.network.port_t port );
		//##### relay.settings.network.web_control #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/web_control/")]
		SELREVIO.version_1_1.relay.settings.network.web_control_t Get_RelaySettingsNetworkWebControl();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/web_control/")]
		void Put_RelaySettingsNetworkWebControl(SELREVIO.version_1_1.relay.settings.network.web_control_t web_control );
		//##### relay.settings.network.web_control.public_drive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/web_control/public_drive")]
		SELREVIO.version_1_1.relay.settings.network.public_drive_t Get_RelaySettingsNetworkWebControlPublicDrive();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/web_control/public_drive")]
		void Put_RelaySettingsNetworkWebControlPublicDrive(SELREVIO.version_1_1.relay.settings.network.public_drive_t public_drive );
		//##### relay.settings.network.web_control.public_folder #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/web_control/public_folder")]
		SELREVIO.version_1_1.relay.settings.network.public_folder_t Get_RelaySettingsNetworkWebControlPublicFolder();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/web_control/public_folder")]
		void Put_RelaySettingsNetworkWebControlPublicFolder(SELREVIO.version_1_1.relay.settings.network.public_folder_t public_folder );
		//##### relay.settings.network.wireless_network #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/")]
		SELREVIO.version_1_1.relay.settings.network.wireless_network_t Get_RelaySettingsNetworkWirelessNetwork();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/")]
		void Put_RelaySettingsNetworkWirelessNetwork(SELREVIO.version_1_1.relay.settings.network.wireless_network_t wireless_network );
		//##### relay.settings.network.wireless_network.DNS_servers #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/DNS_servers/")]
		SELREVIO.version_1_1.relay.settings.network.DNS_servers_t Get_RelaySettingsNetworkWirelessNetworkDNSServers();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/DNS_servers/")]
		void Put_RelaySettingsNetworkWirelessNetworkDNSServers(SELREVIO.version_1_1.relay.settings.network.DNS_servers_t DNS_servers );
		//##### relay.settings.network.wireless_network.DNS_servers.alternate_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/DNS_servers/alternate_server")]
		SELREVIO.version_1_1.relay.settings.network.alternate_server_t Get_RelaySettingsNetworkWirelessNetworkDNSServersAlternateServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/DNS_servers/alternate_server")]
		void Put_RelaySettingsNetworkWirelessNetworkDNSServersAlternateServer(SELREVIO.version_1_1.relay.settings.network.alternate_server_t alternate_server );
		//##### relay.settings.network.wireless_network.DNS_servers.domain_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/DNS_servers/domain_name")]
		SELREVIO.version_1_1.relay.settings.network.domain_name_t Get_RelaySettingsNetworkWirelessNetworkDNSServersDomainName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/DNS_servers/domain_name")]
		void Put_RelaySettingsNetworkWirelessNetworkDNSServersDomainName(SELREVIO.version_1_1.relay.settings.network.domain_name_t domain_name );
		//##### relay.settings.network.wireless_network.DNS_servers.preferred_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/DNS_servers/preferred_server")]
		SELREVIO.version_1_1.relay.settings.network.preferred_server_t Get_RelaySettingsNetworkWirelessNetworkDNSServersPreferredServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/DNS_servers/preferred_server")]
		void Put_RelaySettingsNetworkWirelessNetworkDNSServersPreferredServer(SELREVIO.version_1_1.relay.settings.network.preferred_server_t preferred_server );
		//##### relay.settings.network.wireless_network.IPv4 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/IPv4/")]
		SELREVIO.version_1_1.relay.settings.network.IPv4_t Get_RelaySettingsNetworkWirelessNetworkIPv4();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/IPv4/")]
		void Put_RelaySettingsNetworkWirelessNetworkIPv4(SELREVIO.version_1_1.relay.settings.network.IPv4_t IPv4 );
		//##### relay.settings.network.wireless_network.IPv4.IP_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/IPv4/IP_address")]
		SELREVIO.version_1_1.relay.settings.network.IP_address_t Get_RelaySettingsNetworkWirelessNetworkIPv4IPAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/IPv4/IP_address")]
		void Put_RelaySettingsNetworkWirelessNetworkIPv4IPAddress(SELREVIO.version_1_1.relay.settings.network.IP_address_t IP_address );
		//##### relay.settings.network.wireless_network.IPv4.default_gateway #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/IPv4/default_gateway")]
		SELREVIO.version_1_1.relay.settings.network.default_gateway_t Get_RelaySettingsNetworkWirelessNetworkIPv4DefaultGateway();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/IPv4/default_gateway")]
		void Put_RelaySettingsNetworkWirelessNetworkIPv4DefaultGateway(SELREVIO.version_1_1.relay.settings.network.default_gateway_t default_gateway );
		//##### relay.settings.network.wireless_network.IPv4.subnet_mask #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/IPv4/subnet_mask")]
		SELREVIO.version_1_1.relay.settings.network.subnet_mask_t Get_RelaySettingsNetworkWirelessNetworkIPv4SubnetMask();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/IPv4/subnet_mask")]
		void Put_RelaySettingsNetworkWirelessNetworkIPv4SubnetMask(SELREVIO.version_1_1.relay.settings.network.subnet_mask_t subnet_mask );
		//##### relay.settings.network.wireless_network.SSID #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/SSID")]
		SELREVIO.version_1_1.relay.settings.network.SSID_t Get_RelaySettingsNetworkWirelessNetworkSSID();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/SSID")]
		void Put_RelaySettingsNetworkWirelessNetworkSSID(SELREVIO.version_1_1.relay.settings.network.SSID_t SSID );
		//##### relay.settings.network.wireless_network.security #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/security")]
		SELREVIO.version_1_1.relay.settings.network.security_t Get_RelaySettingsNetworkWirelessNetworkSecurity();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/security")]
		void Put_RelaySettingsNetworkWirelessNetworkSecurity(SELREVIO.version_1_1.relay.settings.network.security_t security );
		//##### relay.settings.network.wireless_network.security_index #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/security_index")]
		SELREVIO.version_1_1.relay.settings.network.security_index_t Get_RelaySettingsNetworkWirelessNetworkSecurityIndex();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/security_index")]
		void Put_RelaySettingsNetworkWirelessNetworkSecurityIndex(SELREVIO.version_1_1.relay.settings.network.security_index_t security_index );
		//##### relay.settings.network.wireless_network.security_key #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/security_key")]
		SELREVIO.version_1_1.relay.settings.network.security_key_t Get_RelaySettingsNetworkWirelessNetworkSecurityKey();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/security_key")]
		void Put_RelaySettingsNetworkWirelessNetworkSecurityKey(SELREVIO.version_1_1.relay.settings.network.security_key_t security_key );
		//##### relay.settings.network.wireless_network.security_type #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/network/wireless_network/security_type")]
		SELREVIO.version_1_1.relay.settings.network.security_type_t Get_RelaySettingsNetworkWirelessNetworkSecurityType();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/network/wireless_network/security_type")]
		void Put_RelaySettingsNetworkWirelessNetworkSecurityType(SELREVIO.version_1_1.relay.settings.network.security_type_t security_type );
		//##### relay.settings.playback #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/")]
		SELREVIO.version_1_1.relay.settings.playback.playback_t Get_RelaySettingsPlayback();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/")]
		void Put_RelaySettingsPlayback(SELREVIO.version_1_1.relay.settings.playback.playback_t playback );
		//##### relay.settings.playback.Dolby_Digital_decoding #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/Dolby_Digital_decoding")]
		SELREVIO.version_1_1.relay.settings.playback.Dolby_Digital_decoding_t Get_RelaySettingsPlaybackDolbyDigitalDecoding();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/Dolby_Digital_decoding")]
		void Put_RelaySettingsPlaybackDolbyDigitalDecoding(SELREVIO.version_1_1.relay.settings.playback.Dolby_Digital_decoding_t Dolby_Digital_decoding );
		//##### relay.settings.playback.OSD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/OSD/")]
		SELREVIO.version_1_1.relay.settings.playback.OSD_t Get_RelaySettingsPlaybackOSD();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/OSD/")]
		void Put_RelaySettingsPlaybackOSD(SELREVIO.version_1_1.relay.settings.playback.OSD_t OSD );
		//##### relay.settings.playback.OSD.display_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/OSD/display_time")]
		SELREVIO.version_1_1.relay.settings.playback.display_time_t Get_RelaySettingsPlaybackOSDDisplayTime();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/OSD/display_time")]
		void Put_RelaySettingsPlaybackOSDDisplayTime(SELREVIO.version_1_1.relay.settings.playback.display_time_t display_time );
		//##### relay.settings.playback.OSD.mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/OSD/mode")]
		SELREVIO.version_1_1.relay.settings.playback.mode_t Get_RelaySettingsPlaybackOSDMode();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/OSD/mode")]
		void Put_RelaySettingsPlaybackOSDMode(SELREVIO.version_1_1.relay.settings.playback.mode_t mode );
		//##### relay.settings.playback.closed_caption #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/closed_caption/")]
		SELREVIO.version_1_1.relay.settings.playback.closed_caption_t Get_RelaySettingsPlaybackClosedCaption();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/closed_caption/")]
		void Put_RelaySettingsPlaybackClosedCaption(SELREVIO.version_1_1.relay.settings.playback.closed_caption_t closed_caption );
		//##### relay.settings.playback.closed_caption.mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/closed_caption/mode")]
		SELREVIO.version_1_1.relay.settings.playback.mode_t Get_RelaySettingsPlaybackClosedCaptionMode();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/closed_caption/mode")]
		void Put_RelaySettingsPlaybackClosedCaptionMode(SELREVIO.version_1_1.relay.settings.playback.mode_t mode );
		//##### relay.settings.playback.closed_caption.relay_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/closed_caption/relay_server")]
		SELREVIO.version_1_1.relay.settings.playback.relay_server_t Get_RelaySettingsPlaybackClosedCaptionRelayServer();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/closed_caption/relay_server")]
		void Put_RelaySettingsPlaybackClosedCaptionRelayServer(SELREVIO.version_1_1.relay.settings.playback.relay_server_t relay_server );
		//##### relay.settings.playback.error_popup #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/error_popup")]
		SELREVIO.version_1_1.relay.settings.playback.error_popup_t Get_RelaySettingsPlaybackErrorPopup();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/error_popup")]
		void Put_RelaySettingsPlaybackErrorPopup(SELREVIO.version_1_1.relay.settings.playback.error_popup_t error_popup );
		//##### relay.settings.playback.jump_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/jump_time")]
		SELREVIO.version_1_1.relay.settings.playback.jump_time_t Get_RelaySettingsPlaybackJumpTime();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/jump_time")]
		void Put_RelaySettingsPlaybackJumpTime(SELREVIO.version_1_1.relay.settings.playback.jump_time_t jump_time );
		//##### relay.settings.playback.schedule #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/schedule/")]
		SELREVIO.version_1_1.relay.settings.playback.schedule_t Get_RelaySettingsPlaybackSchedule();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/schedule/")]
		void Put_RelaySettingsPlaybackSchedule(SELREVIO.version_1_1.relay.settings.playback.schedule_t schedule );
		//##### relay.settings.playback.schedule.filler #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/schedule/filler/")]
		SELREVIO.version_1_1.relay.settings.playback.filler_t Get_RelaySettingsPlaybackScheduleFiller();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/schedule/filler/")]
		void Put_RelaySettingsPlaybackScheduleFiller(SELREVIO.version_1_1.relay.settings.playback.filler_t filler );
		//##### relay.settings.playback.schedule.filler.file #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/schedule/filler/file")]
		SELREVIO.version_1_1.relay.settings.playback.file_t Get_RelaySettingsPlaybackScheduleFillerFile();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/schedule/filler/file")]
		void Put_RelaySettingsPlaybackScheduleFillerFile(SELREVIO.version_1_1.relay.settings.playback.file_t file );
		//##### relay.settings.playback.schedule.filler.playbacked_on_error #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/schedule/filler/playbacked_on_error")]
		SELREVIO.version_1_1.relay.settings.playback.playbacked_on_error_t Get_RelaySettingsPlaybackScheduleFillerPlaybackedOnError();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/schedule/filler/playbacked_on_error")]
		void Put_RelaySettingsPlaybackScheduleFillerPlaybackedOnError(SELREVIO.version_1_1.relay.settings.playback.playbacked_on_error_t playbacked_on_error );
		//##### relay.settings.playback.schedule.filler.playbacked_on_free_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/schedule/filler/playbacked_on_free_time")]
		SELREVIO.version_1_1.relay.settings.playback.playbacked_on_free_time_t Get_RelaySettingsPlaybackScheduleFillerPlaybackedOnFreeTime();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/schedule/filler/playbacked_on_free_time")]
		void Put_RelaySettingsPlaybackScheduleFillerPlaybackedOnFreeTime(SELREVIO.version_1_1.relay.settings.playback.playbacked_on_free_time_t playbacked_on_free_time );
		//##### relay.settings.playback.smil #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/smil/")]
		SELREVIO.version_1_1.relay.settings.playback.smil_t Get_RelaySettingsPlaybackSmil();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/smil/")]
		void Put_RelaySettingsPlaybackSmil(SELREVIO.version_1_1.relay.settings.playback.smil_t smil );
		//##### relay.settings.playback.smil.stop_by_contents_error #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/smil/stop_by_contents_error")]
		SELREVIO.version_1_1.relay.settings.playback.stop_by_contents_error_t Get_RelaySettingsPlaybackSmilStopByContentsError();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/smil/stop_by_contents_error")]
		void Put_RelaySettingsPlaybackSmilStopByContentsError(SELREVIO.version_1_1.relay.settings.playback.stop_by_contents_error_t stop_by_contents_error );
		//##### relay.settings.playback.synchronous_playback #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/")]
		SELREVIO.version_1_1.relay.settings.playback.synchronous_playback_t Get_RelaySettingsPlaybackShnchronousPlayback();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/synchronous_playback/")]
		void Put_RelaySettingsPlaybackShnchronousPlayback(SELREVIO.version_1_1.relay.settings.playback.synchronous_playback_t synchronous_playback );
		//##### relay.settings.playback.synchronous_playback.external_synchronization #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/external_synchronization")]
		SELREVIO.version_1_1.relay.settings.playback.external_synchronization_t Get_RelaySettingsPlaybackShnchronousPlaybackExternalSynchronization();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/synchronous_playback/external_synchronization")]
		void Put_RelaySettingsPlaybackShnchronousPlaybackExternalSynchronization(SELREVIO.version_1_1.relay.settings.playback.external_synchronization_t external_synchronization );
		//##### relay.settings.playback.synchronous_playback.mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/mode")]
		SELREVIO.version_1_1.relay.settings.playback.mode_t Get_RelaySettingsPlaybackShnchronousPlaybackMode();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/synchronous_playback/mode")]
		void Put_RelaySettingsPlaybackShnchronousPlaybackMode(SELREVIO.version_1_1.relay.settings.playback.mode_t mode );
		//##### relay.settings.playback.synchronous_playback.multicast_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/multicast_address")]
		SELREVIO.version_1_1.relay.settings.playback.multicast_address_t Get_RelaySettingsPlaybackShnchronousPlaybackMulticastAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/synchronous_playback/multicast_address")]
		void Put_RelaySettingsPlaybackShnchronousPlaybackMulticastAddress(SELREVIO.version_1_1.relay.settings.playback.multicast_address_t multicast_address );
		//##### relay.settings.playback.synchronous_playback.port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/port")]
		SELREVIO.version_1_1.relay.settings.playback.port_t Get_RelaySettingsPlaybackShnchronousPlaybackPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/synchronous_playback/port")]
		void Put_RelaySettingsPlaybackShnchronousPlaybackPort(SELREVIO.version_1_1.relay.settings.playback.port_t port );
		//##### relay.settings.playback.synchronous_playback.video_frame_after_seek #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/synchronous_playback/video_frame_after_seek")]
		SELREVIO.version_1_1.relay.settings.playback.video_frame_after_seek_t Get_RelaySettingsPlaybackShnchronousPlaybackVideoFrameAfterSeek();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/synchronous_playback/video_frame_after_seek")]
		void Put_RelaySettingsPlaybackShnchronousPlaybackVideoFrameAfterSeek(SELREVIO.version_1_1.relay.settings.playback.video_frame_after_seek_t video_frame_after_seek );
		//##### relay.settings.playback.video_frame_during_no_signal #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/video_frame_during_no_signal")]
		SELREVIO.version_1_1.relay.settings.playback.video_frame_during_no_signal_t Get_RelaySettingsPlaybackVideoFrameDuringNoSignal();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/video_frame_during_no_signal")]
		void Put_RelaySettingsPlaybackVideoFrameDuringNoSignal(SELREVIO.version_1_1.relay.settings.playback.video_frame_during_no_signal_t video_frame_during_no_signal );
		//##### relay.settings.playback.volume #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/volume/")]
		SELREVIO.version_1_1.relay.settings.playback.volume_t Get_RelaySettingsPlaybackVolume();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/volume/")]
		void Put_RelaySettingsPlaybackVolume(SELREVIO.version_1_1.relay.settings.playback.volume_t volume );
		//##### relay.settings.playback.volume.left #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/volume/left")]
		SELREVIO.version_1_1.relay.settings.playback.left_t Get_RelaySettingsPlaybackVolumeLeft();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/volume/left")]
		void Put_RelaySettingsPlaybackVolumeLeft(SELREVIO.version_1_1.relay.settings.playback.left_t left );
		//##### relay.settings.playback.volume.mute #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/volume/mute")]
		SELREVIO.version_1_1.relay.settings.playback.mute_t Get_RelaySettingsPlaybackVolumeMute();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/volume/mute")]
		void Put_RelaySettingsPlaybackVolumeMute(SELREVIO.version_1_1.relay.settings.playback.mute_t mute );
		//##### relay.settings.playback.volume.right #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/playback/volume/right")]
		SELREVIO.version_1_1.relay.settings.playback.right_t Get_RelaySettingsPlaybackVolumeRight();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/playback/volume/right")]
		void Put_RelaySettingsPlaybackVolumeRight(SELREVIO.version_1_1.relay.settings.playback.right_t right );
		//##### relay.settings.recording #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/")]
		SELREVIO.version_1_1.relay.settings.recording.recording_t Get_RelaySettingsRecording();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/")]
		void Put_RelaySettingsRecording(SELREVIO.version_1_1.relay.settings.recording.recording_t recording );
		//##### relay.settings.recording.file_split #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/file_split/")]
		SELREVIO.version_1_1.relay.settings.recording.file_split_t Get_RelaySettingsRecordingFileSplit();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/file_split/")]
		void Put_RelaySettingsRecordingFileSplit(SELREVIO.version_1_1.relay.settings.recording.file_split_t file_split );
		//##### relay.settings.recording.file_split.duration #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/file_split/duration")]
		SELREVIO.version_1_1.relay.settings.recording.duration_t Get_RelaySettingsRecordingFileSplitDuration();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/file_split/duration")]
		void Put_RelaySettingsRecordingFileSplitDuration(SELREVIO.version_1_1.relay.settings.recording.duration_t duration );
		//##### relay.settings.recording.file_split.length #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/file_split/length")]
		SELREVIO.version_1_1.relay.settings.recording.length_t Get_RelaySettingsRecordingFileSplitLength();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/file_split/length")]
		void Put_RelaySettingsRecordingFileSplitLength(SELREVIO.version_1_1.relay.settings.recording.length_t length );
		//##### relay.settings.recording.limit #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/limit")]
		SELREVIO.version_1_1.relay.settings.recording.limit_t Get_RelaySettingsRecordingLimit();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/limit")]
		void Put_RelaySettingsRecordingLimit(SELREVIO.version_1_1.relay.settings.recording.limit_t limit );
		//##### relay.settings.recording.loop_recording #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/loop_recording/")]
		SELREVIO.version_1_1.relay.settings.recording.loop_recording_t Get_RelaySettingsRecordingLoopRecording();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/loop_recording/")]
		void Put_RelaySettingsRecordingLoopRecording(SELREVIO.version_1_1.relay.settings.recording.loop_recording_t loop_recording );
		//##### relay.settings.recording.loop_recording.duration #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/loop_recording/duration")]
		SELREVIO.version_1_1.relay.settings.recording.duration_t Get_RelaySettingsRecordingLoopRecordingDuration();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/loop_recording/duration")]
		void Put_RelaySettingsRecordingLoopRecordingDuration(SELREVIO.version_1_1.relay.settings.recording.duration_t duration );
		//##### relay.settings.recording.loop_recording.length #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/loop_recording/length")]
		SELREVIO.version_1_1.relay.settings.recording.length_t Get_RelaySettingsRecordingLoopRecordingLength();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/loop_recording/length")]
		void Put_RelaySettingsRecordingLoopRecordingLength(SELREVIO.version_1_1.relay.settings.recording.length_t length );
		//##### relay.settings.recording.name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/name/")]
		SELREVIO.version_1_1.relay.settings.recording.name_t Get_RelaySettingsRecordingName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/name/")]
		void Put_RelaySettingsRecordingName(SELREVIO.version_1_1.relay.settings.recording.name_t name );
		//##### relay.settings.recording.name.prefix #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/name/prefix")]
		SELREVIO.version_1_1.relay.settings.recording.prefix_t Get_RelaySettingsRecordingNamePrefix();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/name/prefix")]
		void Put_RelaySettingsRecordingNamePrefix(SELREVIO.version_1_1.relay.settings.recording.prefix_t prefix );
		//##### relay.settings.recording.name.scheme #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/name/scheme")]
		SELREVIO.version_1_1.relay.settings.recording.scheme_t Get_RelaySettingsRecordingNameScheme();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/name/scheme")]
		void Put_RelaySettingsRecordingNameScheme(SELREVIO.version_1_1.relay.settings.recording.scheme_t scheme );
		//##### relay.settings.recording.name.sequence_number #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/name/sequence_number")]
		SELREVIO.version_1_1.relay.settings.recording.sequence_number_t Get_RelaySettingsRecordingNameSequenceNumber();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/name/sequence_number")]
		void Put_RelaySettingsRecordingNameSequenceNumber(SELREVIO.version_1_1.relay.settings.recording.sequence_number_t sequence_number );
		//##### relay.settings.recording.no_storage_space_handling #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/no_storage_space_handling")]
		SELREVIO.version_1_1.relay.settings.recording.no_storage_space_handling_t Get_RelaySettingsRecordingNoStorageSpaceHandling();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/no_storage_space_handling")]
		void Put_RelaySettingsRecordingNoStorageSpaceHandling(SELREVIO.version_1_1.relay.settings.recording.no_storage_space_handling_t no_storage_space_handling );
		//##### relay.settings.recording.recording_on_startup #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/recording_on_startup")]
		SELREVIO.version_1_1.relay.settings.recording.recording_on_startup_t Get_RelaySettingsRecordingRecordingOnStartup();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/recording_on_startup")]
		void Put_RelaySettingsRecordingRecordingOnStartup(SELREVIO.version_1_1.relay.settings.recording.recording_on_startup_t recording_on_startup );
		//##### relay.settings.recording.root_directory #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/root_directory")]
		SELREVIO.version_1_1.relay.settings.recording.root_directory_t Get_RelaySettingsRecordingRootDirectory();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/root_directory")]
		void Put_RelaySettingsRecordingRootDirectory(SELREVIO.version_1_1.relay.settings.recording.root_directory_t root_directory );
		//##### relay.settings.recording.uploading #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/uploading/")]
		SELREVIO.version_1_1.relay.settings.recording.uploading_t Get_RelaySettingsRecordingUploading();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/uploading/")]
		void Put_RelaySettingsRecordingUploading(SELREVIO.version_1_1.relay.settings.recording.uploading_t uploading );
		//##### relay.settings.recording.uploading.host #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/uploading/host")]
		SELREVIO.version_1_1.relay.settings.recording.host_t Get_RelaySettingsRecordingUploadingHost();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/uploading/host")]
		void Put_RelaySettingsRecordingUploadingHost(SELREVIO.version_1_1.relay.settings.recording.host_t host );
		//##### relay.settings.recording.uploading.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/uploading/password")]
		SELREVIO.version_1_1.relay.settings.recording.password_t Get_RelaySettingsRecordingUploadingPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/uploading/password")]
		void Put_RelaySettingsRecordingUploadingPassword(SELREVIO.version_1_1.relay.settings.recording.password_t password );
		//##### relay.settings.recording.uploading.path #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/uploading/path")]
		SELREVIO.version_1_1.relay.settings.recording.path_t Get_RelaySettingsRecordingUploadingPath();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/uploading/path")]
		void Put_RelaySettingsRecordingUploadingPath(SELREVIO.version_1_1.relay.settings.recording.path_t path );
		//##### relay.settings.recording.uploading.port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/uploading/port")]
		SELREVIO.version_1_1.relay.settings.recording.port_t Get_RelaySettingsRecordingUploadingPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/uploading/port")]
		void Put_RelaySettingsRecordingUploadingPort(SELREVIO.version_1_1.relay.settings.recording.port_t port );
		//##### relay.settings.recording.uploading.user #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/recording/uploading/user")]
		SELREVIO.version_1_1.relay.settings.recording.user_t Get_RelaySettingsRecordingUploadingUser();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/recording/uploading/user")]
		void Put_RelaySettingsRecordingUploadingUser(SELREVIO.version_1_1.relay.settings.recording.user_t user );
		//##### relay.settings.serial #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/")]
		SELREVIO.version_1_1.relay.settings.serial.serial_t Get_RelaySettingsSerial();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/")]
		void Put_RelaySettingsSerial(SELREVIO.version_1_1.relay.settings.serial.serial_t serial );
		//##### relay.settings.serial.COM #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/")]
		SELREVIO.version_1_1.relay.settings.serial.COM_t Get_RelaySettingsSerialCOM();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/")]
		void Put_RelaySettingsSerialCOM(SELREVIO.version_1_1.relay.settings.serial.COM_t COM );
		//##### relay.settings.serial.COM.baud_rate #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/baud_rate")]
		SELREVIO.version_1_1.relay.settings.serial.baud_rate_t Get_RelaySettingsSerialCOMBaudRate();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/baud_rate")]
		void Put_RelaySettingsSerialCOMBaudRate(SELREVIO.version_1_1.relay.settings.serial.baud_rate_t baud_rate );
		//##### relay.settings.serial.COM.data_bits #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/data_bits")]
		SELREVIO.version_1_1.relay.settings.serial.data_bits_t Get_RelaySettingsSerialCOMDataBits();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/data_bits")]
		void Put_RelaySettingsSerialCOMDataBits(SELREVIO.version_1_1.relay.settings.serial.data_bits_t data_bits );
		//##### relay.settings.serial.COM.flow_control #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/flow_control")]
		SELREVIO.version_1_1.relay.settings.serial.flow_control_t Get_RelaySettingsSerialCOMFlowControl();
		//##### relay.settings.serial.COM.function #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/function")]
		SELREVIO.version_1_1.relay.settings.serial.function_t Get_RelaySettingsSerialCOMFunction();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/function")]
		void Put_RelaySettingsSerialCOMFunction(SELREVIO.version_1_1.relay.settings.serial.function_t function );
		//##### relay.settings.serial.COM.parity #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/parity")]
		SELREVIO.version_1_1.relay.settings.serial.parity_t Get_RelaySettingsSerialCOMParity();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/parity")]
		void Put_RelaySettingsSerialCOMParity(SELREVIO.version_1_1.relay.settings.serial.parity_t parity );
		//##### relay.settings.serial.COM.remote_serial #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/")]
		SELREVIO.version_1_1.relay.settings.serial.remote_serial_t Get_RelaySettingsSerialCOMRemoteSerial();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/remote_serial/")]
		void Put_RelaySettingsSerialCOMRemoteSerial(SELREVIO.version_1_1.relay.settings.serial.remote_serial_t remote_serial );
		//##### relay.settings.serial.COM.remote_serial.connection #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/connection")]
		SELREVIO.version_1_1.relay.settings.serial.connection_t Get_RelaySettingsSerialCOMRemoteSerialConnection();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/remote_serial/connection")]
		void Put_RelaySettingsSerialCOMRemoteSerialConnection(SELREVIO.version_1_1.relay.settings.serial.connection_t connection );
		//##### relay.settings.serial.COM.remote_serial.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/host_name")]
		SELREVIO.version_1_1.relay.settings.serial.host_name_t Get_RelaySettingsSerialCOMRemoteSerialHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/remote_serial/host_name")]
		void Put_RelaySettingsSerialCOMRemoteSerialHostName(SELREVIO.version_1_1.relay.settings.serial.host_name_t host_name );
		//##### relay.settings.serial.COM.remote_serial.host_port_number #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/host_port_number")]
		SELREVIO.version_1_1.relay.settings.serial.host_port_number_t Get_RelaySettingsSerialCOMRemoteSerialHostPortNumber();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/remote_serial/host_port_number")]
		void Put_RelaySettingsSerialCOMRemoteSerialHostPortNumber(SELREVIO.version_1_1.relay.settings.serial.host_port_number_t host_port_number );
		//##### relay.settings.serial.COM.remote_serial.listen_port_number #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/listen_port_number")]
		SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t Get_RelaySettingsSerialCOMRemoteSerialListenPortNumber();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/remote_serial/listen_port_number")]
		void Put_RelaySettingsSerialCOMRemoteSerialListenPortNumber(SELREVIO.version_1_1.relay.settings.serial.listen_port_number_t listen_port_number );
		//##### relay.settings.serial.COM.remote_serial.protocol #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/remote_serial/protocol")]
		SELREVIO.version_1_1.relay.settings.serial.protocol_t Get_RelaySettingsSerialCOMRemoteSerialProtocol();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/remote_serial/protocol")]
		void Put_RelaySettingsSerialCOMRemoteSerialProtocol(SELREVIO.version_1_1.relay.settings.serial.protocol_t protocol );
		//##### relay.settings.serial.COM.stop_bits #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/serial/COM/stop_bits")]
		SELREVIO.version_1_1.relay.settings.serial.stop_bits_t Get_RelaySettingsSerialCOMStopBits();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/serial/COM/stop_bits")]
		void Put_RelaySettingsSerialCOMStopBits(SELREVIO.version_1_1.relay.settings.serial.stop_bits_t stop_bits );
		//##### relay.settings.system.HDMI_CEC #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/HDMI_CEC")]
		SELREVIO.version_1_1.relay.settings.system.HDMI_CEC_t Get_RelaySettingsSystemHDMI_CEC();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/HDMI_CEC")]
		void Put_RelaySettingsSystemHDMI_CEC(SELREVIO.version_1_1.relay.settings.system.HDMI_CEC_t HDMI_CEC );
		//##### relay.settings.system.LCD_display #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/LCD_display")]
		SELREVIO.version_1_1.relay.settings.system.LCD_display_t Get_RelaySettingsSystemLCDDisplay();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/LCD_display")]
		void Put_RelaySettingsSystemLCDDisplay(SELREVIO.version_1_1.relay.settings.system.LCD_display_t LCD_display );
		//##### relay.settings.system.UPS #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/")]
		SELREVIO.version_1_1.relay.settings.system.UPS_t Get_RelaySettingsSystemUPS();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/UPS/")]
		void Put_RelaySettingsSystemUPS(SELREVIO.version_1_1.relay.settings.system.UPS_t UPS );
		//##### relay.settings.system.UPS.group #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/group")]
		SELREVIO.version_1_1.relay.settings.system.group_t Get_RelaySettingsSystemUPSGroup();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/UPS/group")]
		void Put_RelaySettingsSystemUPSGroup(SELREVIO.version_1_1.relay.settings.system.group_t group );
		//##### relay.settings.system.UPS.mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/mode")]
		SELREVIO.version_1_1.relay.settings.system.mode_t Get_RelaySettingsSystemUPSMode();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/UPS/mode")]
		void Put_RelaySettingsSystemUPSMode(SELREVIO.version_1_1.relay.settings.system.mode_t mode );
		//##### relay.settings.system.UPS.remaining_battery_lifetime #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/remaining_battery_lifetime")]
		SELREVIO.version_1_1.relay.settings.system.remaining_battery_lifetime_t Get_RelaySettingsSystemUPSRemainingBatteryLifeTime();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/UPS/remaining_battery_lifetime")]
		void Put_RelaySettingsSystemUPSRemainingBatteryLifeTime(SELREVIO.version_1_1.relay.settings.system.remaining_battery_lifetime_t remaining_battery_lifetime );
		//##### relay.settings.system.UPS.remaining_battery_power #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/UPS/remaining_battery_power")]
		SELREVIO.version_1_1.relay.settings.system.remaining_battery_power_t Get_RelaySettingsSystemUPSRemainingBatteryPower();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/UPS/remaining_battery_power")]
		void Put_RelaySettingsSystemUPSRemainingBatteryPower(SELREVIO.version_1_1.relay.settings.system.remaining_battery_power_t remaining_battery_power );
		//##### relay.settings.system.Wake_On_LAN #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/Wake_On_LAN")]
		SELREVIO.version_1_1.relay.settings.system.Wake_On_LAN_t Get_RelaySettingsSystemWakeOnLAN();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/Wake_On_LAN")]
		void Put_RelaySettingsSystemWakeOnLAN(SELREVIO.version_1_1.relay.settings.system.Wake_On_LAN_t Wake_On_LAN );
		//##### relay.settings.system.clock_display #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/clock_display/")]
		SELREVIO.version_1_1.relay.settings.system.clock_display_t Get_RelaySettingsSystemClockDisplay();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/clock_display/")]
		void Put_RelaySettingsSystemClockDisplay(SELREVIO.version_1_1.relay.settings.system.clock_display_t clock_display );
		//##### relay.settings.system.clock_display.format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/clock_display/format")]
		SELREVIO.version_1_1.relay.settings.system.format_t Get_RelaySettingsSystemClockDisplayFormat();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/clock_display/format")]
		void Put_RelaySettingsSystemClockDisplayFormat(SELREVIO.version_1_1.relay.settings.system.format_t format );
		//##### relay.settings.system.default_drive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/default_drive")]
		SELREVIO.version_1_1.relay.settings.system.default_drive_t Get_RelaySettingsSystemDefaultDrive();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/default_drive")]
		void Put_RelaySettingsSystemDefaultDrive(SELREVIO.version_1_1.relay.settings.system.default_drive_t default_drive );
		//##### relay.settings.system.information_view #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/information_view")]
		SELREVIO.version_1_1.relay.settings.system.information_view_t Get_RelaySettingsSystemInformationView();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/information_view")]
		void Put_RelaySettingsSystemInformationView(SELREVIO.version_1_1.relay.settings.system.information_view_t information_view );
		//##### relay.settings.system.internal_drive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/internal_drive/")]
		SELREVIO.version_1_1.relay.settings.system.internal_drive_t Get_RelaySettingsSystemInternalDrive();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/internal_drive/")]
		void Put_RelaySettingsSystemInternalDrive(SELREVIO.version_1_1.relay.settings.system.internal_drive_t internal_drive );
		//##### relay.settings.system.internal_drive.check_at_startup #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/internal_drive/check_at_startup")]
		SELREVIO.version_1_1.relay.settings.system.check_at_startup_t Get_RelaySettingsSystemInternalDriveCheckAtStartup();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/internal_drive/check_at_startup")]
		void Put_RelaySettingsSystemInternalDriveCheckAtStartup(SELREVIO.version_1_1.relay.settings.system.check_at_startup_t check_at_startup );
		//##### relay.settings.system.internal_drive.spin_down_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/internal_drive/spin_down_time")]
		SELREVIO.version_1_1.relay.settings.system.spin_down_time_t Get_RelaySettingsSystemInternalDriveSpinDownTime();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/internal_drive/spin_down_time")]
		void Put_RelaySettingsSystemInternalDriveSpinDownTime(SELREVIO.version_1_1.relay.settings.system.spin_down_time_t spin_down_time );
		//##### relay.settings.system.network_configuration_screen #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_configuration_screen/")]
		SELREVIO.version_1_1.relay.settings.system.network_configuration_screen_t Get_RelaySettingsSystemNetworkConfigurationScreen();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_configuration_screen/")]
		void Put_RelaySettingsSystemNetworkConfigurationScreen(SELREVIO.version_1_1.relay.settings.system.network_configuration_screen_t network_configuration_screen );
		//##### relay.settings.system.network_configuration_screen.view_only #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_configuration_screen/view_only")]
		SELREVIO.version_1_1.relay.settings.system.view_only_t Get_RelaySettingsSystemNetworkConfigurationScreenViewOnly();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_configuration_screen/view_only")]
		void Put_RelaySettingsSystemNetworkConfigurationScreenViewOnly(SELREVIO.version_1_1.relay.settings.system.view_only_t view_only );
		//##### relay.settings.system.network_drive #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive/")]
		SELREVIO.version_1_1.relay.settings.system.network_drive_t Get_RelaySettingsSystemNetworkDrive();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive/")]
		void Put_RelaySettingsSystemNetworkDrive(SELREVIO.version_1_1.relay.settings.system.network_drive_t network_drive );
		//##### relay.settings.system.network_drive.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive/password")]
		SELREVIO.version_1_1.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDrivePassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive/password")]
		void Put_RelaySettingsSystemNetworkDrivePassword(SELREVIO.version_1_1.relay.settings.system.password_t password );
		//##### relay.settings.system.network_drive.path #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive/path")]
		SELREVIO.version_1_1.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDrivePath();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive/path")]
		void Put_RelaySettingsSystemNetworkDrivePath(SELREVIO.version_1_1.relay.settings.system.path_t path );
		//##### relay.settings.system.network_drive.user #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive/user")]
		SELREVIO.version_1_1.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveUser();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive/user")]
		void Put_RelaySettingsSystemNetworkDriveUser(SELREVIO.version_1_1.relay.settings.system.user_t user );
		//##### relay.settings.system.network_drive_A #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_A/")]
		SELREVIO.version_1_1.relay.settings.system.network_drive_A_t Get_RelaySettingsSystemNetworkDriveA();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_A/")]
		void Put_RelaySettingsSystemNetworkDriveA(SELREVIO.version_1_1.relay.settings.system.network_drive_A_t network_drive_A );
		//##### relay.settings.system.network_drive_A.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_A/password")]
		SELREVIO.version_1_1.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveAPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_A/password")]
		void Put_RelaySettingsSystemNetworkDriveAPassword(SELREVIO.version_1_1.relay.settings.system.password_t password );
		//##### relay.settings.system.network_drive_A.path #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_A/path")]
		SELREVIO.version_1_1.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveAPath();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_A/path")]
		void Put_RelaySettingsSystemNetworkDriveAPath(SELREVIO.version_1_1.relay.settings.system.path_t path );
		//##### relay.settings.system.network_drive_A.user #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_A/user")]
		SELREVIO.version_1_1.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveAUser();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_A/user")]
		void Put_RelaySettingsSystemNetworkDriveAUser(SELREVIO.version_1_1.relay.settings.system.user_t user );
		//##### relay.settings.system.network_drive_B #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_B/")]
		SELREVIO.version_1_1.relay.settings.system.network_drive_B_t Get_RelaySettingsSystemNetworkDriveB();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_B/")]
		void Put_RelaySettingsSystemNetworkDriveB(SELREVIO.version_1_1.relay.settings.system.network_drive_B_t network_drive_B );
		//##### relay.settings.system.network_drive_B.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_B/password")]
		SELREVIO.version_1_1.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveBPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_B/password")]
		void Put_RelaySettingsSystemNetworkDriveBPassword(SELREVIO.version_1_1.relay.settings.system.password_t password );
		//##### relay.settings.system.network_drive_B.path #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_B/path")]
		SELREVIO.version_1_1.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveBPath();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_B/path")]
		void Put_RelaySettingsSystemNetworkDriveBPath(SELREVIO.version_1_1.relay.settings.system.path_t path );
		//##### relay.settings.system.network_drive_B.user #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_B/user")]
		SELREVIO.version_1_1.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveBUser();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_B/user")]
		void Put_RelaySettingsSystemNetworkDriveBUser(SELREVIO.version_1_1.relay.settings.system.user_t user );
		//##### relay.settings.system.network_drive_C #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_C/")]
		SELREVIO.version_1_1.relay.settings.system.network_drive_C_t Get_RelaySettingsSystemNetworkDriveC();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_C/")]
		void Put_RelaySettingsSystemNetworkDriveC(SELREVIO.version_1_1.relay.settings.system.network_drive_C_t network_drive_C );
		//##### relay.settings.system.network_drive_C.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_C/password")]
		SELREVIO.version_1_1.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveCPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_C/password")]
		void Put_RelaySettingsSystemNetworkDriveCPassword(SELREVIO.version_1_1.relay.settings.system.password_t password );
		//##### relay.settings.system.network_drive_C.path #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_C/path")]
		SELREVIO.version_1_1.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveCPath();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_C/path")]
		void Put_RelaySettingsSystemNetworkDriveCPath(SELREVIO.version_1_1.relay.settings.system.path_t path );
		//##### relay.settings.system.network_drive_C.user #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_C/user")]
		SELREVIO.version_1_1.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveCUser();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_C/user")]
		void Put_RelaySettingsSystemNetworkDriveCUser(SELREVIO.version_1_1.relay.settings.system.user_t user );
		//##### relay.settings.system.network_drive_D #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_D/")]
		SELREVIO.version_1_1.relay.settings.system.network_drive_D_t Get_RelaySettingsSystemNetworkDriveD();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_D/")]
		void Put_RelaySettingsSystemNetworkDriveD(SELREVIO.version_1_1.relay.settings.system.network_drive_D_t network_drive_D );
		//##### relay.settings.system.network_drive_D.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_D/password")]
		SELREVIO.version_1_1.relay.settings.system.password_t Get_RelaySettingsSystemNetworkDriveDPassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_D/password")]
		void Put_RelaySettingsSystemNetworkDriveDPassword(SELREVIO.version_1_1.relay.settings.system.password_t password );
		//##### relay.settings.system.network_drive_D.path #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_D/path")]
		SELREVIO.version_1_1.relay.settings.system.path_t Get_RelaySettingsSystemNetworkDriveDPath();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_D/path")]
		void Put_RelaySettingsSystemNetworkDriveDPath(SELREVIO.version_1_1.relay.settings.system.path_t path );
		//##### relay.settings.system.network_drive_D.user #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/network_drive_D/user")]
		SELREVIO.version_1_1.relay.settings.system.user_t Get_RelaySettingsSystemNetworkDriveDUser();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/network_drive_D/user")]
		void Put_RelaySettingsSystemNetworkDriveDUser(SELREVIO.version_1_1.relay.settings.system.user_t user );
		//##### relay.settings.system.remote.keys.power #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/remote/keys/power")]
		SELREVIO.version_1_1.relay.settings.system.power_t Get_RelaySettingsSystemRemoteKeysPower();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/remote/keys/power")]
		void Put_RelaySettingsSystemRemoteKeysPower(SELREVIO.version_1_1.relay.settings.system.power_t power );
		//##### relay.settings.system.storage_drives #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/")]
		SELREVIO.version_1_1.relay.settings.system.storage_drives_t Get_RelaySettingsSystemStorageDrives();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/storage_drives/")]
		void Put_RelaySettingsSystemStorageDrives(SELREVIO.version_1_1.relay.settings.system.storage_drives_t storage_drives );
		//##### relay.settings.system.storage_drives.SD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/SD")]
		SELREVIO.version_1_1.relay.settings.system.SD_t Get_RelaySettingsSystemStorageDrivesSD();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/storage_drives/SD")]
		void Put_RelaySettingsSystemStorageDrivesSD(SELREVIO.version_1_1.relay.settings.system.SD_t SD );
		//##### relay.settings.system.storage_drives.USB1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/USB1")]
		SELREVIO.version_1_1.relay.settings.system.USB1_t Get_RelaySettingsSystemStorageDrivesUSB1();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/storage_drives/USB1")]
		void Put_RelaySettingsSystemStorageDrivesUSB1(SELREVIO.version_1_1.relay.settings.system.USB1_t USB1 );
		//##### relay.settings.system.storage_drives.USB2 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/USB2")]
		SELREVIO.version_1_1.relay.settings.system.USB2_t Get_RelaySettingsSystemStorageDrivesUSB2();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/storage_drives/USB2")]
		void Put_RelaySettingsSystemStorageDrivesUSB2(SELREVIO.version_1_1.relay.settings.system.USB2_t USB2 );
		//##### relay.settings.system.storage_drives.internal_HDD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/internal_HDD")]
		SELREVIO.version_1_1.relay.settings.system.internal_HDD_t Get_RelaySettingsSystemStorageDrivesInternalHDD();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/storage_drives/internal_HDD")]
		void Put_RelaySettingsSystemStorageDrivesInternalHDD(SELREVIO.version_1_1.relay.settings.system.internal_HDD_t internal_HDD );
		//##### relay.settings.system.storage_drives.network #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/storage_drives/network")]
		SELREVIO.version_1_1.relay.settings.system.network_t Get_RelaySettingsSystemStorageDrivesNetwork();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/storage_drives/network")]
		void Put_RelaySettingsSystemStorageDrivesNetwork(SELREVIO.version_1_1.relay.settings.system.network_t network );
		//##### relay.settings.system.touch_screen_calibration #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/system/touch_screen_calibration")]
		SELREVIO.version_1_1.relay.settings.system.touch_screen_calibration_t Get_RelaySettingsSystemTouchScreenCalibration();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/system/touch_screen_calibration")]
		void Put_RelaySettingsSystemTouchScreenCalibration(SELREVIO.version_1_1.relay.settings.system.touch_screen_calibration_t touch_screen_calibration );
		//##### relay.settings.video #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/")]
		SELREVIO.version_1_1.relay.settings.video.video_t Get_RelaySettingsVideo();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/")]
		void Put_RelaySettingsVideo(SELREVIO.version_1_1.relay.settings.video.video_t video );
		//##### relay.settings.video.HDMI #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/HDMI/")]
		SELREVIO.version_1_1.relay.settings.video.HDMI_t Get_RelaySettingsVideoHDMI();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/HDMI/")]
		void Put_RelaySettingsVideoHDMI(SELREVIO.version_1_1.relay.settings.video.HDMI_t HDMI );
		//##### relay.settings.video.HDMI.RGB_range #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/HDMI/RGB_range")]
		SELREVIO.version_1_1.relay.settings.video.RGB_range_t Get_RelaySettingsVideoHDMIRGBRange();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/HDMI/RGB_range")]
		void Put_RelaySettingsVideoHDMIRGBRange(SELREVIO.version_1_1.relay.settings.video.RGB_range_t RGB_range );
		//##### relay.settings.video.HDMI.color_space #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/HDMI/color_space")]
		SELREVIO.version_1_1.relay.settings.video.color_space_t Get_RelaySettingsVideoHDMIColorSpace();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/HDMI/color_space")]
		void Put_RelaySettingsVideoHDMIColorSpace(SELREVIO.version_1_1.relay.settings.video.color_space_t color_space );
		//##### relay.settings.video.HDMI.output #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/HDMI/output")]
		SELREVIO.version_1_1.relay.settings.video.output_t Get_RelaySettingsVideoHDMIOutput();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/HDMI/output")]
		void Put_RelaySettingsVideoHDMIOutput(SELREVIO.version_1_1.relay.settings.video.output_t output );
		//##### relay.settings.video.OSD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/OSD/")]
		SELREVIO.version_1_1.relay.settings.video.OSD_t Get_RelaySettingsVideoOSD();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/OSD/")]
		void Put_RelaySettingsVideoOSD(SELREVIO.version_1_1.relay.settings.video.OSD_t OSD );
		//##### relay.settings.video.OSD.background_color #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/OSD/background_color")]
		SELREVIO.version_1_1.relay.settings.video.background_color_t Get_RelaySettingsVideoOSDBackgroundColor();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/OSD/background_color")]
		void Put_RelaySettingsVideoOSDBackgroundColor(SELREVIO.version_1_1.relay.settings.video.background_color_t background_color );
		//##### relay.settings.video.OSD.background_image #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/OSD/background_image")]
		SELREVIO.version_1_1.relay.settings.video.background_image_t Get_RelaySettingsVideoOSDBackgroundImage();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/OSD/background_image")]
		void Put_RelaySettingsVideoOSDBackgroundImage(SELREVIO.version_1_1.relay.settings.video.background_image_t background_image );
		//##### relay.settings.video.OSD.color_depth #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/OSD/color_depth")]
		SELREVIO.version_1_1.relay.settings.video.color_depth_t Get_RelaySettingsVideoOSDColorDepth();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/OSD/color_depth")]
		void Put_RelaySettingsVideoOSDColorDepth(SELREVIO.version_1_1.relay.settings.video.color_depth_t color_depth );
		//##### relay.settings.video.aspect_conversion #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/aspect_conversion")]
		SELREVIO.version_1_1.relay.settings.video.aspect_conversion_t Get_RelaySettingsVideoAspectConversion();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/aspect_conversion")]
		void Put_RelaySettingsVideoAspectConversion(SELREVIO.version_1_1.relay.settings.video.aspect_conversion_t aspect_conversion );
		//##### relay.settings.video.aspect_ratio #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/aspect_ratio")]
		SELREVIO.version_1_1.relay.settings.video.aspect_ratio_t Get_RelaySettingsVideoAspectRatio();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/aspect_ratio")]
		void Put_RelaySettingsVideoAspectRatio(SELREVIO.version_1_1.relay.settings.video.aspect_ratio_t aspect_ratio );
		//##### relay.settings.video.component #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/component/")]
		SELREVIO.version_1_1.relay.settings.video.component_t Get_RelaySettingsVideoComponent();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/component/")]
		void Put_RelaySettingsVideoComponent(SELREVIO.version_1_1.relay.settings.video.component_t component );
		//##### relay.settings.video.component.output #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/component/output")]
		SELREVIO.version_1_1.relay.settings.video.output_t Get_RelaySettingsVideoComponentOutput();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/component/output")]
		void Put_RelaySettingsVideoComponentOutput(SELREVIO.version_1_1.relay.settings.video.output_t output );
		//##### relay.settings.video.composite #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/composite/")]
		SELREVIO.version_1_1.relay.settings.video.composite_t Get_RelaySettingsVideoComposite();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/composite/")]
		void Put_RelaySettingsVideoComposite(SELREVIO.version_1_1.relay.settings.video.composite_t composite );
		//##### relay.settings.video.composite.output #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/settings/video/composite/output")]
		SELREVIO.version_1_1.relay.settings.video.output_t Get_RelaySettingsVideoCompositeOutput();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/settings/video/composite/output")]
		void Put_RelaySettingsVideoCompositeOutput(SELREVIO.version_1_1.relay.settings.video.output_t output );
		//##### relay.status #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/")]
		SELREVIO.version_1_1.relay.status.status_t Get_RelayStatus();
		//##### relay.status.CPU_load #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/CPU_load")]
		SELREVIO.version_1_1.relay.status.CPU_load_t Get_RelayStatusCPULoad();
		//##### relay.status.DCMCMC #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/DCMCMC")]
		SELREVIO.version_1_1.relay.status.DCMCMC_t Get_RelayStatusDCMCMC();
		//##### relay.status.FAN1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/FAN1")]
		SELREVIO.version_1_1.relay.status.FAN1_t Get_RelayStatusFAN1();
		//##### relay.status.FAN2 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/FAN2")]
		SELREVIO.version_1_1.relay.status.FAN2_t Get_RelayStatusFAN2();
		//##### relay.status.HTTP_live0 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/HTTP_live0")]
		SELREVIO.version_1_1.relay.status.HTTP_live0_t Get_RelayStatusHTTPLive0();
		//##### relay.status.HTTP_live1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/HTTP_live1")]
		SELREVIO.version_1_1.relay.status.HTTP_live1_t Get_RelayStatusHTTPLive1();
		//##### relay.status.UPS #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/UPS/")]
		SELREVIO.version_1_1.relay.status.UPS_t Get_RelayStatusUPS();
		//##### relay.status.UPS.AC_input #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/UPS/AC_input")]
		SELREVIO.version_1_1.relay.status.AC_input_t Get_RelayStatusUPSACInput();
		//##### relay.status.UPS.battery_running_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/UPS/battery_running_time")]
		SELREVIO.version_1_1.relay.status.battery_running_time_t Get_RelayStatusUPSBatteryRunningTime();
		//##### relay.status.UPS.remaining_battery_power #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/UPS/remaining_battery_power")]
		SELREVIO.version_1_1.relay.status.remaining_battery_power_t Get_RelayStatusUPSRemainingBatteryPower();
		//##### relay.status.allocated_memory #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/allocated_memory")]
		SELREVIO.version_1_1.relay.status.allocated_memory_t Get_RelayStatusAllocatedMemory();
		//##### relay.status.avail_phys #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/avail_phys")]
		SELREVIO.version_1_1.relay.status.avail_phys_t Get_RelayStatusAvailPhys();
		//##### relay.status.browser #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/browser")]
		SELREVIO.version_1_1.relay.status.browser_t Get_RelayStatusBrowser();
		//##### relay.status.contents_transfer #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/")]
		SELREVIO.version_1_1.relay.status.contents_transfer_t Get_RelayStatusContentsTransfer();
		//##### relay.status.contents_transfer.elapsed_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/elapsed_time")]
		SELREVIO.version_1_1.relay.status.elapsed_time_t Get_RelayStatusContentsTransferElapsedTime();
		//##### relay.status.contents_transfer.ending_date_and_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/ending_date_and_time")]
		SELREVIO.version_1_1.relay.status.ending_date_and_time_t Get_RelayStatusContentsTransferEndingDateAndTime();
		//##### relay.status.contents_transfer.expected_ending_date_and_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/expected_ending_date_and_time")]
		SELREVIO.version_1_1.relay.status.expected_ending_date_and_time_t Get_RelayStatusContentsTransferExpectedEndingDateAndTime();
		//##### relay.status.contents_transfer.failed_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/failed_files/")]
		SELREVIO.version_1_1.relay.status.failed_files_t Get_RelayStatusContentsTransferFailedFiles();
		//##### relay.status.contents_transfer.failed_files.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/failed_files/files/")]
		SELREVIO.version_1_1.relay.status.files_t Get_RelayStatusContentsTransferFailedFilesFiles();
		//##### relay.status.contents_transfer.failed_files.number_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/failed_files/number_of_files")]
		SELREVIO.version_1_1.relay.status.number_of_files_t Get_RelayStatusContentsTransferFailedFilesNumberOfFiles();
		//##### relay.status.contents_transfer.failed_files.total_size_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/failed_files/total_size_of_files")]
		SELREVIO.version_1_1.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferFailedFilesTotalSizeOfFiles();
		//##### relay.status.contents_transfer.start_date_and_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/start_date_and_time")]
		SELREVIO.version_1_1.relay.status.start_date_and_time_t Get_RelayStatusContentsTransferStartDateAndTime();
		//##### relay.status.contents_transfer.transfer_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transfer_files/")]
		SELREVIO.version_1_1.relay.status.transfer_files_t Get_RelayStatusContentsTransferTransferFiles();
		//##### relay.status.contents_transfer.transfer_files.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transfer_files/files/")]
		SELREVIO.version_1_1.relay.status.files_t Get_RelayStatusContentsTransferTransferFilesFiles();
		//##### relay.status.contents_transfer.transfer_files.number_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transfer_files/number_of_files")]
		SELREVIO.version_1_1.relay.status.number_of_files_t Get_RelayStatusContentsTransferTransferFilesNumberOfFiles();
		//##### relay.status.contents_transfer.transfer_files.total_size_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transfer_files/total_size_of_files")]
		SELREVIO.version_1_1.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferTransferFilesTotalSizeOfFiles();
		//##### relay.status.contents_transfer.transferred_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferred_files/")]
		SELREVIO.version_1_1.relay.status.transferred_files_t Get_RelayStatusContentsTransferTransferredFiles();
		//##### relay.status.contents_transfer.transferred_files.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferred_files/files/")]
		SELREVIO.version_1_1.relay.status.files_t Get_RelayStatusContentsTransferTransferredFilesFiles();
		//##### relay.status.contents_transfer.transferred_files.number_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferred_files/number_of_files")]
		SELREVIO.version_1_1.relay.status.number_of_files_t Get_RelayStatusContentsTransferTransferredFilesNumberOfFiles();
		//##### relay.status.contents_transfer.transferred_files.total_size_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferred_files/total_size_of_files")]
		SELREVIO.version_1_1.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferTransferredFilesTotalSizeOfFiles();
		//##### relay.status.contents_transfer.transferring_file #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferring_file/")]
		SELREVIO.version_1_1.relay.status.transferring_file_t Get_RelayStatusContentsTransferTransferringFile();
		//##### relay.status.contents_transfer.transferring_file.file #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferring_file/file")]
		SELREVIO.version_1_1.relay.status.file_t Get_RelayStatusContentsTransferTransferringFileFile();
		//##### relay.status.contents_transfer.transferring_file.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferring_file/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusContentsTransferTransferringFileSize();
		//##### relay.status.contents_transfer.transferring_file.transferred_size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/transferring_file/transferred_size")]
		SELREVIO.version_1_1.relay.status.transferred_size_t Get_RelayStatusContentsTransferTransferringFileTransferredSize();
		//##### relay.status.contents_transfer.updated_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/updated_files/")]
		SELREVIO.version_1_1.relay.status.updated_files_t Get_RelayStatusContentsTransferUpdatedFiles();
		//##### relay.status.contents_transfer.updated_files.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/updated_files/files/")]
		SELREVIO.version_1_1.relay.status.files_t Get_RelayStatusContentsTransferUpdatedFilesFiles();
		//##### relay.status.contents_transfer.updated_files.number_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/updated_files/number_of_files")]
		SELREVIO.version_1_1.relay.status.number_of_files_t Get_RelayStatusContentsTransferUpdatedFilesNumberOfFiles();
		//##### relay.status.contents_transfer.updated_files.total_size_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/contents_transfer/updated_files/total_size_of_files")]
		SELREVIO.version_1_1.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferUpdatedFilesTotalSizeOfFiles();
		//##### relay.status.debug_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/debug_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusDebugLog();
		//##### relay.status.disk_load #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/disk_load")]
		SELREVIO.version_1_1.relay.status.disk_load_t Get_RelayStatusDiskLoad();
		//##### relay.status.distribution_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/distribution_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusDistributionLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/status/distribution_log", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_RelayStatusDistributionLog(Stream stream );
		//##### relay.status.encoding #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/encoding")]
		SELREVIO.version_1_1.relay.status.encoding_t Get_RelayStatusEncoding();
		//##### relay.status.error_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/error_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusErrorLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/status/error_log", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_RelayStatusErrorLog(Stream stream );
		//##### relay.status.export_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/export_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusExportLog();
		//##### relay.status.free_memory #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/free_memory")]
		SELREVIO.version_1_1.relay.status.free_memory_t Get_RelayStatusFreeMemory();
		//##### relay.status.full_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/full_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusFullLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/status/full_log", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_RelayStatusFullLog(Stream stream );
		//##### relay.status.input #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/input/")]
		SELREVIO.version_1_1.relay.status.input_t Get_RelayStatusInput();
		//##### relay.status.input.video_format #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/input/video_format")]
		SELREVIO.version_1_1.relay.status.video_format_t Get_RelayStatusInputVideoFormat();
		//##### relay.status.input.video_interface #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/input/video_interface")]
		SELREVIO.version_1_1.relay.status.video_interface_t Get_RelayStatusInputVideoInterface();
		//##### relay.status.input.video_port #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/input/video_port")]
		SELREVIO.version_1_1.relay.status.video_port_t Get_RelayStatusInputVideoPort();
		//##### relay.status.media_transmission #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/media_transmission")]
		SELREVIO.version_1_1.relay.status.media_transmission_t Get_RelayStatusMediaTransmission();
		//##### relay.status.media_transmission1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/media_transmission1")]
		SELREVIO.version_1_1.relay.status.media_transmission1_t Get_RelayStatusMediaTransmission1();
		//##### relay.status.memory_load #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/memory_load")]
		SELREVIO.version_1_1.relay.status.memory_load_t Get_RelayStatusMemoryLoad();
		//##### relay.status.network #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/")]
		SELREVIO.version_1_1.relay.status.network.network_t Get_RelayStatusNetwork();
		//##### relay.status.network.DNS_servers #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/DNS_servers/")]
		SELREVIO.version_1_1.relay.status.network.DNS_servers_t Get_RelayStatusNetworkDnsServers();
		//##### relay.status.network.DNS_servers.alternate_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/DNS_servers/alternate_server")]
		SELREVIO.version_1_1.relay.status.network.alternate_server_t Get_RelayStatusNetworkDnsServersAlternateServer();
		//##### relay.status.network.DNS_servers.domain_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/DNS_servers/domain_name")]
		SELREVIO.version_1_1.relay.status.network.domain_name_t Get_RelayStatusNetworkDnsServersDomainName();
		//##### relay.status.network.DNS_servers.preferred_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/DNS_servers/preferred_server")]
		SELREVIO.version_1_1.relay.status.network.preferred_server_t Get_RelayStatusNetworkDnsServersPreferredServer();
		//##### relay.status.network.IPv4 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/IPv4/")]
		SELREVIO.version_1_1.relay.status.network.IPv4_t Get_RelayStatusNetworkIPv4();
		//##### relay.status.network.IPv4.IP_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/IPv4/IP_address")]
		SELREVIO.version_1_1.relay.status.network.IP_address_t Get_RelayStatusNetworkIPv4IPAddress();
		//##### relay.status.network.IPv4.IP_address.{index} #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/IPv4/IP_address/{index}")]
		SELREVIO.version_1_1.relay.status.network.IP_address_t Get_RelayStatusNetworkIPv4IPAddressIdx(string index );
		//##### relay.status.network.IPv4.default_gateway #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/IPv4/default_gateway")]
		SELREVIO.version_1_1.relay.status.network.default_gateway_t Get_RelayStatusNetworkIPv4DefaultGateway();
		//##### relay.status.network.IPv4.subnet_mask #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/IPv4/subnet_mask")]
		SELREVIO.version_1_1.relay.status.network.subnet_mask_t Get_RelayStatusNetworkIPv4SubnetMask();
		//##### relay.status.network.IPv6 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/IPv6/")]
		SELREVIO.version_1_1.relay.status.network.IPv6_t Get_RelayStatusNetworkIPv6();
		//##### relay.status.network.IPv6.IP_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/IPv6/IP_address")]
		SELREVIO.version_1_1.relay.status.network.IP_address_t Get_RelayStatusNetworkIPv6IPAddress();
		//##### relay.status.network.IPv6.IP_address.{index} #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/IPv6/IP_address/{index}")]
		SELREVIO.version_1_1.relay.status.network.IP_address_t Get_RelayStatusNetworkIPv6IPAddressIdx(string index );
		//##### relay.status.network.NTP_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/NTP_server/")]
		SELREVIO.version_1_1.relay.status.network.NTP_server_t Get_RelayStatusNetworkNtpServer();
		//##### relay.status.network.NTP_server.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/NTP_server/host_name")]
		SELREVIO.version_1_1.relay.status.network.host_name_t Get_RelayStatusNetworkNtpServerHostName();
		//##### relay.status.network.wireless_network #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/")]
		SELREVIO.version_1_1.relay.status.network.wireless_network_t Get_RelayStatusNetworkWirelessNetwork();
		//##### relay.status.network.wireless_network.DNS_servers #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/DNS_servers/")]
		SELREVIO.version_1_1.relay.status.network.DNS_servers_t Get_RelayStatusNetworkWirelessNetworkDnsServers();
		//##### relay.status.network.wireless_network.DNS_servers.alternate_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/DNS_servers/alternate_server")]
		SELREVIO.version_1_1.relay.status.network.alternate_server_t Get_RelayStatusNetworkWirelessNetworkDnsServersAlternateServer();
		//##### relay.status.network.wireless_network.DNS_servers.domain_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/DNS_servers/domain_name")]
		SELREVIO.version_1_1.relay.status.network.domain_name_t Get_RelayStatusNetworkWirelessNetworkDnsServersDomainName();
		//##### relay.status.network.wireless_network.DNS_servers.preferred_server #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/DNS_servers/preferred_server")]
		SELREVIO.version_1_1.relay.status.network.preferred_server_t Get_RelayStatusNetworkWirelessNetworkDnsServersPreferredServer();
		//##### relay.status.network.wireless_network.IPv4 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/IPv4/")]
		SELREVIO.version_1_1.relay.status.network.IPv4_t Get_RelayStatusNetworkWirelessNetworkIPv4();
		//##### relay.status.network.wireless_network.IPv4.IP_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/IPv4/IP_address")]
		SELREVIO.version_1_1.relay.status.network.IP_address_t Get_RelayStatusNetworkWirelessNetworkIPv4IPAddress();
		//##### relay.status.network.wireless_network.IPv4.IP_address.{index} #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/IPv4/IP_address/{index}")]
		SELREVIO.version_1_1.relay.status.network.IP_address_t Get_RelayStatusNetworkWirelessNetworkIPv4IPAddressIdx(string index );
		//##### relay.status.network.wireless_network.IPv4.default_gateway #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/IPv4/default_gateway")]
		SELREVIO.version_1_1.relay.status.network.default_gateway_t Get_RelayStatusNetworkWirelessNetworkIPv4DefaultGateway();
		//##### relay.status.network.wireless_network.IPv4.subnet_mask #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/IPv4/subnet_mask")]
		SELREVIO.version_1_1.relay.status.network.subnet_mask_t Get_RelayStatusNetworkWirelessNetworkIPv4SubnetMask();
		//##### relay.status.network.wireless_network.IPv6 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/IPv6/")]
		SELREVIO.version_1_1.relay.status.network.IPv6_t Get_RelayStatusNetworkWirelessNetworkIPv6();
		//##### relay.status.network.wireless_network.IPv6.IP_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/IPv6/IP_address")]
		SELREVIO.version_1_1.relay.status.network.IP_address_t Get_RelayStatusNetworkWirelessNetworkIPv6IPAddress();
		//##### relay.status.network.wireless_network.IPv6.IP_address.{index} #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/network/wireless_network/IPv6/IP_address/{index}")]
		SELREVIO.version_1_1.relay.status.network.IP_address_t Get_RelayStatusNetworkWirelessNetworkIPv6IPAddressIdx(string index );
		//##### relay.status.play_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/play_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusPlayLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/status/play_log", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_RelayStatusPlayLog(Stream stream );
		//##### relay.status.playback #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/")]
		SELREVIO.version_1_1.relay.status.playback_t Get_RelayStatusPlayback();
		//##### relay.status.playback.clock #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/clock/")]
		SELREVIO.version_1_1.relay.status.clock_t Get_RelayStatusPlaybackClock();
		//##### relay.status.playback.html_1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/html_1/")]
		SELREVIO.version_1_1.relay.status.html_1_t Get_RelayStatusPlaybackHtml1();
		//##### relay.status.playback.image_1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/image_1/")]
		SELREVIO.version_1_1.relay.status.image_1_t Get_RelayStatusPlaybackImage1();
		//##### relay.status.playback.main_window #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/main_window/")]
		SELREVIO.version_1_1.relay.status.main_window_t Get_RelayStatusPlaybackMainWindow();
		//##### relay.status.playback.ticker_1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/ticker_1/")]
		SELREVIO.version_1_1.relay.status.ticker_1_t Get_RelayStatusPlaybackTicker1();
		//##### relay.status.playback.ticker_2 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/playback/ticker_2/")]
		SELREVIO.version_1_1.relay.status.ticker_2_t Get_RelayStatusPlaybackTicker2();
		//##### relay.status.recording #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/recording/")]
		SELREVIO.version_1_1.relay.status.recording_t Get_RelayStatusRecording();
		//##### relay.status.recording.name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/recording/name")]
		SELREVIO.version_1_1.relay.status.name_t Get_RelayStatusRecordingName();
		//##### relay.status.recording_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/recording_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusRecordingLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/status/recording_log", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_RelayStatusRecordingLog(Stream stream );
		//##### relay.status.redirect_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/redirect_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusRedirectLog();
		//##### relay.status.remote_serial #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/remote_serial/")]
		SELREVIO.version_1_1.relay.status.remote_serial_t Get_RelayStatusRemoteSerial();
		//##### relay.status.remote_serial.recipient_peer #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/remote_serial/recipient_peer")]
		SELREVIO.version_1_1.relay.status.recipient_peer_t Get_RelayStatusRemoteSerialRecipientPeer();
		//##### relay.status.remote_serial.sender_peer #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/remote_serial/sender_peer")]
		SELREVIO.version_1_1.relay.status.sender_peer_t Get_RelayStatusRemoteSerialSenderPeer();
		//##### relay.status.running_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/running_mode/")]
		SELREVIO.version_1_1.relay.status.running_mode_t Get_RelayStatusRunningMode();
		//##### relay.status.running_mode.channel_No #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/running_mode/channel_No")]
		SELREVIO.version_1_1.relay.status.channel_No_t Get_RelayStatusRunningModeChannelNo();
		//##### relay.status.running_mode.content_URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/running_mode/content_URL")]
		SELREVIO.version_1_1.relay.status.content_URL_t Get_RelayStatusRunningModeContentURL();
		//##### relay.status.running_mode.content_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/running_mode/content_address")]
		SELREVIO.version_1_1.relay.status.content_address_t Get_RelayStatusRunningModeContentAddress();
		//##### relay.status.running_mode.menu_URL #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/running_mode/menu_URL")]
		SELREVIO.version_1_1.relay.status.menu_URL_t Get_RelayStatusRunningModeMenuURL();
		//##### relay.status.running_mode.state_info #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/running_mode/state_info")]
		SELREVIO.version_1_1.relay.status.state_info_t Get_RelayStatusRunningModeStateInfo();
		//##### relay.status.serial_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/serial_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusSerialLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/status/serial_log", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_RelayStatusSerialLog(Stream stream );
		//##### relay.status.storage_drives #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/")]
		SELREVIO.version_1_1.relay.status.storage_drives_t Get_RelayStatusStorageDrives();
		//##### relay.status.storage_drives.SD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/")]
		SELREVIO.version_1_1.relay.status.SD_t Get_RelayStatusStorageDrivesSD();
		//##### relay.status.storage_drives.SD.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/access_mode")]
		SELREVIO.version_1_1.relay.status.access_mode_t Get_RelayStatusStorageDrivesSDAccessMode();
		//##### relay.status.storage_drives.SD.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/file_system")]
		SELREVIO.version_1_1.relay.status.file_system_t Get_RelayStatusStorageDrivesSDFileSystem();
		//##### relay.status.storage_drives.SD.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/files/")]
		SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesSDFiles();
		//##### relay.status.storage_drives.SD.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/free")]
		SELREVIO.version_1_1.relay.status.free_t Get_RelayStatusStorageDrivesSDFree();
		//##### relay.status.storage_drives.SD.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusStorageDrivesSDSize();
		//##### relay.status.storage_drives.SD.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/SD/used")]
		SELREVIO.version_1_1.relay.status.used_t Get_RelayStatusStorageDrivesSDUsed();
		//##### relay.status.storage_drives.USB1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/")]
		SELREVIO.version_1_1.relay.status.USB1_t Get_RelayStatusStorageDrivesUSB1();
		//##### relay.status.storage_drives.USB1.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/access_mode")]
		SELREVIO.version_1_1.relay.status.access_mode_t Get_RelayStatusStorageDrivesUSB1AccessMode();
		//##### relay.status.storage_drives.USB1.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/file_system")]
		SELREVIO.version_1_1.relay.status.file_system_t Get_RelayStatusStorageDrivesUSB1FileSystem();
		//##### relay.status.storage_drives.USB1.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/files/")]
		SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesUSB1Files();
		//##### relay.status.storage_drives.USB1.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/free")]
		SELREVIO.version_1_1.relay.status.free_t Get_RelayStatusStorageDrivesUSB1Free();
		//##### relay.status.storage_drives.USB1.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusStorageDrivesUSB1Size();
		//##### relay.status.storage_drives.USB1.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB1/used")]
		SELREVIO.version_1_1.relay.status.used_t Get_RelayStatusStorageDrivesUSB1Used();
		//##### relay.status.storage_drives.USB2 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/")]
		SELREVIO.version_1_1.relay.status.USB2_t Get_RelayStatusStorageDrivesUSB2();
		//##### relay.status.storage_drives.USB2.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/access_mode")]
		SELREVIO.version_1_1.relay.status.access_mode_t Get_RelayStatusStorageDrivesUSB2AccessMode();
		//##### relay.status.storage_drives.USB2.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/file_system")]
		SELREVIO.version_1_1.relay.status.file_system_t Get_RelayStatusStorageDrivesUSB2FileSystem();
		//##### relay.status.storage_drives.USB2.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/files/")]
		SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesUSB2Files();
		//##### relay.status.storage_drives.USB2.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/free")]
		SELREVIO.version_1_1.relay.status.free_t Get_RelayStatusStorageDrivesUSB2Free();
		//##### relay.status.storage_drives.USB2.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusStorageDrivesUSB2Size();
		//##### relay.status.storage_drives.USB2.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/USB2/used")]
		SELREVIO.version_1_1.relay.status.used_t Get_RelayStatusStorageDrivesUSB2Used();
		//##### relay.status.storage_drives.dcm_folder #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_folder/")]
		SELREVIO.version_1_1.relay.status.dcm_folder_t Get_RelayStatusStorageDrivesDcmFolder();
		//##### relay.status.storage_drives.dcm_folder.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_folder/access_mode")]
		SELREVIO.version_1_1.relay.status.access_mode_t Get_RelayStatusStorageDrivesDcmFolderAccessMode();
		//##### relay.status.storage_drives.dcm_folder.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_folder/file_system")]
		SELREVIO.version_1_1.relay.status.file_system_t Get_RelayStatusStorageDrivesDcmFolderFileSystem();
		//##### relay.status.storage_drives.dcm_folder.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_folder/files/")]
		SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesDcmFolderFiles();
		//##### relay.status.storage_drives.dcm_folder.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_folder/free")]
		SELREVIO.version_1_1.relay.status.free_t Get_RelayStatusStorageDrivesDcmFolderFree();
		//##### relay.status.storage_drives.dcm_folder.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_folder/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusStorageDrivesDcmFolderSize();
		//##### relay.status.storage_drives.dcm_folder.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_folder/used")]
		SELREVIO.version_1_1.relay.status.used_t Get_RelayStatusStorageDrivesDcmFolderUsed();
		//##### relay.status.storage_drives.dcm_log_folder #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_log_folder/")]
		SELREVIO.version_1_1.relay.status.dcm_log_folder_t Get_RelayStatusStorageDrivesDcmLogFolder();
		//##### relay.status.storage_drives.dcm_log_folder.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_log_folder/access_mode")]
		SELREVIO.version_1_1.relay.status.access_mode_t Get_RelayStatusStorageDrivesDcmLogFolderAccessMode();
		//##### relay.status.storage_drives.dcm_log_folder.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_log_folder/file_system")]
		SELREVIO.version_1_1.relay.status.file_system_t Get_RelayStatusStorageDrivesDcmLogFolderFileSystem();
		//##### relay.status.storage_drives.dcm_log_folder.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_log_folder/files/")]
		SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesDcmLogFolderFiles();
		//##### relay.status.storage_drives.dcm_log_folder.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_log_folder/free")]
		SELREVIO.version_1_1.relay.status.free_t Get_RelayStatusStorageDrivesDcmLogFolderFree();
		//##### relay.status.storage_drives.dcm_log_folder.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_log_folder/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusStorageDrivesDcmLogFolderSize();
		//##### relay.status.storage_drives.dcm_log_folder.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/dcm_log_folder/used")]
		SELREVIO.version_1_1.relay.status.used_t Get_RelayStatusStorageDrivesDcmLogFolderUsed();
		//##### relay.status.storage_drives.default #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/default/")]
		SELREVIO.version_1_1.relay.status.default_t Get_RelayStatusStorageDrivesDefault();
		//##### relay.status.storage_drives.default.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/default/access_mode")]
		SELREVIO.version_1_1.relay.status.access_mode_t Get_RelayStatusStorageDrivesDefaultAccessMode();
		//##### relay.status.storage_drives.default.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/default/file_system")]
		SELREVIO.version_1_1.relay.status.file_system_t Get_RelayStatusStorageDrivesDefaultFileSystem();
		//##### relay.status.storage_drives.default.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/default/files/")]
		SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesDefaultFiles();
		//##### relay.status.storage_drives.default.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/default/free")]
		SELREVIO.version_1_1.relay.status.free_t Get_RelayStatusStorageDrivesDefaultFree();
		//##### relay.status.storage_drives.default.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/default/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusStorageDrivesDefaultSize();
		//##### relay.status.storage_drives.default.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/default/used")]
		SELREVIO.version_1_1.relay.status.used_t Get_RelayStatusStorageDrivesDefaultUsed();
		//##### relay.status.storage_drives.internal_HDD #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/")]
		SELREVIO.version_1_1.relay.status.internal_HDD_t Get_RelayStatusStorageDrivesInternalHDD();
		//##### relay.status.storage_drives.internal_HDD.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/access_mode")]
		SELREVIO.version_1_1.relay.status.access_mode_t Get_RelayStatusStorageDrivesInternalHDDAccessMode();
		//##### relay.status.storage_drives.internal_HDD.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/file_system")]
		SELREVIO.version_1_1.relay.status.file_system_t Get_RelayStatusStorageDrivesInternalHDDFileSystem();
		//##### relay.status.storage_drives.internal_HDD.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/files/")]
		SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesInternalHDDFiles();
		//##### relay.status.storage_drives.internal_HDD.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/free")]
		SELREVIO.version_1_1.relay.status.free_t Get_RelayStatusStorageDrivesInternalHDDFree();
		//##### relay.status.storage_drives.internal_HDD.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusStorageDrivesInternalHDDSize();
		//##### relay.status.storage_drives.internal_HDD.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/internal_HDD/used")]
		SELREVIO.version_1_1.relay.status.used_t Get_RelayStatusStorageDrivesInternalHDDUsed();
		//##### relay.status.storage_drives.network #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/")]
		SELREVIO.version_1_1.relay.status.network_t Get_RelayStatusStorageDrivesNetwork();
		//##### relay.status.storage_drives.network.access_mode #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/access_mode")]
		SELREVIO.version_1_1.relay.status.access_mode_t Get_RelayStatusStorageDrivesNetworkAccessMode();
		//##### relay.status.storage_drives.network.file_system #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/file_system")]
		SELREVIO.version_1_1.relay.status.file_system_t Get_RelayStatusStorageDrivesNetworkFileSystem();
		//##### relay.status.storage_drives.network.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/files/")]
		SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesNetworkFiles();
		//##### relay.status.storage_drives.network.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/free")]
		SELREVIO.version_1_1.relay.status.free_t Get_RelayStatusStorageDrivesNetworkFree();
		//##### relay.status.storage_drives.network.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/size")]
		SELREVIO.version_1_1.relay.status.size_t Get_RelayStatusStorageDrivesNetworkSize();
		//##### relay.status.storage_drives.network.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/storage_drives/network/used")]
		SELREVIO.version_1_1.relay.status.used_t Get_RelayStatusStorageDrivesNetworkUsed();
		//##### relay.status.system_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/system_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusSystemLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/status/system_log", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_RelayStatusSystemLog(Stream stream );
		//##### relay.status.temperature #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/temperature")]
		SELREVIO.version_1_1.relay.status.temperature_t Get_RelayStatusTemperature();
		//##### relay.status.total_phys #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/total_phys")]
		SELREVIO.version_1_1.relay.status.total_phys_t Get_RelayStatusTotalPhys();
		//##### relay.status.transfer_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/transfer_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_RelayStatusTransferLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "relay/status/transfer_log", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_RelayStatusTransferLog(Stream stream );
		//##### relay.status.transmitted_packets #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/transmitted_packets")]
		SELREVIO.version_1_1.relay.status.transmitted_packets_t Get_RelayStatusTransmittedPackets();
		//##### relay.status.transmitted_packets1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/transmitted_packets1")]
		SELREVIO.version_1_1.relay.status.transmitted_packets1_t Get_RelayStatusTransmittedPackets1();
		//##### relay.status.uploading #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uploading/")]
		SELREVIO.version_1_1.relay.status.uploading_t Get_RelayStatusUploading();
		//##### relay.status.uploading.recording #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uploading/recording/")]
		SELREVIO.version_1_1.relay.status.recording_t Get_RelayStatusUploadingRecording();
		//##### relay.status.uploading.recording.name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uploading/recording/name")]
		SELREVIO.version_1_1.relay.status.name_t Get_RelayStatusUploadingRecordingName();
		//##### relay.status.uploading.recording.video_file #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uploading/recording/video_file/")]
		SELREVIO.version_1_1.relay.status.video_file_t Get_RelayStatusUploadingRecordingVideoFile();
		//##### relay.status.uploading.recording.video_file.length #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uploading/recording/video_file/length")]
		SELREVIO.version_1_1.relay.status.length_t Get_RelayStatusUploadingRecordingVideoFileLength();
		//##### relay.status.uploading.recording.video_file.name #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uploading/recording/video_file/name")]
		SELREVIO.version_1_1.relay.status.name_t Get_RelayStatusUploadingRecordingVideoFileName();
		//##### relay.status.uploading.recording.video_file.transferred_length #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uploading/recording/video_file/transferred_length")]
		SELREVIO.version_1_1.relay.status.transferred_length_t Get_RelayStatusUploadingRecordingVideoFileTransferredLength();
		//##### relay.status.uptime #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/uptime")]
		SELREVIO.version_1_1.relay.status.uptime_t Get_RelayStatusUptime();
		//##### relay.status.video #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/video/")]
		SELREVIO.version_1_1.relay.status.video_t Get_RelayStatusVideo();
		//##### relay.status.video.HDMI #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/video/HDMI/")]
		SELREVIO.version_1_1.relay.status.HDMI_t Get_RelayStatusVideoHDMI();
		//##### relay.status.video.HDMI.output #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/video/HDMI/output")]
		SELREVIO.version_1_1.relay.status.output_t Get_RelayStatusVideoHDMIOutput();
		//##### relay.status.video.component #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/video/component/")]
		SELREVIO.version_1_1.relay.status.component_t Get_RelayStatusVideoComponent();
		//##### relay.status.video.component.output #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/video/component/output")]
		SELREVIO.version_1_1.relay.status.output_t Get_RelayStatusVideoComponentOutput();
		//##### relay.status.video.composite #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/video/composite/")]
		SELREVIO.version_1_1.relay.status.composite_t Get_RelayStatusVideoComposite();
		//##### relay.status.video.composite.output #####//
		[OperationContract]
		[WebGet(UriTemplate = "relay/status/video/composite/output")]
		SELREVIO.version_1_1.relay.status.output_t Get_RelayStatusVideoCompositeOutput();
		//##### settings #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/")]
		SELREVIO.version_1_1.settings.settings_t Get_Settings();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/")]
		void Put_Settings(SELREVIO.version_1_1.settings.settings_t settings );
		//##### settings.dcm #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/")]
		SELREVIO.version_1_1.settings.dcm.dcm_t Get_SettingsDCM();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/")]
		void Put_SettingsDCM(SELREVIO.version_1_1.settings.dcm.dcm_t dcm );
		//##### settings.dcm.database #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/")]
		SELREVIO.version_1_1.settings.dcm.database_t Get_SettingsDCMDatabase();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/")]
		void Put_SettingsDCMDatabase(SELREVIO.version_1_1.settings.dcm.database_t database );
		//##### settings.dcm.database.catalog_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/catalog_name")]
		SELREVIO.version_1_1.settings.dcm.catalog_name_t Get_SettingsDCMDatabaseCatalogName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/catalog_name")]
		void Put_SettingsDCMDatabaseCatalogName(SELREVIO.version_1_1.settings.dcm.catalog_name_t catalog_name );
		//##### settings.dcm.database.data_source #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/data_source")]
		SELREVIO.version_1_1.settings.dcm.data_source_t Get_SettingsDCMDatabaseDataSource();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/data_source")]
		void Put_SettingsDCMDatabaseDataSource(SELREVIO.version_1_1.settings.dcm.data_source_t data_source );
		//##### settings.dcm.database.password #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/password")]
		SELREVIO.version_1_1.settings.dcm.password_t Get_SettingsDCMDatabasePassword();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/password")]
		void Put_SettingsDCMDatabasePassword(SELREVIO.version_1_1.settings.dcm.password_t password );
		//##### settings.dcm.database.provider #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/provider")]
		SELREVIO.version_1_1.settings.dcm.provider_t Get_SettingsDCMDatabaseProvider();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/provider")]
		void Put_SettingsDCMDatabaseProvider(SELREVIO.version_1_1.settings.dcm.provider_t provider );
		//##### settings.dcm.database.user_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/user_name")]
		SELREVIO.version_1_1.settings.dcm.user_name_t Get_SettingsDCMDatabaseUserName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/user_name")]
		void Put_SettingsDCMDatabaseUserName(SELREVIO.version_1_1.settings.dcm.user_name_t user_name );
		//##### settings.dcm.database.windows_authentication #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/database/windows_authentication")]
		SELREVIO.version_1_1.settings.dcm.windows_authentication_t Get_SettingsDCMDatabaseWindowsAuthentication();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/database/windows_authentication")]
		void Put_SettingsDCMDatabaseWindowsAuthentication(SELREVIO.version_1_1.settings.dcm.windows_authentication_t windows_authentication );
		//##### settings.dcm.log #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/")]
		SELREVIO.version_1_1.settings.dcm.log_t Get_SettingsDCMLog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/")]
		void Put_SettingsDCMLog(SELREVIO.version_1_1.settings.dcm.log_t log );
		//##### settings.dcm.log.getlog #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/getlog")]
		SELREVIO.version_1_1.settings.dcm.getlog_t Get_SettingsDCMLogGetlog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/getlog")]
		void Put_SettingsDCMLogGetlog(SELREVIO.version_1_1.settings.dcm.getlog_t getlog );
		//##### settings.dcm.log.getlog_interval #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/getlog_interval")]
		SELREVIO.version_1_1.settings.dcm.getlog_interval_t Get_SettingsDCMLogGetlogInterval();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/getlog_interval")]
		void Put_SettingsDCMLogGetlogInterval(SELREVIO.version_1_1.settings.dcm.getlog_interval_t getlog_interval );
		//##### settings.dcm.log.getlog_line #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/getlog_line")]
		SELREVIO.version_1_1.settings.dcm.getlog_line_t Get_SettingsDCMLogGetlogLine();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/getlog_line")]
		void Put_SettingsDCMLogGetlogLine(SELREVIO.version_1_1.settings.dcm.getlog_line_t getlog_line );
		//##### settings.dcm.log.getlog_timeout #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/getlog_timeout")]
		SELREVIO.version_1_1.settings.dcm.getlog_timeout_t Get_SettingsDCMLogGetlogTimeout();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/getlog_timeout")]
		void Put_SettingsDCMLogGetlogTimeout(SELREVIO.version_1_1.settings.dcm.getlog_timeout_t getlog_timeout );
		//##### settings.dcm.log.log_directory #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/log_directory")]
		SELREVIO.version_1_1.settings.dcm.log_directory_t Get_SettingsDCMLogLogDirectory();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/log_directory")]
		void Put_SettingsDCMLogLogDirectory(SELREVIO.version_1_1.settings.dcm.log_directory_t log_directory );
		//##### settings.dcm.log.log_level #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/log_level")]
		SELREVIO.version_1_1.settings.dcm.log_level_t Get_SettingsDCMLogLogLevel();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/log_level")]
		void Put_SettingsDCMLogLogLevel(SELREVIO.version_1_1.settings.dcm.log_level_t log_level );
		//##### settings.dcm.log.log_save_days #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/log_save_days")]
		SELREVIO.version_1_1.settings.dcm.log_save_days_t Get_SettingsDCMLogLogSaveDays();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/log_save_days")]
		void Put_SettingsDCMLogLogSaveDays(SELREVIO.version_1_1.settings.dcm.log_save_days_t log_save_days );
		//##### settings.dcm.log.syslog #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/syslog")]
		SELREVIO.version_1_1.settings.dcm.syslog_t Get_SettingsDCMLogSyslog();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/syslog")]
		void Put_SettingsDCMLogSyslog(SELREVIO.version_1_1.settings.dcm.syslog_t syslog );
		//##### settings.dcm.log.syslog_relay #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/log/syslog_relay")]
		SELREVIO.version_1_1.settings.dcm.syslog_relay_t Get_SettingsDCMLogSyslogRelay();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/log/syslog_relay")]
		void Put_SettingsDCMLogSyslogRelay(SELREVIO.version_1_1.settings.dcm.syslog_relay_t syslog_relay );
		//##### settings.dcm.mmclient #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/")]
		SELREVIO.version_1_0.settings.dcm.mmclient_t Get_SettingsDCMMMClient();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/")]
		void Put_SettingsDCMMMClient(SELREVIO.version_1_0.settings.dcm.mmclient_t mmclient );
		//##### settings.dcm.mmclient.default_multicast_address #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/default_multicast_address")]
		SELREVIO.version_1_0.settings.dcm.default_multicast_address_t Get_SettingsDCMMMClientDefaultMulticastAddress();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/default_multicast_address")]
		void Put_SettingsDCMMMClientDefaultMulticastAddress(SELREVIO.version_1_0.settings.dcm.default_multicast_address_t default_multicast_address );
		//##### settings.dcm.mmclient.download_root #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/download_root")]
		SELREVIO.version_1_0.settings.dcm.download_root_t Get_SettingsDCMMMClientDownloadRoot();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/download_root")]
		void Put_SettingsDCMMMClientDownloadRoot(SELREVIO.version_1_0.settings.dcm.download_root_t download_root );
		//##### settings.dcm.mmclient.extra_space #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/extra_space")]
		SELREVIO.version_1_0.settings.dcm.extra_space_t Get_SettingsDCMMMClientExtraSpace();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/extra_space")]
		void Put_SettingsDCMMMClientExtraSpace(SELREVIO.version_1_0.settings.dcm.extra_space_t extra_space );
		//##### settings.dcm.mmclient.host_name #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/host_name")]
		SELREVIO.version_1_0.settings.dcm.host_name_t Get_SettingsDCMMMClientHostName();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/host_name")]
		void Put_SettingsDCMMMClientHostName(SELREVIO.version_1_0.settings.dcm.host_name_t host_name );
		//##### settings.dcm.mmclient.http_alias #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/http_alias")]
		SELREVIO.version_1_0.settings.dcm.http_alias_t Get_SettingsDCMMMClientHttpAlias();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/http_alias")]
		void Put_SettingsDCMMMClientHttpAlias(SELREVIO.version_1_0.settings.dcm.http_alias_t http_alias );
		//##### settings.dcm.mmclient.http_encoding_utf8 #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/http_encoding_utf8")]
		SELREVIO.version_1_0.settings.dcm.http_encoding_utf8_t Get_SettingsDCMMMClientHttpEncodingUTF8();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/http_encoding_utf8")]
		void Put_SettingsDCMMMClientHttpEncodingUTF8(SELREVIO.version_1_0.settings.dcm.http_encoding_utf8_t http_encoding_utf8 );
		//##### settings.dcm.mmclient.max_retry_count #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/max_retry_count")]
		SELREVIO.version_1_0.settings.dcm.max_retry_count_t Get_SettingsDCMMMClientMaxRetryCount();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/max_retry_count")]
		void Put_SettingsDCMMMClientMaxRetryCount(SELREVIO.version_1_0.settings.dcm.max_retry_count_t max_retry_count );
		//##### settings.dcm.mmclient.polling_interval #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/polling_interval")]
		SELREVIO.version_1_0.settings.dcm.polling_interval_t Get_SettingsDCMMMClientPollingInterval();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/polling_interval")]
		void Put_SettingsDCMMMClientPollingInterval(SELREVIO.version_1_0.settings.dcm.polling_interval_t polling_interval );
		//##### settings.dcm.mmclient.run #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/run")]
		SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMClientRun();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/run")]
		void Put_SettingsDCMMMClientRun(SELREVIO.version_1_0.settings.dcm.run_t run );
		//##### settings.dcm.mmclient.schedule_save_days #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/schedule_save_days")]
		SELREVIO.version_1_0.settings.dcm.schedule_save_days_t Get_SettingsDCMMMClientScheduleSaveDays();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/schedule_save_days")]
		void Put_SettingsDCMMMClientScheduleSaveDays(SELREVIO.version_1_0.settings.dcm.schedule_save_days_t schedule_save_days );
		//##### settings.dcm.mmclient.type #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmclient/type")]
		SELREVIO.version_1_0.settings.dcm.type_t Get_SettingsDCMMMClientType();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmclient/type")]
		void Put_SettingsDCMMMClientType(SELREVIO.version_1_0.settings.dcm.type_t type );
		//##### settings.dcm.mmplaylist #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmplaylist/")]
		SELREVIO.version_1_0.settings.dcm.mmplaylist_t Get_SettingsDCMMMPlaylist();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmplaylist/")]
		void Put_SettingsDCMMMPlaylist(SELREVIO.version_1_0.settings.dcm.mmplaylist_t mmplaylist );
		//##### settings.dcm.mmplaylist.run #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmplaylist/run")]
		SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMPlaylistRun();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmplaylist/run")]
		void Put_SettingsDCMMMPlaylistRun(SELREVIO.version_1_0.settings.dcm.run_t run );
		//##### settings.dcm.mmtarget #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmtarget/")]
		SELREVIO.version_1_0.settings.dcm.mmtarget_t Get_SettingsDCMMMTarget();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmtarget/")]
		void Put_SettingsDCMMMTarget(SELREVIO.version_1_0.settings.dcm.mmtarget_t mmtarget );
		//##### settings.dcm.mmtarget.run #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmtarget/run")]
		SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMTargetRun();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmtarget/run")]
		void Put_SettingsDCMMMTargetRun(SELREVIO.version_1_0.settings.dcm.run_t run );
		//##### settings.dcm.mmtarget.schedule_save_days #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/mmtarget/schedule_save_days")]
		SELREVIO.version_1_0.settings.dcm.schedule_save_days_t Get_SettingsDCMMMTargetScheduleSaveDays();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/mmtarget/schedule_save_days")]
		void Put_SettingsDCMMMTargetScheduleSaveDays(SELREVIO.version_1_0.settings.dcm.schedule_save_days_t schedule_save_days );
		//##### settings.dcm.proxy #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/")]
		SELREVIO.version_1_0.settings.dcm.proxy_t Get_SettingsDCMProxy();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/")]
		void Put_SettingsDCMProxy(SELREVIO.version_1_0.settings.dcm.proxy_t proxy );
		//##### settings.dcm.proxy.all_proxy_host #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/all_proxy_host")]
		SELREVIO.version_1_0.settings.dcm.all_proxy_host_t Get_SettingsDCMProxyAllProxyHost();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/all_proxy_host")]
		void Put_SettingsDCMProxyAllProxyHost(SELREVIO.version_1_0.settings.dcm.all_proxy_host_t all_proxy_host );
		//##### settings.dcm.proxy.all_proxy_port #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/all_proxy_port")]
		SELREVIO.version_1_0.settings.dcm.all_proxy_port_t Get_SettingsDCMProxyAllProxyPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/all_proxy_port")]
		void Put_SettingsDCMProxyAllProxyPort(SELREVIO.version_1_0.settings.dcm.all_proxy_port_t all_proxy_port );
		//##### settings.dcm.proxy.ftp_proxy_host #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/ftp_proxy_host")]
		SELREVIO.version_1_0.settings.dcm.ftp_proxy_host_t Get_SettingsDCMProxyFtpProxyHost();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/ftp_proxy_host")]
		void Put_SettingsDCMProxyFtpProxyHost(SELREVIO.version_1_0.settings.dcm.ftp_proxy_host_t ftp_proxy_host );
		//##### settings.dcm.proxy.ftp_proxy_port #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/ftp_proxy_port")]
		SELREVIO.version_1_0.settings.dcm.ftp_proxy_port_t Get_SettingsDCMProxyFtpProxyPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/ftp_proxy_port")]
		void Put_SettingsDCMProxyFtpProxyPort(SELREVIO.version_1_0.settings.dcm.ftp_proxy_port_t ftp_proxy_port );
		//##### settings.dcm.proxy.http_proxy_host #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/http_proxy_host")]
		SELREVIO.version_1_0.settings.dcm.http_proxy_host_t Get_SettingsDCMProxyHttpProxyHost();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/http_proxy_host")]
		void Put_SettingsDCMProxyHttpProxyHost(SELREVIO.version_1_0.settings.dcm.http_proxy_host_t http_proxy_host );
		//##### settings.dcm.proxy.http_proxy_port #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/http_proxy_port")]
		SELREVIO.version_1_0.settings.dcm.http_proxy_port_t Get_SettingsDCMProxyHttpProxyPort();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/http_proxy_port")]
		void Put_SettingsDCMProxyHttpProxyPort(SELREVIO.version_1_0.settings.dcm.http_proxy_port_t http_proxy_port );
		//##### settings.dcm.proxy.no_proxy #####//
		[OperationContract]
		[WebGet(UriTemplate = "settings/dcm/proxy/no_proxy")]
		SELREVIO.version_1_0.settings.dcm.no_proxy_t Get_SettingsDCMProxyNoProxy();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "settings/dcm/proxy/no_proxy")]
		void Put_SettingsDCMProxyNoProxy(SELREVIO.version_1_0.settings.dcm.no_proxy_t no_proxy );
		//##### status #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/")]
		SELREVIO.version_1_1.status.status_t Get_Status();
		//##### status.CPU_load #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/CPU_load")]
		SELREVIO.version_1_1.status.CPU_load_t Get_StatusCPULoad();
		//##### status.archived_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/archived_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_StatusArchivedLog();
		//##### status.avail_phys #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/avail_phys")]
		SELREVIO.version_1_1.status.avail_phys_t Get_StatusAvailPhys();
		//##### status.client_log.{target} #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/client_log/{target}", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_StatusClientLog(string target );
		//##### status.contents_transfer #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/")]
		SELREVIO.version_1_1.status.contents_transfer_t Get_StatusContentsTransfer();
		//##### status.contents_transfer.elapsed_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/elapsed_time")]
		SELREVIO.version_1_1.status.elapsed_time_t Get_StatusContentsTransferElapsedTime();
		//##### status.contents_transfer.ending_date_and_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/ending_date_and_time")]
		SELREVIO.version_1_1.status.ending_date_and_time_t Get_StatusContentsTransferEndingDateAndTime();
		//##### status.contents_transfer.expected_ending_date_and_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/expected_ending_date_and_time")]
		SELREVIO.version_1_1.status.expected_ending_date_and_time_t Get_StatusContentsTransferExpectedEndingDateAndTime();
		//##### status.contents_transfer.failed_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/failed_files/")]
		SELREVIO.version_1_1.status.failed_files_t Get_StatusContentsTransferFailedFiles();
		//##### status.contents_transfer.failed_files.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/failed_files/files/")]
		SELREVIO.version_1_1.status.files_t Get_StatusContentsTransferFailedFilesFiles();
		//##### status.contents_transfer.failed_files.number_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/failed_files/number_of_files/")]
		SELREVIO.version_1_1.status.number_of_files_t Get_StatusContentsTransferFailedFilesNumberOfFiles();
		//##### status.contents_transfer.failed_files.total_size_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/failed_files/total_size_of_files/")]
		SELREVIO.version_1_1.status.total_size_of_files_t Get_StatusContentsTransferFailedFilesTotalSizeOfFiles();
		//##### status.contents_transfer.start_date_and_time #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/start_date_and_time")]
		SELREVIO.version_1_1.status.start_date_and_time_t Get_StatusContentsTransferStartDateAndTime();
		//##### status.contents_transfer.transfer_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transfer_files/")]
		SELREVIO.version_1_1.status.transfer_files_t Get_StatusContentsTransferTransferFiles();
		//##### status.contents_transfer.transfer_files.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transfer_files/files/")]
		SELREVIO.version_1_1.status.files_t Get_StatusContentsTransferTransferFilesFiles();
		//##### status.contents_transfer.transfer_files.number_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transfer_files/number_of_files/")]
		SELREVIO.version_1_1.status.number_of_files_t Get_StatusContentsTransferTransferFilesNumberOfFiles();
		//##### status.contents_transfer.transfer_files.total_size_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transfer_files/total_size_of_files/")]
		SELREVIO.version_1_1.status.total_size_of_files_t Get_StatusContentsTransferTransferFilesTotalSizeOfFiles();
		//##### status.contents_transfer.transferred_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferred_files/")]
		SELREVIO.version_1_1.status.transferred_files_t Get_StatusContentsTransferTransferredFiles();
		//##### status.contents_transfer.transferred_files.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferred_files/files/")]
		SELREVIO.version_1_1.status.files_t Get_StatusContentsTransferTransferredFilesFiles();
		//##### status.contents_transfer.transferred_files.number_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferred_files/number_of_files/")]
		SELREVIO.version_1_1.status.number_of_files_t Get_StatusContentsTransferTransferredFilesNumberOfFiles();
		//##### status.contents_transfer.transferred_files.total_size_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferred_files/total_size_of_files/")]
		SELREVIO.version_1_1.status.total_size_of_files_t Get_StatusContentsTransferTransferredFilesTotalSizeOfFiles();
		//##### status.contents_transfer.transferring_file #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/transferring_file/")]
		SELREVIO.version_1_1.status.transferring_file_t Get_StatusContentsTransferTransferringFile();
		//##### status.contents_transfer.updated_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/updated_files/")]
		SELREVIO.version_1_1.status.updated_files_t Get_StatusContentsTransferUpdatedFiles();
		//##### status.contents_transfer.updated_files.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/updated_files/files/")]
		SELREVIO.version_1_1.status.files_t Get_StatusContentsTransferUpdatedFilesFiles();
		//##### status.contents_transfer.updated_files.number_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/updated_files/number_of_files/")]
		SELREVIO.version_1_1.status.number_of_files_t Get_StatusContentsTransferUpdatedFilesNumberOfFiles();
		//##### status.contents_transfer.updated_files.total_size_of_files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/contents_transfer/updated_files/total_size_of_files/")]
		SELREVIO.version_1_1.status.total_size_of_files_t Get_StatusContentsTransferUpdatedFilesTotalSizeOfFiles();
		//##### status.dcmcms #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/dcmcms/")]
		SELREVIO.version_1_1.status.dcmcms.dcmcms_t Get_StatusDcmcms();
		//##### status.dcmcms.clients #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/dcmcms/clients/")]
		SELREVIO.version_1_1.status.dcmcms.clients_t Get_StatusDcmcmsClients();
		//##### status.dcmcms.clients.client #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/dcmcms/clients/client")]
		SELREVIO.version_1_1.status.dcmcms.client_t Get_StatusDcmcmsClientsClient();
		//##### status.disk_load #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/disk_load")]
		SELREVIO.version_1_1.status.disk_load_t Get_StatusDiskLoad();
		//##### status.memory_load #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/memory_load")]
		SELREVIO.version_1_1.status.memory_load_t Get_StatusMemoryLoad();
		//##### status.playback #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/playback/")]
		SELREVIO.version_1_1.status.playback.playback_t Get_StatusPlayback();
		//##### status.playback.clock #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/playback/clock/")]
		SELREVIO.version_1_1.status.playback.clock_t Get_StatusPlaybackClock();
		//##### status.playback.html_1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/playback/html_1/")]
		SELREVIO.version_1_1.status.playback.html_1_t Get_StatusPlaybackHtml1();
		//##### status.playback.image_1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/playback/image_1/")]
		SELREVIO.version_1_1.status.playback.image_1_t Get_StatusPlaybackImage1();
		//##### status.playback.main_window #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/playback/main_window/")]
		SELREVIO.version_1_1.status.playback.main_window_t Get_StatusPlaybackMainWindow();
		//##### status.playback.ticker_1 #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/playback/ticker_1/")]
		SELREVIO.version_1_1.status.playback.ticker_1_t Get_StatusPlaybackTicker1();
		//##### status.playback.ticker_2 #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/playback/ticker_2/")]
		SELREVIO.version_1_1.status.playback.ticker_2_t Get_StatusPlaybackTicker2();
		//##### status.redirect_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/redirect_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_StatusRedirectLog();
		//##### status.storage_drives #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/")]
		SELREVIO.version_1_1.status.storage_drives_t Get_StatusStorageDrives();
		//##### status.storage_drives.dcm_folder #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/")]
		SELREVIO.version_1_1.status.dcm_folder_t Get_StatusStorageDrivesDcmFolder();
		//##### status.storage_drives.dcm_folder.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/files/")]
		SELREVIO.version_1_1.status.files_t Get_StatusStorageDrivesDcmFolderFiles();
		//##### status.storage_drives.dcm_folder.files.{*file} #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/files/{*file}", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_StatusStorageDrivesDcmFolderFilesFile(string file );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "status/storage_drives/dcm_folder/files/{*file}")]
		void Delete_StatusStorageDrivesDcmFolderFilesFile(string file );
		//##### status.storage_drives.dcm_folder.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/free/")]
		SELREVIO.version_1_1.status.free_t Get_StatusStorageDrivesDcmFolderFree();
		//##### status.storage_drives.dcm_folder.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/size/")]
		SELREVIO.version_1_1.status.size_t Get_StatusStorageDrivesDcmFolderSize();
		//##### status.storage_drives.dcm_folder.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_folder/used/")]
		SELREVIO.version_1_1.status.used_t Get_StatusStorageDrivesDcmFolderUsed();
		//##### status.storage_drives.dcm_log_folder #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/")]
		SELREVIO.version_1_1.status.dcm_log_folder_t Get_StatusStorageDrivesDcmLogFolder();
		//##### status.storage_drives.dcm_log_folder.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/files/")]
		SELREVIO.version_1_1.status.files_t Get_StatusStorageDrivesDcmLogFolderFiles();
		//##### status.storage_drives.dcm_log_folder.files.{*file} #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/files/{*file}", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_StatusStorageDrivesDcmLogFolderFilesFile(string file );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "status/storage_drives/dcm_log_folder/files/{*file}")]
		void Delete_StatusStorageDrivesDcmLogFolderFilesFile(string file );
		//##### status.storage_drives.dcm_log_folder.free #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/free/")]
		SELREVIO.version_1_1.status.free_t Get_StatusStorageDrivesDcmLogFolderFree();
		//##### status.storage_drives.dcm_log_folder.size #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/size/")]
		SELREVIO.version_1_1.status.size_t Get_StatusStorageDrivesDcmLogFolderSize();
		//##### status.storage_drives.dcm_log_folder.used #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/storage_drives/dcm_log_folder/used/")]
		SELREVIO.version_1_1.status.used_t Get_StatusStorageDrivesDcmLogFolderUsed();
		//##### status.total_phys #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/total_phys")]
		SELREVIO.version_1_1.status.total_phys_t Get_StatusTotalPhys();
		//##### status.transfer_log #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/transfer_log", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream GetStream_StatusTransferLog();
		//##### status.uptime #####//
		[OperationContract]
		[WebGet(UriTemplate = "status/uptime")]
		SELREVIO.version_1_1.status.uptime_t Get_StatusUptime();
		//##### storage #####//
		[OperationContract]
		[WebGet(UriTemplate = "storage/")]
		SELREVIO.version_1_1.storage.storage_t Get_Storage();
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "storage/")]
		void Put_Storage(SELREVIO.version_1_1.storage.storage_t storage );
		//##### storage.files #####//
		[OperationContract]
		[WebGet(UriTemplate = "storage/files/")]
		SELREVIO.version_1_1.storage.files_t Get_StorageFiles();
		//##### storage.files.{*relative} #####//
		[OperationContract]
		[WebGet(UriTemplate = "storage/files/{*relative}", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Get_StorageFilesFile(string relative );
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "storage/files/{*relative}", BodyStyle = WebMessageBodyStyle.Bare)]
		void Put_StorageFilesFile(string relative, Stream content );
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "storage/files/{*relative}")]
		SELREVIO.version_1_1.storage.file_t Post_StorageFilesFile(string relative, SELREVIO.version_1_1.storage.file_t content );
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "storage/files/{*relative}")]
		void Delete_StorageFilesFile(string relative );
		[OperationContract]
		[WebInvoke(Method = "HEAD", UriTemplate = "storage/files/{*relative}")]
		void Head_StoargeFilesFile(string relative );
	}
}
