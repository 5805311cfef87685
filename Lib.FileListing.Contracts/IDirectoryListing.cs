/*
 * A WCF contract with one operation that returns strings for a given starting directory.
 */
namespace Lib.FileListing.Contracts
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract(Name = "FileListingService")]
    public interface IDirectoryListing
    {
        [OperationContract]
        IEnumerable<string> DirectoryListing(string initialDirectory);
    }
}
