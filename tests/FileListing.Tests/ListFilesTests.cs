/*
 * Checks a ListFiles that takes its folder, its pattern and an optional subfolder flag in its
 * constructor and writes its listing to a writer; the helper turns that output into lines.
 */
using System.IO;
using Xunit;

namespace FileListing.Tests
{
    public class ListFilesTests
    {
        private static string[] Listing(ListFiles files)
        {
            using (var text = new MemoryStream())
            {
                using (var writer = new StreamWriter(text))
                    files.CreateFileList(writer);
                // Disposing the writer flushed and closed the stream. ToArray still works on a
                // closed MemoryStream, and splitting on CR and LF with empty entries dropped makes
                // the lines independent of the line ending.
                return new StreamReader(new MemoryStream(text.ToArray())).ReadToEnd()
                    .Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            }
        }

        [Fact]
        public void CreateFileListWritesTheHeadingThenEachFoldersFilesBeforeItsSubfolders()
        {
            using (var tree = new TempTree())
            {
                // With no flag the listing includes subfolders, and each line after the "*****"
                // heading is one full path.
                Assert.Equal(new[] { "***** " + tree.Root, tree["a.txt"], tree["sub", "c.txt"], tree["sub", "deep", "d.txt"] },
                             Listing(new ListFiles(tree.Root, "*.txt")));
                Assert.Equal(new[] { "***** " + tree.Root, tree["a.txt"] },
                             Listing(new ListFiles(tree.Root, "*.txt", false)));
            }
        }

        [Fact]
        public void CreateFileListWritesNothingForAMissingFolder()
        {
            using (var tree = new TempTree())
            {
                Assert.Empty(Listing(new ListFiles(tree["missing"])));
                // A ListFiles made with no arguments writes nothing either, not even the heading.
                Assert.Empty(Listing(new ListFiles()));
            }
        }
    }
}
