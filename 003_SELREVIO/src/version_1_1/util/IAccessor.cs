namespace SELREVIO.version_1_1.util
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// 機器アクセスインターフェース
    /// Timeouts are in milliseconds; path is the device-side XPath of the node, and expand is the
    /// depth to read below it.
    /// </summary>
    public interface IAccessor
    {
        /// <summary>
        /// Callers index the returned Hashtable with the path they passed, as in config[path], so
        /// its keys are absolute XPaths.
        /// </summary>
        Hashtable GetStatus(int timeout, string path, int expand);
        /// <summary>
        /// expand defaults to 0, which reads only the node at path. timeout may be a TimeKeeper's
        /// remain: 0 when the budget is spent, negative for no limit.
        /// </summary>
        Hashtable GetConfig(int timeout, string path, int expand = 0);
        Hashtable GetControl(int timeout, string path, int expand);
        void SetConfig(int timeout, Hashtable config, string path);
        void TryConfig(int timeout, Hashtable config, string path);
        string[] GetLog(int timeout, string type, int lines, DateTime? from, DateTime? to);
        void PutLog(int timeout, string type, string log);
        void Reboot(int timeout);
        void Halt(int timeout);
        void Halt2(int timeout);
        void Boot(int timeout);
        void FirmwareUpdate(int timeout, byte[] data, string file, bool force);
        void FirmwareUpdate(int timeout, string URL, bool force);
        void ImportConfig(int timeout, string config);
        string ExportConfig(int timeout);
        string ExportLog(int timeout);
        void PutDownloadTxt(int timeout, string download_txt);
        void TryDownloadTxt(int timeout, string download_txt);
        string GetDownloadTxt(int timeout);
        void PutPlaybackRequest(int timeout, string request);
        void PutControlRequest(int timeout, string request);
        void FormatStorageDrive(int timeout, string drive, string file_system);
        void CheckStorageDrive(int timeout, string drive);
        void PutHdmiCec(int timeout, string name, string value);
        void PutRemoteKey(int timeout, string code, string state);
        void StartRecording(int timeout);
        void StopRecording(int timeout);
        void StartUploading(int timeout, string name);
        void StopUploading(int timeout, string name);
        bool hasImportExport { get; }
        bool hasDownloadTxt { get; }
        bool hasFirmwareUpdateFile { get; }
        List<InternalFile> GetInternalDriveFiles(int timeout, string drive_name);
        string GetDefaultDriveName(int timeout);
    }
}
