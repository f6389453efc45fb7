/*
 * Moves a directory tree with size bookkeeping and can undo a partial move file by file. The
 * constructor snapshots every source file and sums their sizes into TotalSize. Execute moves the
 * whole tree; on failure it counts as moved each snapshot file that is now missing from the
 * source. Rollback then moves those files back, lowering MovedSize and reporting each size through
 * the callback. Both use the same snapshot, so files added after construction are not tracked.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Linq;
using System.IO;

namespace BralaRa.Util
{
    internal class MoveDirectory
    {
        private string[] srcFiles;

        private string src;
        private string dst;

        public MoveDirectory(string src_, string dst_)
        {
            // Trailing backslashes are trimmed so that src.Length marks exactly where a file's
            // relative path starts in GetDstFile; for example, "C:\A\" becomes "C:\A".
            src = Path.GetFullPath(src_.TrimEnd("\\".ToCharArray()));
            dst = Path.GetFullPath(dst_.TrimEnd("\\".ToCharArray()));

            TotalSize = 0;
            MovedSize = 0;

            if (!Directory.Exists(src))
            {
                // ソースフォルダが無い場合はどうしようも無いのでそのままにしておく。
                // 以前の環境のソースフォルダが残っているせいで更新インストールできない、とはならないので。
                srcFiles = new string[] { };
            }
            else
            {
                // 途中で失敗したときの為に全ファイルのサイズを集計する
                srcFiles = Microsoft.VisualBasic.FileIO.FileSystem.GetFiles(src, Microsoft.VisualBasic.FileIO.SearchOption.SearchAllSubDirectories).ToArray();
                foreach (var srcFile in srcFiles)
                {
                    TotalSize += new FileInfo(srcFile).Length;
                }
            }
        }

        public long TotalSize { get; private set; }

        public long MovedSize { get; private set; }

        public bool Execute()
        {
            if (!Directory.Exists(src))
            {
                return true;
            }

            try
            {
                // With AllDialogs the shell shows progress and error dialogs, and cancelling one
                // throws, which lands in the catch below like any other failure.
                FileSystem.MoveDirectory(src, dst, UIOption.AllDialogs, UICancelOption.ThrowException);
                MovedSize = TotalSize; // 成功したら全て移動したことにする

                return true;
            }
            catch (Exception e)
            {
                Exception = e;
            }

            // This is reached only after a failure: the sizes of files already moved are read at
            // their destination, so MovedSize reflects the partial move.
            foreach (string srcFile in srcFiles)
            {
                if (!File.Exists(srcFile))
                {
                    // ソースファイルが無い == 移動済のファイル
                    string dstFile = GetDstFile(srcFile);
                    MovedSize += new FileInfo(dstFile).Length;
                }
            }

            return false;
        }

        /// <summary>
        /// 例外が発生しなかった事を信用して実行すること。
        /// TotalSizeとMovedSizeの差分がロールバック出来なかったサイズになります。
        /// </summary>
        public bool Rollback(Rollbacked rollbacked)
        {
            // Each file is handled on its own, and a failed move back is skipped silently, so the
            // method returns true even when some files stay at the destination.
            foreach (string srcFile in srcFiles)
            {
                if (!File.Exists(srcFile))
                {
                    // ソースファイルが無い == 移動済みのファイル
                    string dstFile = GetDstFile(srcFile);
                    if (File.Exists(dstFile))
                    {
                        // デスティネーションにファイルが有る == ロールバック必要
                        try
                        {
                            FileSystem.MoveFile(dstFile, srcFile, UIOption.OnlyErrorDialogs, UICancelOption.DoNothing);
                            DeleteDirectories(Path.GetDirectoryName(dstFile));

                            // The size is read after the move back, from the restored source file.
                            long rollbackedSize = new FileInfo(srcFile).Length;

                            MovedSize -= rollbackedSize;

                            if (rollbacked != null)
                            {
                                rollbacked(rollbackedSize);
                            }
                        }
                        catch (Exception)
                        {
                            // MoveFileに失敗したが、そこで止めるのではなく続ける
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// srcFileからdstFileのパスを取り出す。
        /// </summary>
        private string GetDstFile(string srcFile)
        {
            // Example: src "C:\A" and file "C:\A\x\y.dat" give rel "x\y.dat" and result
            // "D:\B\x\y.dat". The platform separator is trimmed too ('/' under Mono).
            var rel = srcFile.Substring(src.Length).TrimStart('\\', Path.DirectorySeparatorChar);
            return Path.Combine(dst, rel);
        }

        private void DeleteDirectories(string dir)
        {
            if (!Directory.Exists(dir))
            {
                return;
            }

            // ロールバックすると空になったディレクトリが残ってしまうので削除しておく
            try
            {
                while (true)
                {
                    // Walks upward from the file's directory, deleting each directory while it is
                    // empty. Example with dst "D:\B": after "D:\B\x" is removed, "D:\B" is also
                    // removed if empty, and its parent "D:\" is shorter than dst, so the loop
                    // stops.
                    if (Directory.EnumerateFileSystemEntries(dir).Any())
                    {
                        break;
                    }

                    if (dir.Length < dst.Length)
                    {
                        // dst直下まで削除したので終わり
                        break;
                    }

                    Directory.Delete(dir);

                    dir = Directory.GetParent(dir).ToString();
                }
            }
            catch (Exception)
            {
                // ディレクトリが削除できなくてもエラーにはしない。
            }
        }

        public Exception Exception { get; private set; }

        public delegate void Rollbacked(long rollbackedSize);
    }
}
