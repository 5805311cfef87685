using System;
using System.IO;

namespace FileListing.Tests
{
    /// <summary>
    /// A folder tree made for one test: root holds a.txt and b.log, root/sub holds c.txt,
    /// root/sub/deep holds d.txt.
    /// </summary>
    public sealed class TempTree : IDisposable
    {
        public string Root { get; private set; }

        public TempTree()
        {
            Root = Path.Combine(Path.GetTempPath(), "FileListing.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Root, "sub", "deep"));
            File.WriteAllText(Path.Combine(Root, "a.txt"), "a");
            File.WriteAllText(Path.Combine(Root, "b.log"), "b");
            File.WriteAllText(Path.Combine(Root, "sub", "c.txt"), "c");
            File.WriteAllText(Path.Combine(Root, "sub", "deep", "d.txt"), "d");
        }

        public string this[params string[] parts]
        {
            get { return Path.Combine(Root, Path.Combine(parts)); }
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }
    }
}
