/*
 * Prepares badge templates and drives a COM badge engine to preview and print one person's card.
 * TemplateFilenameAsync downloads a template package from the service once, extracts it under a
 * shared documents folder and rewrites its path placeholder; the path it returns is what Preview
 * and Print expect as fileName. Each of those builds a fresh FieldMap, registers its keys with a
 * new engine, wires a PrintEngineSink holding the same map, runs the engine and releases the COM
 * object in a finally block. Print also applies printer and reader settings from the "badging"
 * config section and, unless the sink reports an abort, notifies the service of the print.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using PrilaRio.dnaFusion.Flex.Companion.Configuration;
using PrilaRio.dnaFusion.Flex.V1.Badging;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Flex.Companion.PrintEngine
{
	public class PrintEngine
	{
		private readonly string _apiKey;
		private readonly string _serviceUrl;
		private readonly string _templateName;
		private readonly DNAPerson _person;
		private readonly DNACredential _credential;
		private readonly DNACompanyInfo _company;

		public PrintEngine(string apiKey, string serviceUrl, string templateName, DNAPerson person, DNACredential credential, DNACompanyInfo company)
		{
			_apiKey = apiKey;
			_serviceUrl = serviceUrl;
			_templateName = templateName;
			_person = person;
			_credential = credential;
			_company = company;
		}

		/// <summary>
		/// Returns false only for UnauthorizedAccessException; other IO errors propagate. Callers
		/// ignore the result, so a failed creation only shows up at a later file operation.
		/// </summary>
		private static bool CreateDirectory(string path)
		{
			try
			{
				Directory.CreateDirectory(path);
				return true;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		private RallaZa.IDPrintEngineClass CreatePrintEngine()
		{
			var map = new FieldMap(_person, _credential, _company);
			return CreatePrintEngine(map);
		}

		/// <summary>
		/// Each FieldMap key is registered as a database field so a template can refer to it by
		/// name. Preview and Print pass this same map instance on to the PrintEngineSink.
		/// </summary>
		private RallaZa.IDPrintEngineClass CreatePrintEngine(FieldMap map)
		{
			var engine = new RallaZa.IDPrintEngineClass();
			bool licensed = false;
			engine.License(string.Empty, ref licensed);
			foreach (var key in map.Keys)

			{
				engine.AddDBField(key);
			}

			// debug
			engine.DebugLevel = RallaZa.TDebugLevel.Informative;
			engine.DebugMode = 1;

			return engine;
		}

		public static string TemplateRootPath()
		{

			// The folder sits under the all-users Documents folder, so every Windows user on the
			// machine shares one template cache.
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PrilaRio, Inc\Flex.Companion\Templates");
		}

		// Download's the template zip file, extracts it and returns the full pathname to template file within the extracted directory.
		// If the zip file already exists, download skipped.
		public string TemplateFilename()
		{
			// Blocks the caller until the async work finishes, and any failure surfaces wrapped in
			// an AggregateException from Wait.
			var task = TemplateFilenameAsync();
			task.Wait();

			return task.Result;
		}

		
		/// <summary>
		/// A cached template is recognised by the presence of the extracted Template.bdg. With
		/// templateName "Visitor" that file is &lt;root&gt;\Visitor.Flex\Template.bdg, and finding
		/// it skips both the download and the placeholder rewrite.
		/// </summary>
		public async Task<string> TemplateFilenameAsync()
		{
			var downloadRoot = TemplateRootPath();
			var downloadPath = Path.Combine(downloadRoot, _templateName + ".Flex");
			var templateFilename = Path.Combine(downloadPath, "Template.bdg");

			if (!Directory.Exists(downloadRoot))
			{
				CreateDirectory(downloadRoot);
			}

			if (File.Exists(templateFilename))
			{
				return templateFilename;
			}

			if (!Directory.Exists(downloadPath))
			{
				CreateDirectory(downloadPath);
			}

			var fcBadging = new FlexV1_Badging {Url = _serviceUrl};
			// A null result from the service leaves nothing to install, so the method returns null
			// and the empty template directory stays in place.
			var bytes = await fcBadging.TemplatePackage(_apiKey, _templateName, null);

			if (bytes != null)
			{
				// Extraction errors are logged and swallowed. ExtractToDirectory also throws if a
				// file it writes already exists, and that error is logged the same way.
				try
				{
					using (var ms = new MemoryStream(bytes))
					using (var archive = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Read))
					{
						archive.ExtractToDirectory(downloadPath);
					}
				}
				catch (Exception e)
				{
					SiAuto.Main.LogException(e);
				}

				// Replace '%%PATH%%' in Template.bdg
				// ... this requires use of a constant to determine template file,
				// so the full path can be added to the templates manifest.
				try
				{
					// The rewrite runs once, right after extraction. The whole file is read and
					// every %%PATH%% becomes the directory path plus a backslash, so
					// "%%PATH%%logo.png" turns into "<root>\Visitor.Flex\logo.png". If
					// Template.bdg is missing, opening it throws, the error is only logged, and
					// the path is still returned.
					using (var fs = new FileStream(templateFilename, FileMode.Open, FileAccess.ReadWrite))
					{
						var content = StreamHelpers.StreamToString(fs).Replace(@"%%PATH%%", downloadPath + @"\");
						// Truncating also moves the stream position back to zero, so the new text
						// replaces the file from its start instead of being appended after what
						// was read.
						fs.SetLength(0);
						StreamHelpers.WriteAnsiStringToStream(content, fs);
					}
				}
				catch (Exception e)
				{
					SiAuto.Main.LogException(e);
				}

				return templateFilename;
			}

			return null;
		}

		public BadgeTemplate Preview(string fileName, bool scaled)
		{
			SiAuto.Main.EnterMethod(Level.Debug, this, "Preview");
			try
			{
				SiAuto.Main.LogString(Level.Debug, "fileName", fileName);
				SiAuto.Main.LogBool(Level.Debug, "scaled", scaled);
				var map = new FieldMap(_person, _credential, _company);
				var engine = CreatePrintEngine(map);
				try
				{
					// Passes false and two zeros where Print passes incrementIssueCode and its
					// range. The return statement sits inside the using, so the sink's front and
					// back sides are read before the sink is disposed.
					using (var eventSink = new PrintEngineSink(_apiKey, _serviceUrl, engine, map, false, 0, 0))
					{
						engine.TemplateType = RallaZa.TTemplateType.ttBadge;
						engine.TemplateFilename = fileName;

						if (scaled)
						{
							// The scaled preview always uses a fixed size of 300 by 190.
							engine.PreviewScaledWidth = 300;
							engine.PreviewScaledHeight = 190;
							engine.PreviewScaled();
						}
						else
						{
							engine.PreviewActual();
						}
	
						return new BadgeTemplate
						{
							Side1 = new Binary(eventSink.FrontSide),
							Side2 = new Binary(eventSink.BackSide)
						};
					}
				}
				finally
				{
					// Releases the runtime callable wrapper right away instead of waiting for
					// garbage collection, so the COM engine is freed even when the preview throws.
					if (engine != null) Marshal.ReleaseComObject(engine);
				}
			}
			finally
			{
				SiAuto.Main.LeaveMethod(Level.Debug, this, "Preview");
			}
		}

		public void Print(IBadgingEventSink eventSink, string fileName, bool incrementIssueCode, int minIssueCode, int maxIssueCode, string printer = null)
		{
			SiAuto.Main.EnterMethod(Level.Debug, this, "Print");
			try
			{
				SiAuto.Main.LogString(Level.Debug, "filename", fileName);
				SiAuto.Main.LogString(Level.Debug, "printer", printer);
				var map = new FieldMap(_person, _credential, _company);
				var engine = CreatePrintEngine(map);
				try
				{
					using (var printEventHandler = new PrintEngineSink(_apiKey, _serviceUrl, engine, map, eventSink, incrementIssueCode, minIssueCode, maxIssueCode))
					{
						engine.TemplateType = RallaZa.TTemplateType.ttBadge;
						engine.TemplateFilename = fileName;

						var conf = Config.MappedConfig();
						var section = conf.GetSection("badging") as BadgingSection;
						// If the config has no badging section, no printer or reader settings are
						// applied and printing uses whatever the engine starts with.
						if (section != null)
						{
							// The printer is chosen in this order: the printer argument, then the
							// saved section.Printer, then a dialog whose choice is saved to
							// config. Cancelling the dialog returns without printing, but the
							// finally blocks still release the engine.
							if (string.IsNullOrEmpty(printer))
							{
								if (string.IsNullOrEmpty(section.Printer))
								{
									if (engine.ShowPrinterDialog())
									{
										section.Printer = engine.Printer;
										conf.Save();
									}
									else
									{
										return;
									}
								}
								else
								{
									engine.Printer = section.Printer;
								}
							}
							else
							{
								engine.Printer = printer;
							}
							engine.ProxComPort = section.ProxComPort;
							engine.iClassComPort = section.iClassComPort;
							engine.SmartCardComPort = section.SmartCardComPort;
							engine.ProxTimeOut = section.ProxTimeOut;
							engine.iClassTimeOut = section.iClassTimeOut;
							engine.SmartCardTimeOut = section.SmartCardTimeOut;
							engine.ProxReaderType = section.ProxReaderType;
							engine.PrinterType = section.PrinterType;
							engine.ProxCardFormat = section.ProxCardFormat;
							// The custom bit layout is set only for cfCustom, so other formats
							// leave BitsOnCard and the offset settings unused.
							if (engine.ProxCardFormat == RallaZa.TCardFormats.cfCustom)
							{
								engine.ProxCustomFormat = new RallaZa.TCardFormat
								{
									BitsOnCard = section.BitsOnCard,
									FacilityCodeOffset = section.FacilityCodeOffset,
									FacilityCalcBits = section.FacilityCalcBits,
									CardNumberBitOffset = section.CardNumberBitOffset,
									CardNumberBits = section.CardNumberBits,
								};
							}
						}

						engine.Print();

						SiAuto.Main.LogBool("Aborted", printEventHandler.Aborted);
						// After an aborted print nothing is reported: neither the last-printed
						// notice nor the issue-code callback. The callback passes the credential's
						// IssueCode as it stands after printing.
						if (!printEventHandler.Aborted)
						{
							SendLastPrinted(_apiKey, _serviceUrl, _templateName, _credential);

							if (printEventHandler.HasIssueCodeBeenIncremented)
							{
								SiAuto.Main.LogMessage("Calling OnIssueCode callback");
								eventSink.OnIssueCode(_credential.IssueCode);
							}
						}
					}
				}
				finally
				{
					if (engine != null) Marshal.ReleaseComObject(engine);
				}
			}
			finally
			{
				SiAuto.Main.LeaveMethod(Level.Debug, this, "Print");
			}
		}

		private static void SendLastPrinted(string apiKey, string serviceUrl, string templateName, DNACredential credential)
		{
			// Without a credential there is nothing to report, so no request is made.
			if (credential == null)
			{
				return;
			}

			var values = new Dictionary<string, string>
			{
				{"credential", credential.UniqueKey.ToString()},
				{"printed", DateTime.Now.Ticks.ToString()},
				{"template", templateName},
				{"ApiKey", apiKey},
			};

			// Builds the endpoint by putting "/FlexV1_BadgeLastPrinted" in place of "/xmlrpc" in
			// the service URL, with the values as the query string.
			var ub = new UriBuilder(serviceUrl.Replace("/xmlrpc", "/FlexV1_BadgeLastPrinted"))
			{
				Query = values.ToQueryString()
			};

			var wc = new WebClient();
			// The request is started and the method returns at once; its response and any error
			// are not observed here.
			wc.DownloadStringAsync(ub.Uri);
		}

		// fires the printer settings dialog
		public static string ShowPrinterDialog()
		{
			SiAuto.Main.EnterMethod(Level.Debug, "ShowPrinterDialog");
			try
			{
				// Uses its own licensed engine and preselects the saved printer. The new choice is
				// saved only when the dialog is confirmed, but engine.Printer is returned either
				// way. With no badging section it returns an empty string without showing the
				// dialog.
				var engine = new RallaZa.IDPrintEngineClass();
				try
				{
					bool licensed = false;
					engine.License(string.Empty, ref licensed);
					var conf = Config.MappedConfig();
					var section = conf.GetSection("badging") as BadgingSection;
					if (section != null)
					{
						if (!string.IsNullOrEmpty(section.Printer))
						{
							engine.Printer = section.Printer;
						}

						if (engine.ShowPrinterDialog())
						{
							section.Printer = engine.Printer;
							conf.Save();
						}

						return engine.Printer;
					}
					return string.Empty;
				}
				finally
				{
					Marshal.ReleaseComObject(engine);
				}
			}
			finally
			{
				SiAuto.Main.LeaveMethod(Level.Debug, "ShowPrinterDialog");
			}
		}
	}
}
