using System;
using System.Collections.Generic;
using System.IO;
using BralaRa.Util;
using Xunit;

namespace SELREVIO.Tests.BralaRa
{
    public class MoveDirectoryTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own temp tree, which Dispose
        /// deletes.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "bralara-" + Guid.NewGuid().ToString("N"));
        private readonly string src;
        private readonly string dst;

        public MoveDirectoryTests()
        {
            src = Path.Combine(root, "old", "Watches");
            dst = Path.Combine(root, "new", "Watches");
            Directory.CreateDirectory(Path.Combine(src, "sub"));
            File.WriteAllText(Path.Combine(src, "a.db"), "abc");
            File.WriteAllText(Path.Combine(src, "sub", "b.log"), "12345");
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void Execute_MovesTheTreeAndCountsItsBytes()
        {
            var md = new MoveDirectory(src, dst);

            // TotalSize is counted when the object is built, before Execute: "abc" is 3 bytes and
            // "12345" is 5, so 3 + 5 = 8.
            Assert.Equal(8, md.TotalSize);
            Assert.True(md.Execute());
            Assert.Equal(8, md.MovedSize);
            Assert.False(Directory.Exists(src));
            Assert.Equal("12345", File.ReadAllText(Path.Combine(dst, "sub", "b.log")));
        }

        [Fact]
        public void Rollback_PutsMovedFilesBackAndRemovesTheEmptyDestination()
        {
            var md = new MoveDirectory(src, dst);
            Assert.True(md.Execute());

            var restored = new List<long>();
            md.Rollback(size => restored.Add(size));

            Assert.Equal(0, md.MovedSize);
            // The callback runs once per restored file with its size. The two sizes are summed, so
            // the order of the calls is not assumed.
            Assert.Equal(8, restored[0] + restored[1]);
            Assert.Equal("abc", File.ReadAllText(Path.Combine(src, "a.db")));
            Assert.Equal("12345", File.ReadAllText(Path.Combine(src, "sub", "b.log")));
            Assert.False(Directory.Exists(dst));
        }

        [Fact]
        public void Execute_WithoutSourceSucceedsAndMovesNothing()
        {
            var md = new MoveDirectory(Path.Combine(root, "none"), dst);

            Assert.True(md.Execute());
            Assert.Equal(0, md.TotalSize);
            // A missing source counts as success, and no destination folder is created.
            Assert.False(Directory.Exists(dst));
        }
    }
}
