/*
 * Sets up the Silverlight application and its shared services, then runs the window and error
 * lifecycle. The constructor configures SmartInspect logging and registers services with
 * ServiceContainer, including a Config factory that derives the API base URL from the hosting
 * page. It then starts an asynchronous license download that registers the DNAFusion license once
 * it arrives. Startup restores the saved out-of-browser window bounds from isolated storage before
 * showing MainPage, and Exit unregisters the services and saves those bounds again. Unhandled
 * exceptions are logged and, when no debugger is attached, rethrown into the browser page as a
 * JavaScript error.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Security;
using System.Windows;
using System.Windows.Browser;
using System.Xml.Linq;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.SoftwareProtection;
using Common;
using TinyMessenger;

namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class App : Application
	{
		#region Ctor

		public App()
		{
			// Logging is configured before EnterProcess so that the first SmartInspect call
			// already uses the stored connection and enabled flag.
			SetupSi();

			SiAuto.Main.EnterProcess("Flex.Silverlight");

			this.Startup += this.Application_Startup;
			this.Exit += this.Application_Exit;
			this.UnhandledException += this.Application_UnhandledException;
			ServiceContainer.Register<ISynchronizeInvoke>(() => new System.Windows.Threading.SynchronizeInvoke(Deployment.Current.Dispatcher));
			ServiceContainer.Register<Config>(() =>
				{
					var uriString = HtmlPage.Document.DocumentUri.ToString().TrimEnd('/');
					if (ServeInfoPage)
						uriString = uriString.TrimEnd("/web", StringComparison.CurrentCultureIgnoreCase);
					Javascript.Write("----- Service Url Info -----");
					Javascript.Write("DocumentUri: {0}", HtmlPage.Document.DocumentUri);
					Javascript.Write("Host Source: {0}", Application.Current.Host.Source);
					Javascript.Write("ApplicationUri: {0}://{1}:{2}", Application.Current.Host.Source.Scheme, Application.Current.Host.Source.DnsSafeHost, Application.Current.Host.Source.Port);
					Javascript.Write("source: {0}", uriString);
					Javascript.Write("----------------------------");
					return new Config
					{
						FlexAPI = new UriBuilder(uriString).Uri.ToString(),
					};
				});
			ServiceContainer.Register<APIKey>();
			ServiceContainer.Register<CachedData>();
			// ACachedData is resolved through the CachedData registration rather than being built
			// on its own.
			ServiceContainer.Register<ACachedData>(ServiceContainer.Resolve<CachedData>);
            ServiceContainer.Register<TinyMessengerHub>();
			ServiceContainer.Register<LoginViewModel>();
			ServiceContainer.Register<HardwareStatusPolling>();

			// Returns at its first await, so the constructor carries on while the download runs;
			// DNAFusion is only resolvable once it completes.
			DownloadLicense();

			this.InitializeComponent();
		}

		#endregion

		private async void DownloadLicense()
		{
			try
			{
				var provider = new LicenseProvider<DNAFusion>();
				// Resolving Config here runs the factory above, which reads the hosting page's
				// URI.
				var license = await provider.DownloadLicense(ServiceContainer.Resolve<APIKey>().ToString(), ServiceContainer.Resolve<Config>().FlexAPI);
				ServiceContainer.Register<DNAFusion>(license);
			}
			catch (Exception ex)
			{
				// A failed download is logged and shown, and DNAFusion then stays unregistered.
				ExceptionHandling.LogAndDisplay(ex);
			}
		}

		private void Application_Startup(object sender, StartupEventArgs e)
		{
			// Bounds are applied before RootVisual is set.
			this.RestoreApplicationSize();
			this.RootVisual = new MainPage();
		}

		private void Application_Exit(object sender, EventArgs e)
		{
            // Services are unregistered in the reverse of their registration order, starting with
            // the license that was registered last.
            ServiceContainer.Unregister<DNAFusion>();
			ServiceContainer.Unregister<Flex.V1.HardwareStatusPolling>();
			ServiceContainer.Unregister<LoginViewModel>();
			ServiceContainer.Unregister<TinyMessengerHub>();
			ServiceContainer.Unregister<ACachedData>();
			ServiceContainer.Unregister<CachedData>();
			ServiceContainer.Unregister<Config>();
			ServiceContainer.Unregister<ISynchronizeInvoke>();
			this.SaveApplicationSize();
            SiAuto.Main.LeaveProcess("Flex.Silverlight");
		}

		private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
		{
			SiAuto.Main.LogException("UnhandledException", e.ExceptionObject);
			if (!Debugger.IsAttached)
			{
				// With a debugger attached the exception is left unhandled so it reaches the
				// debugger; otherwise it is marked handled and reported to the page on a later
				// dispatcher pass.
				e.Handled = true;
				Deployment.Current.Dispatcher.BeginInvoke(() => ReportErrorToDOM(e));
			}
		}

		private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
		{
			try
			{
				string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
				// Double quotes become single quotes and CRLF becomes a literal \n, so the message
				// fits inside the double-quoted JavaScript string passed to Eval.
				errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", "\\n");

				// Throwing inside the page hands the error to the browser's own error reporting.
				HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
			}
			catch (Exception)
			{
			}
		}

		private void SaveApplicationSize()
		{
			// Window bounds are only kept for out-of-browser runs, where MainWindow exists.
			if (!App.Current.IsRunningOutOfBrowser)
				return;
			var settings = new XDocument(
							new[] {
                                new XElement("WindowInfo",
								new XElement("MainWindow",
									new XAttribute("IsMaximized", this.MainWindow.WindowState == WindowState.Maximized),
                                    new XAttribute("Width", this.MainWindow.Width),
									new XAttribute("Height", this.MainWindow.Height),
									new XAttribute("Top", this.MainWindow.Top),
									new XAttribute("Left", this.MainWindow.Left)
								)
							)}
						);
			// FileMode.Create overwrites the previous settings file.
			using (var fs = IsolatedStorageFile.GetUserStoreForApplication())
			using (var stream = fs.OpenFile("window-settings.xml", FileMode.Create))
				settings.Save(stream);
		}

		private void RestoreApplicationSize()
		{
			if (!App.Current.IsRunningOutOfBrowser)
				return;
			using (var fs = IsolatedStorageFile.GetUserStoreForApplication())
			{
				if (!fs.FileExists("window-settings.xml"))
					return;
				using (var stream = fs.OpenFile("window-settings.xml", FileMode.Open))
				{
					var settings = XDocument.Load(stream);
					var window = settings.Descendants("MainWindow").FirstOrDefault();
					if (window == null)
						return;
					// A maximized window only gets its state back; the stored size and position
					// are used only for a normal window. All five attributes are expected, as
					// SaveApplicationSize writes them.
					if (Boolean.Parse(window.Attribute("IsMaximized").Value))
						this.MainWindow.WindowState = WindowState.Maximized;
					else
					{
                        this.MainWindow.Width = (double)window.Attribute("Width");
						this.MainWindow.Height = (double)window.Attribute("Height");
						this.MainWindow.Top = (double)window.Attribute("Top");
						this.MainWindow.Left = (double)window.Attribute("Left");
					}
				}
			}
		}

		#region SmartInspect

		static bool SiEnabled
		{
			get
			{
				var localStore = IsolatedStorageSettings.ApplicationSettings;
				// Defaults to false when the key is absent.
				return localStore.Contains("SiEnabled") && (bool)localStore["SiEnabled"];
			}
		}

		static string SiConnectionString
		{
			get
			{
				var localStore = IsolatedStorageSettings.ApplicationSettings;
				// Defaults to a TCP connection with a 1000 ms timeout when no string is stored.
				return localStore.Contains("SiConnectionString") ? (string)localStore["SiConnectionString"] : @"tcp(timeout=1000)";
			}
		}

        static void SetupSi()
		{
			try
			{
				SiAuto.Si.AppName = "Flex.Silverlight";
				SiAuto.Si.Connections = SiConnectionString;
				SiAuto.Si.Enabled = SiEnabled;
			}
			catch (Exception ex)
			{
				// Setup failures are written to the page console, and the app continues without
				// logging.
				Javascript.Write("Unable to connect SmartInspect", ex);
			}
		}

		#endregion

		public bool ServeInfoPage
		{
			get
			{
				string autoLogin;
				// The value is URL-decoded and parsed as a boolean; absent, empty or unparsable
				// values give false, e.g. "True" gives true and "yes" gives false.
				Application.Current.Host.InitParams.TryGetValue("ServeInfoPage", out autoLogin);
				if (String.IsNullOrEmpty(autoLogin))
					return false;
				bool serveInfoPage;
				if (Boolean.TryParse(HttpUtility.UrlDecode(autoLogin), out serveInfoPage))
					return serveInfoPage;
				else
					return false;
			}
		}
	}
}
