using System;
using System.Collections;

using HttpRequest = SELREVIO.version_1_1.util.HttpRequest;

namespace SELREVIO.version_1_0.util.Accessor
{
    /// <summary>
    /// Default accessor: every operation throws NotImplementedException until a device class
    /// overrides it, the capability flags report false, and the read flags start off.
    /// </summary>
    internal abstract class Base : IAccessor
    {
        /// <summary>
        /// Builds a request for a device path; the caller sets timeout and post before Run.
        /// </summary>
        protected virtual HttpRequest CreateRequest(string path)
        {
            // Virtual rather than abstract, so a device class that makes no HTTP calls need not
            // supply it.
            throw new NotImplementedException();
        }

        #region IAccessor
        /// <summary>
        /// Nothing in this class reads these flags; they take effect only through an overriding
        /// class.
        /// </summary>
        public bool getDatetime { get; set; }
        public bool getNetworkState { get; set; }
        public bool getHddState { get; set; }
        public bool getScheduleFile { get; set; }
        public bool getScheduleFileList { get; set; }
        public bool getSerialFileList { get; set; }
        public bool getTransferState { get; set; }

        /// <summary>
        /// Each operation is virtual with a throwing body, so a device class overrides only what it
        /// supports and any other call fails at run time.
        /// </summary>
        public virtual Hashtable GetStatus(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual Hashtable GetConfig(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void SetConfig(int timeout, Hashtable config)
        {
            throw new NotImplementedException();
        }
        public virtual void TryConfig(int timeout, Hashtable config)
        {
            throw new NotImplementedException();
        }
        public virtual string[] GetLog(int timeout, int lines, string filter)
        {
            throw new NotImplementedException();
        }
        public virtual void Reboot(int timeout)
        {
            throw new NotImplementedException();
        }
        public virtual void FirmwareUpdate(int timeout, byte[] data, string file, bool force)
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
        /// <summary>
        /// A class that overrides the import/export or download.txt methods must also return true
        /// here, or callers checking the flag will not see them.
        /// </summary>
        public virtual bool hasImportExport { get { return false; } }
        public virtual bool hasDownloadTxt { get { return false; } }
        #endregion
    }
}
