using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using LibFileListing;

namespace FileListingService
{
    /// <summary>
    /// Hosts the file and directory listing services, and the policy a Silverlight page asks for,
    /// at the addresses of App.config until Enter is pressed.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var hosts = new[]
            {
                new ServiceHost(typeof(ListFiles)),
                new ServiceHost(typeof(ListDirectories)),
                new WebServiceHost(typeof(ClientAccessPolicy))
            };
            foreach (var host in hosts)
            {
                host.Open();
                foreach (var endpoint in host.Description.Endpoints)
                    Console.WriteLine("Listening at " + endpoint.Address);
            }

            Console.WriteLine("Press Enter to stop.");
            Console.ReadLine();

            foreach (var host in hosts)
                host.Close();
        }
    }
}
