/*
 * Application entry point. The constructor hooks startup, exit and unhandled-exception handlers
 * before loading the XAML, and startup shows a MainPage. When no debugger is attached, unhandled
 * exceptions are marked handled and re-raised as a JavaScript error in the hosting page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using System.Windows.Threading;
using System.Windows.Browser;
using System.Diagnostics;

namespace Silverlight.FileListing
{
	public partial class App : Application
	{
		public App()
		{
			Startup += this.Application_Startup;
			Exit += this.Application_Exit;
			UnhandledException += this.Application_UnhandledException;

			InitializeComponent();
		}

		private void Application_Startup(object sender, StartupEventArgs e)
		{
			this.RootVisual = new MainPage();
		}

		private void Application_Exit(object sender, EventArgs e)
		{

		}

		private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
		{

			if (!Debugger.IsAttached) 
			{
				e.Handled = true;
				// The report is queued on the UI dispatcher rather than run inside the exception
				// handler.
				Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
			}
		}

		private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
		{
			try
			{
				string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
				// Double quotes become single quotes and CRLF becomes a literal \n, so the message
				// stays inside the double-quoted string literal that Eval runs.
				errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", @"\n");

				System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
			}
			catch (Exception)
			{
			}
		}
	}
}
