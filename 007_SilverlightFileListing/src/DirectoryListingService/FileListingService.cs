using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace Silverlight.FileListing.DirectoryListingService
{
	[ServiceContract(ConfigurationName = "DirectoryListingService.FileListingService")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public interface FileListingService
	{
		[OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FileListingService/DirectoryListing", ReplyAction = "http://tempuri.org/FileListingService/DirectoryListingResponse")]
		IAsyncResult BeginDirectoryListing(string initialDirectory, AsyncCallback callback, object asyncState);

		ObservableCollection<string> EndDirectoryListing(IAsyncResult result);
	}
}
