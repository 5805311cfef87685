/*
 * Exercises the generated mole types of the library: a mole for all instances, a mole on one
 * instance, a static mole, a mole on a method that returns a bool, a constructor mole and the
 * not-implemented behavior. Each test sets its mole and checks that the call returned the mole's
 * value or skipped the real work. It then clears the mole in a finally block so that the original
 * code runs again for later tests, which several tests assert.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FileListing.Tests;
using LibFileListing.Moles;
using Xunit;

namespace LibFileListing.Tests
{
    /// <summary>Moles detour methods for the whole process, so these tests run alone.</summary>
    [CollectionDefinition("Moles", DisableParallelization = true)]
    public class MolesCollection
    {
    }

    [Collection("Moles")]
    public class MolesTests
    {
        /// <summary>
        /// One shared array, so that a result equal to it can only have come from a mole.
        /// </summary>
        private static readonly string[] Moled = { "moled" };

        [Fact]
        public void AllInstancesMoleRunsForEveryInstanceUntilTakenOff()
        {
            using (var tree = new TempTree())
            {
                // The delegate of a mole for all instances gets the called instance first, then
                // the method's arguments.
                MListFiles.AllInstances.FileListingStringStringBoolean = (files, directoryName, filter, includeSubdirectories) => Moled;
                try
                {
                    Assert.Equal(Moled, new ListFiles().FileListing(tree.Root, "*.txt", false));
                }
                finally
                {
                    MListFiles.AllInstances.FileListingStringStringBoolean = null;
                }
                // Setting the mole to null takes it off, so the real listing of the tree comes
                // back.
                Assert.Equal(new[] { tree["a.txt"] }, new ListFiles().FileListing(tree.Root, "*.txt", false));
            }
        }

        [Fact]
        public void InstanceMoleLeavesOtherInstancesAlone()
        {
            using (var tree = new TempTree())
            {
                var mole = new MListFiles(new ListFiles());
                // A mole on one instance gets only the arguments, without the instance.
                mole.FileListingStringStringBoolean = (directoryName, filter, includeSubdirectories) => Moled;
                try
                {
                    Assert.Equal(Moled, mole.Instance.FileListing(tree.Root, "*.txt", false));
                    // A second ListFiles has no mole of its own and none for all instances, so it
                    // runs the original.
                    Assert.Equal(new[] { tree["a.txt"] }, new ListFiles().FileListing(tree.Root, "*.txt", false));
                }
                finally
                {
                    mole.FileListingStringStringBoolean = null;
                }
            }
        }

        [Fact]
        public void StaticMoleReplacesCreateFileList()
        {
            using (var tree = new TempTree())
            {
                IEnumerable<string> written = null;
                // The mole records the listing it was given instead of writing the file.
                MFileListingWriter.CreateFileListStringStringIEnumerableOfString = (outputFilename, directoryName, data) => written = data;
                try
                {
                    FileListingWriter.CreateFileList(tree["out.txt"], tree.Root, Moled);
                }
                finally
                {
                    MFileListingWriter.CreateFileListStringStringIEnumerableOfString = null;
                }
                Assert.Same(Moled, written);
                // The original never ran, so out.txt was not created.
                Assert.False(File.Exists(tree["out.txt"]));
            }
        }

        [Fact]
        public void MoleOnAValueResultIsTakenOffAgain()
        {
            // IsValidFilename returns a bool, so once this mole is off, the call goes through the
            // branch of the runtime's Prefix that supplies a default result and lets the original
            // run.
            MFileExtension.IsValidFilenameString = fullFileName => false;
            try
            {
                Assert.False("new.txt".IsValidFilename());
            }
            finally
            {
                MFileExtension.IsValidFilenameString = null;
            }
            // The original accepts a bare new name, as LibFileListingTests also asserts.
            Assert.True("new.txt".IsValidFilename());
        }

        [Fact]
        public void ConstructorMoleRunsInsteadOfTheConstructor()
        {
            ListDirectories constructed = null;
            // The constructor mole receives the object being constructed and runs instead of the
            // constructor.
            MListDirectories.Constructor = directories => constructed = directories;
            try
            {
                var created = new ListDirectories();
                // The object that new returned is the same one the mole received.
                Assert.Same(created, constructed);
            }
            finally
            {
                MListDirectories.Constructor = null;
            }
        }

        [Fact]
        public void BehaveAsNotImplementedThrowsForMethodsWithoutAMole()
        {
            using (var tree = new TempTree())
            {
                // From here every method of ListFiles that has no mole throws
                // NotImplementedException.
                MListFiles.BehaveAsNotImplemented();
                try
                {
                    Assert.Throws<NotImplementedException>(() => new ListFiles().FileListing(tree.Root, "*.txt", false));
                    // A mole wins over the type's behavior, so this call returns Moled although
                    // the behavior is still set.
                    MListFiles.AllInstances.FileListingStringStringBoolean = (files, directoryName, filter, includeSubdirectories) => Moled;
                    Assert.Equal(Moled, new ListFiles().FileListing(tree.Root, "*.txt", false));
                }
                finally
                {
                    MListFiles.AllInstances.FileListingStringStringBoolean = null;
                    // Clearing Behavior takes the not-implemented behavior off the type as well.
                    MListFiles.Behavior = null;
                }
                Assert.Equal(new[] { tree["a.txt"] }, new ListFiles().FileListing(tree.Root, "*.txt", false));
            }
        }
    }
}
