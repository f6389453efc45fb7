/*
 * Supplies a default for every IAccessor member, so a concrete accessor overrides only the device
 * operations it supports. Each status, configuration, log, power, firmware, download, storage,
 * HDMI-CEC, remote-key and recording operation here throws NotImplementedException. The three
 * capability properties report false, and the two drive queries return null instead of throwing.
 * CreateRequest also throws here, so any subclass whose code calls it must override it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Net.Mail;

namespace SELREVIO.version_1_1.util.Accessor
{
    /// <summary>
    /// Abstract, so it is never created directly; ME_API derives from it and fills in
    /// CreateRequest.
    /// </summary>
    internal abstract class Base : IAccessor
    {
        /// <summary>
        /// アクセスオブジェクトを生成
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        protected virtual HttpRequest CreateRequest(int timeout, string path)
        {
            // Throwing here makes a subclass that never overrides this fail at its first request
            // with a clear exception, not with a null request later.
            throw new NotImplementedException();
        }


    #region IAccessor
        /// <summary>
        /// The path may be null, per the parameter note; whether null is accepted depends on the
        /// override, because this default throws before reading any argument.
        /// </summary>
        public virtual Hashtable GetStatus(int timeout, string path /* nullable */, int expand)
        {
            throw new NotImplementedException();
        }
        public virtual Hashtable GetConfig(int timeout, string path /* nullable */, int expand)
        {
            throw new NotImplementedException();
        }
        public virtual Hashtable GetControl(int timeout, string path /* nullable */, int expand)
        {
            throw new NotImplementedException();
        }
        public virtual void SetConfig(int timeout, Hashtable config, string path)
        {
            throw new NotImplementedException();
        }
        public virtual void TryConfig(int timeout, Hashtable config, string path)
        {
            throw new NotImplementedException();
        }
        public virtual string[] GetLog(int timeout, string type, int lines, DateTime? from, DateTime? to)
        {
            throw new NotImplementedException();
        }
        public virtual void PutLog(int timeout, string type, string log)
        {
            throw new NotImplementedException();
        }
        public virtual void Reboot(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void Halt(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void Halt2(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void Boot(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void FirmwareUpdate(int timeout, byte[] data, string file, bool force)
        {
            throw new NotImplementedException();
        }
        public virtual void FirmwareUpdate(int timeout, string URL, bool force)
        {
            throw new NotImplementedException();
        }
        public virtual void ImportConfig(int timeout, string config)
        {
            throw new NotImplementedException();
        }
        public virtual string ExportConfig(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual string ExportLog(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void PutDownloadTxt(int timeout, string download_txt)
        {
            throw new NotImplementedException();
        }
        public virtual void TryDownloadTxt(int timeout, string download_txt)
        {
            throw new NotImplementedException();
        }
        public virtual string GetDownloadTxt(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void PutPlaybackRequest(int timeout, string request)
        {
            throw new NotImplementedException();
        }
        public virtual void PutControlRequest(int timeout, string request)
        {
            throw new NotImplementedException();
        }
        public virtual void FormatStorageDrive(int timeout, string drive, string file_system)
        {
            throw new NotImplementedException();
        }
        public virtual void CheckStorageDrive(int timeout, string drive)
        {
            throw new NotImplementedException();
        }
        public virtual void PutHdmiCec(int timeout, string name, string value)
        {
            throw new NotImplementedException();
        }
        public virtual void PutRemoteKey(int timeout, string code, string state)
        {
            throw new NotImplementedException();
        }
        public virtual void StartRecording(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void StopRecording(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void StartUploading(int timeout, string name)
        {
            throw new NotImplementedException();
        }
        public virtual void StopUploading(int timeout, string name)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// The capability flags default to false; an accessor that implements the matching
        /// operations overrides the flag, as Kamuy does for hasDownloadTxt.
        /// </summary>
        public virtual bool hasImportExport
        {
            get
            {
                return false;
            }
        }
        public virtual bool hasDownloadTxt
        {
            get
            {
                return false;
            }
        }
        public virtual bool hasFirmwareUpdateFile
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Unlike the operations above, the two drive queries return null rather than throwing, so
        /// a caller reaching this default gets null instead of an exception.
        /// </summary>
        public virtual List<InternalFile> GetInternalDriveFiles(int timeout, string drive_name)
        {
            return null;
        }
        public virtual string GetDefaultDriveName(int timeout)
        {
            return null;
        }
    #endregion
    }
}
