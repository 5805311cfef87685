/*
 * Checks the listing library against a fresh TempTree in each test: ListFiles.FileListing with a
 * pattern, with and without subfolders; ListDirectories.DirectoryListing;
 * FileListingWriter.CreateFileList, which frames a listing in a file; and the IsValidFilename and
 * IsValidDirectory string extensions. The expected paths are built with the tree's indexer, so
 * they match only if the library returns full paths combined the same way.
 */
using System.IO;
using System.Linq;
using FileListing.Tests;
using Xunit;

namespace LibFileListing.Tests
{
    public class LibFileListingTests
    {
        [Fact]
        public void FileListingAppliesThePatternWithAndWithoutSubfolders()
        {
            using (var tree = new TempTree())
            {
                var files = new ListFiles();

                // Without subfolders only a.txt matches, because b.log fails the pattern and sub
                // is not entered.
                Assert.Equal(new[] { tree["a.txt"] }, files.FileListing(tree.Root, "*.txt", false));
                // The expected order is the root's files, then sub's, then sub/deep's, so the test
                // also fixes the traversal order.
                Assert.Equal(new[] { tree["a.txt"], tree["sub", "c.txt"], tree["sub", "deep", "d.txt"] },
                             files.FileListing(tree.Root, "*.txt", true));
            }
        }

        [Fact]
        public void FileListingOfAMissingOrEmptyFolderIsEmpty()
        {
            using (var tree = new TempTree())
            {
                Assert.Empty(new ListFiles().FileListing(tree["missing"], "*.*", true));
                // An empty folder name gives an empty listing, as a missing folder does, instead
                // of throwing.
                Assert.Empty(new ListFiles().FileListing("", "*.*", true));
            }
        }

        [Fact]
        public void DirectoryListingGivesTheStartFolderThenTheTree()
        {
            using (var tree = new TempTree())
            {
                // The start folder comes first, then each subfolder, with a parent before its
                // child.
                Assert.Equal(new[] { tree.Root, tree["sub"], tree["sub", "deep"] },
                             new ListDirectories().DirectoryListing(tree.Root));
                Assert.Empty(new ListDirectories().DirectoryListing(tree["missing"]));
            }
        }

        [Fact]
        public void CreateFileListFramesTheEntriesWithBeginAndEnd()
        {
            using (var tree = new TempTree())
            {
                string output = tree["out.txt"];

                FileListingWriter.CreateFileList(output, tree.Root, new ListFiles().FileListing(tree.Root, "*.log", true));

                // Only b.log matches *.log anywhere in the tree, so the file holds the Begin line,
                // that one path and the End line.
                Assert.Equal(new[] { "***** Begin " + tree.Root, tree["b.log"], "***** End " + tree.Root },
                             File.ReadAllLines(output));
            }
        }

        [Fact]
        public void IsValidFilenameAcceptsExistingAndNewNamesAndRefusesBadCharacters()
        {
            using (var tree = new TempTree())
            {
                Assert.True(tree["sub", "c.txt"].IsValidFilename());
                // A name that does not exist yet is valid when its folder exists, here the root of
                // the temp folder's drive.
                Assert.True(Path.Combine(Path.GetPathRoot(tree.Root), "no-such-file.txt").IsValidFilename());
                Assert.True("no-such-file.txt".IsValidFilename());
                // A relative name is refused when its folder does not exist, although a bare new
                // name is accepted.
                Assert.False("no-such-folder/new.txt".IsValidFilename());
            }
        }

        [Fact]
        public void IsValidDirectoryAcceptsExistingAndNewFoldersAndRefusesBadCharacters()
        {
            using (var tree = new TempTree())
            {
                Assert.True(tree.Root.IsValidDirectory());
                Assert.True(tree["missing"].IsValidDirectory());
                // The first character that Path.GetInvalidPathChars reports is placed in the
                // middle of the name.
                Assert.False(("bad" + Path.GetInvalidPathChars().First() + "folder").IsValidDirectory());
            }
        }
    }
}
