using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace Silverlight.FileListing.FileListingService
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(ConfigurationName = "FileListingService.FileListingService")]
	public interface FileListingService
	{
		[OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FileListingService/FileListing", ReplyAction = "http://tempuri.org/FileListingService/FileListingResponse")]
		IAsyncResult BeginFileListing(string directoryName, string filter, bool includeSubdirectories, AsyncCallback callback, object asyncState);

		ObservableCollection<string> EndFileListing(IAsyncResult result);
	}
}
