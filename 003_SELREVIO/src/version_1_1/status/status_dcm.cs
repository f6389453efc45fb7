/*
 * Fills the download folder and log folder entries of storage_drives from registry settings. Each
 * type's GetFolder reads a rooted path from the registry and trims trailing separators. Create
 * uses that path to measure the drive the folder is on and to list files through files_t. Both
 * Create methods return null when their registry check fails, and an empty object when no usable
 * folder path exists.
 */
using SELREVIO.version_1_1.util;
using System;
using System.IO;

namespace SELREVIO.version_1_1.status { // 1.1 (dcm@[status])

    [System.Serializable]
    [ThisXmlRoot("dcm_folder")]
    public class dcm_folder_t : folder_t
    {
        /// <summary>
        /// This is 2^30 bytes, so sizes come out in whole GiB, truncated by integer division.
        /// </summary>
        const long giga = 1073741824;

        public static string GetFolder()
        {
            if (!RegistryDCM.IsClient)
                return null;

            var path = RegistryDCM.ReadString("MMClient", "DownloadRoot", null);
            // Relative paths are rejected, because the drive is later taken from the first
            // character.
            if (path.IsNullOrEmpty() || !Path.IsPathRooted(path))
                return null;

            // Trailing separators are removed; for example, "D:\Downloads\" becomes
            // "D:\Downloads".
            return path.TrimEnd('\\', '/');
        }

        public static dcm_folder_t Create(string path, int expand, bool expand_files = false)
        {
            if (!RegistryDCM.IsClient)
                return null;

            if (expand-- < 0)
                return new dcm_folder_t { href = path };

            var download_root = GetFolder();
            var ret = new dcm_folder_t();
            // Without a folder, size, used, free and files all stay null.
            if (download_root.IsNullOrEmpty())
                return ret;

            try {
                // The drive is named by the first character, e.g. "D" from "D:\Downloads". A path
                // without a drive letter, such as a network share, makes DriveInfo throw
                // ArgumentException. That exception is caught, so only the sizes are left out.
                var info = new DriveInfo(download_root.Substring(0, 1));
                ret.size = new size_t { unit = "GiB", text = info.TotalSize / giga };
                ret.free = new free_t { unit = "GiB", text = info.AvailableFreeSpace / giga };
                // used is computed from bytes before dividing, so it need not equal size minus
                // free. For example, 10.5 GiB total and 2.6 GiB free give size 10, free 2 and used
                // 7.
                ret.used = new used_t { unit = "GiB", text = (info.TotalSize - info.AvailableFreeSpace) / giga };
            } catch (System.ArgumentException) { /* do nothing */ }

            // The log folder path is given to files_t as a path to ignore. It is null when no log
            // folder is configured.
            var ignore_paths = new string[] { dcm_log_folder_t.GetFolder() };
            // Unless expand_files is set, files_t receives -1 instead of the remaining depth.
            if (expand_files)
                ret.files = files_t.Create(path.AppendIf("files/"), expand, download_root, ignore_paths);
            else
                ret.files = files_t.Create(path.AppendIf("files/"), -1, download_root, ignore_paths);

            return ret;
        }
    }

    [System.Serializable]
    [ThisXmlRoot("dcm_log_folder")]
    public class dcm_log_folder_t : folder_t
    {
        const long giga = 1073741824;

        public static string GetFolder()
        {
            if (!RegistryDCM.Has(""))
                return null;

            var path = RegistryDCM.ReadString("Log", "LogDirectory", null);
            if (path.IsNullOrEmpty() || !Path.IsPathRooted(path))
                return null;

            return path.TrimEnd('\\', '/');
        }

        public static dcm_log_folder_t Create(string path, int expand, bool expand_files = false)
        {
            // This is gated on RegistryDCM.Has("") rather than IsClient, so it can return a folder
            // where dcm_folder_t returns null.
            if (!RegistryDCM.Has(""))
                return null;

            if (expand-- < 0)
                return new dcm_log_folder_t { href = path };

            var log_root = GetFolder();

            var ret = new dcm_log_folder_t();
            if (log_root.IsNullOrEmpty())
                return ret;

            try {
                // Drive sizing and its ArgumentException handling follow dcm_folder_t.Create.
                var info = new DriveInfo(log_root.Substring(0, 1));
                ret.size = new size_t { unit = "GiB", text = info.TotalSize / giga };
                ret.free = new free_t { unit = "GiB", text = info.AvailableFreeSpace / giga };
                ret.used = new used_t { unit = "GiB", text = (info.TotalSize - info.AvailableFreeSpace) / giga, };
            } catch (System.ArgumentException) { /* do nothing */ }

            // No ignore paths are passed here, unlike the download folder.
            if (expand_files)
                ret.files = files_t.Create(path.AppendIf("files/"), expand, log_root);
            else
                ret.files = files_t.Create(path.AppendIf("files/"), -1, log_root);

            return ret;
        }
    }
}
