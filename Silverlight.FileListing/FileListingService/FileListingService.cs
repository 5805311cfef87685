using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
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

	public class FileListingCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public FileListingCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
			: base(error, cancelled, userState)
		{
			this.results = results;
		}

		/// <summary>
		/// Throws the call's error, or InvalidOperationException when it was cancelled, rather than
		/// give a missing result.
		/// </summary>
		public ObservableCollection<string> Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ObservableCollection<string>)results[0];
			}
		}
	}

	/// <summary>
	/// Client of the service at the endpoint that the configuration names for this contract. Each
	/// call completes on the thread that started it, through FileListingCompleted.
	/// </summary>
	public class FileListingServiceClient : ClientBase<FileListingService>
	{
		public event EventHandler<FileListingCompletedEventArgs> FileListingCompleted;

		public void FileListingAsync(string directoryName, string filter, bool includeSubdirectories)
		{
			InvokeAsync(
				(arguments, callback, state) => Channel.BeginFileListing((string)arguments[0], (string)arguments[1], (bool)arguments[2], callback, state),
				new object[] { directoryName, filter, includeSubdirectories },
				result => new object[] { Channel.EndFileListing(result) },
				state =>
				{
					var completed = (InvokeAsyncCompletedEventArgs)state;
					if (FileListingCompleted != null)
						FileListingCompleted(this, new FileListingCompletedEventArgs(completed.Results, completed.Error, completed.Cancelled, completed.UserState));
				},
				null);
		}

		public void CloseAsync()
		{
			InvokeAsync(
				(arguments, callback, state) => ((ICommunicationObject)this).BeginClose(callback, state),
				null,
				result =>
				{
					((ICommunicationObject)this).EndClose(result);
					return null;
				},
				state => { },
				null);
		}
	}
}
