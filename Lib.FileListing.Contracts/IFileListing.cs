/*
 * A WCF contract with one operation that returns strings for a directory, a filter and a
 * subdirectory flag.
 */
namespace Lib.FileListing.Contracts
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract(Name = "FileListingService")]
    public interface IFileListing
    {
        [OperationContract]
        IEnumerable<string> FileListing(string directoryName, string filter, bool includeSubdirectories);
    }
}
