using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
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

	public class DirectoryListingCompletedEventArgs : AsyncCompletedEventArgs
	{
		private readonly object[] results;

		public DirectoryListingCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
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
	/// call completes on the thread that started it, through DirectoryListingCompleted.
	/// </summary>
	public class FileListingServiceClient : ClientBase<FileListingService>
	{
		public event EventHandler<DirectoryListingCompletedEventArgs> DirectoryListingCompleted;

		public void DirectoryListingAsync(string initialDirectory)
		{
			InvokeAsync(
				(arguments, callback, state) => Channel.BeginDirectoryListing((string)arguments[0], callback, state),
				new object[] { initialDirectory },
				result => new object[] { Channel.EndDirectoryListing(result) },
				state =>
				{
					var completed = (InvokeAsyncCompletedEventArgs)state;
					if (DirectoryListingCompleted != null)
						DirectoryListingCompleted(this, new DirectoryListingCompletedEventArgs(completed.Results, completed.Error, completed.Cancelled, completed.UserState));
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
