/*
 * Starts FileListingService.exe as a child process, under mono when the tests run on Mono, and
 * waits for its prompt. The tests then call the listing services over BasicHttpBinding, call them
 * through the Silverlight clients, and download the client access policy. xUnit creates a new
 * instance for each test, so each test gets its own host process, and Dispose answers the prompt
 * so that the host closes its services and exits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using FileListing.Tests;
using Lib.FileListing.Contracts;
using Xunit;

namespace FileListingService.Tests
{
    /// <summary>
    /// Runs the service host as the README starts it, at the addresses of its App.config.
    /// </summary>
    public sealed class ServiceHostTests : IDisposable
    {
        private const string Address = "http://localhost:8731/";
        private readonly Process host;

        public ServiceHostTests()
        {
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileListingService.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            // On Mono the exe is passed to mono as a quoted argument; otherwise it is started
            // directly. Standard input and output are redirected so the prompt can be read and
            // answered.
            host = Process.Start(new ProcessStartInfo(mono ? "mono" : program, mono ? "\"" + program + "\"" : "")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            string line;
            // The host prints a "Listening at" line for each endpoint and writes the prompt only
            // after all its hosts have opened, so reaching the prompt means the services accept
            // calls.
            while ((line = host.StandardOutput.ReadLine()) != null && !line.StartsWith("Press Enter"))
            {
            }
            // Null means the output ended before the prompt, as happens when the host fails to
            // start and exits.
            Assert.NotNull(line);
        }

        public void Dispose()
        {
            // The empty line ends the host's Console.ReadLine, after which it closes each of its
            // hosts.
            host.StandardInput.WriteLine();
            // Waits up to ten seconds, then kills the process so that a stuck host cannot outlive
            // the test.
            if (!host.WaitForExit(10000))
                host.Kill();
            host.Dispose();
        }

        private static T Channel<T>(string service)
        {
            return new ChannelFactory<T>(new BasicHttpBinding(), Address + service).CreateChannel();
        }

        [Fact]
        public void HostAnswersFileListingAndDirectoryListing()
        {
            using (var tree = new TempTree())
            {
                Assert.Equal(new[] { tree["a.txt"], tree["sub", "c.txt"], tree["sub", "deep", "d.txt"] },
                             Channel<IFileListing>("FileListingService").FileListing(tree.Root, "*.txt", true));
                Assert.Equal(new[] { tree.Root, tree["sub"], tree["sub", "deep"] },
                             Channel<IDirectoryListing>("DirectoryListingService").DirectoryListing(tree.Root));
            }
        }

        [Fact]
        public void SilverlightClientsGetTheListingsFromTheHost()
        {
            using (var tree = new TempTree())
            using (var done = new CountdownEvent(2))
            {
                Exception error = null;
                IEnumerable<string> listedFiles = null, listedDirectories = null;
                var files = new Silverlight.FileListing.FileListingService.FileListingServiceClient();
                var directories = new Silverlight.FileListing.DirectoryListingService.FileListingServiceClient();
                files.FileListingCompleted += (sender, e) =>
                {
                    // Completion handlers may run on another thread, so any error is kept here and
                    // asserted after the wait.
                    error = e.Error ?? error;
                    // Result is read only when Error is null, because the generated event
                    // arguments throw on Result after a failed call.
                    listedFiles = e.Error == null ? e.Result : null;
                    done.Signal();
                };
                directories.DirectoryListingCompleted += (sender, e) =>
                {
                    error = e.Error ?? error;
                    listedDirectories = e.Error == null ? e.Result : null;
                    done.Signal();
                };

                files.FileListingAsync(tree.Root, "*.log", true);
                directories.DirectoryListingAsync(tree.Root);

                // Fails instead of hanging if a call does not complete within 30 seconds.
                Assert.True(done.Wait(30000));
                Assert.Null(error);
                Assert.Equal(new[] { tree["b.log"] }, listedFiles);
                Assert.Equal(new[] { tree.Root, tree["sub"], tree["sub", "deep"] }, listedDirectories);
                files.CloseAsync();
                directories.CloseAsync();
            }
        }

        [Fact]
        public void HostServesTheClientAccessPolicy()
        {
            // The policy is served at the root of the same base address, which is where a
            // Silverlight client looks for it.
            string policy = new WebClient().DownloadString(Address + "clientaccesspolicy.xml");

            // The served file must allow any domain and every path below the root.
            Assert.Contains("<domain uri=\"*\" />", policy);
            Assert.Contains("<resource path=\"/\" include-subpaths=\"true\" />", policy);
        }
    }
}
