/*
 * COM event sink for a print engine: the constructor finds the engine's connection point for
 * IIDPrintEngineEvents and advises this object, so the engine calls these handlers while it
 * prints. Text fields are answered from the FieldMap, with the issue code optionally raised once
 * first. Photo fields are downloaded from the image web service into temporary JPG files, whose
 * paths go back to the engine. Preview images are kept as JPEG bytes in FrontSide and BackSide,
 * and any error sets Aborted. Several events are also forwarded to an optional IBadgingEventSink.
 * Dispose unadvises the connection and deletes the temporary files.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Text;
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.Flex.Companion.Interop;
using Telerik.Windows.Controls.Navigation;

namespace PrilaRio.dnaFusion.Flex.Companion.PrintEngine
{
    public class PrintEngineSink : IIDPrintEngineEvents, IDisposable
    {
        private const string Kernel32 = "kernel32.dll";

        /// <summary>
        /// Connection point found in ConnectEvents; together with the cookie in _connection it is
        /// needed to Unadvise in CleanUp.
        /// </summary>
        private IConnectionPoint _connectionPoint;
        private int _connection;

        private readonly FieldMap _map;
        private readonly string _apiKey;
        private readonly string _serviceUrl;
        /// <summary>
        /// Paths of photo files handed to the engine; CleanUp deletes those that still exist.
        /// </summary>
        private readonly List<string> _temporaryFiles;
        /// <summary>
        /// Stays null when the constructor without an event sink is used, so every forwarding
        /// handler checks it first.
        /// </summary>
        private readonly IBadgingEventSink _eventSink;
        private readonly bool _incrementIssueCode;
        private readonly int _minIssueCode;
        private readonly int _maxIssueCode;

        public bool Aborted { get; private set; }

        /// <summary>
        /// Guards IncrementIssueCode so the issue code is changed at most once per sink, even if
        /// the engine asks for that field more than once.
        /// </summary>
        public bool HasIssueCodeBeenIncremented { get; private set; }

        /// <summary>
        /// Starts as an empty array, so callers get empty bytes rather than null when no preview
        /// arrives.
        /// </summary>
        public byte[] FrontSide { get; private set; }

        public byte[] BackSide { get; private set; }

        /// <summary>
        /// Win32 GetTempFileName: with uniqueId 0 it creates a unique empty file in tmpPath and
        /// returns nonzero, or returns 0 on failure; the buffer must hold 260 characters.
        /// </summary>
        [DllImport(Kernel32, SetLastError = true, CharSet = CharSet.Auto, BestFitMapping = false)]
        private static extern uint GetTempFileName(
            [MarshalAs(UnmanagedType.LPTStr)] string tmpPath,
            [MarshalAs(UnmanagedType.LPTStr)] string prefix,
            uint uniqueIdOrZero,
            [Out, MarshalAs(UnmanagedType.LPTStr)] StringBuilder tmpFileName);

        /// <summary>
        /// ConnectEvents runs last, after every field is set, because once advised the engine may
        /// call back into this object; it throws if the engine cannot be connected.
        /// </summary>
        public PrintEngineSink(string apiKey, string serviceUrl,
            RallaZa.IDPrintEngineClass printEngine, FieldMap map,
            bool incrementIssueCode, int minIssueCode, int maxIssueCode)
        {
            _apiKey = apiKey;
            _serviceUrl = serviceUrl;
            _map = map;
            _incrementIssueCode = incrementIssueCode;
            _minIssueCode = minIssueCode;
            _maxIssueCode = maxIssueCode;
            FrontSide = new byte[]{};
            BackSide = new byte[]{};
            _temporaryFiles = new List<string>();
            ConnectEvents(printEngine);
        }

        /// <summary>
        /// Chains to the other constructor and then stores the sink that receives forwarded events.
        /// </summary>
        public PrintEngineSink(string apiKey, string serviceUrl,
                               RallaZa.IDPrintEngineClass printEngine, FieldMap map,
                               IBadgingEventSink eventSink, bool incrementIssueCode, int minIssueCode, int maxIssueCode)
            : this(apiKey, serviceUrl, printEngine, map, incrementIssueCode, minIssueCode, maxIssueCode)
        {
            _eventSink = eventSink;
        }

        public void Dispose()
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "Dispose");
            try
            {
                Dispose(true);
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "Dispose");
            }
        }

        /// <summary>
        /// CleanUp runs whether or not disposing is set; disposing only suppresses finalization.
        /// </summary>
        private void Dispose(bool disposing)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "Dispose");
            try
            {
                Gurock.SmartInspect.SiAuto.Main.LogBool(Level.Debug, "disposing", disposing);
                if (disposing)
                    GC.SuppressFinalize(this);
                CleanUp();
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "Dispose");
            }
        }

        /// <summary>
        /// The cast performs a COM QueryInterface and throws if the engine is not a connection
        /// point container. The interface GUID selects the event source, and Advise returns the
        /// cookie that Unadvise needs later. Errors are logged and rethrown, so the constructor
        /// fails.
        /// </summary>
        private void ConnectEvents(RallaZa.IDPrintEngineClass printEngine)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "ConnectEvents");
            try
            {
                try
                {
                    var connectionPointContainer = (IConnectionPointContainer)printEngine;
                    var iid = typeof(IIDPrintEngineEvents).GUID;
                    Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "Finding connection points", iid.ToString());
                    connectionPointContainer.FindConnectionPoint(ref iid, out _connectionPoint);
                    Gurock.SmartInspect.SiAuto.Main.LogDebug("Establishing advisory connection");
                    _connectionPoint.Advise(this, out _connection);
                    Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "Connection cookie", _connection);
                }
                catch (Exception e)
                {
                    Gurock.SmartInspect.SiAuto.Main.LogException(e);
                    throw;
                }
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "ConnectEvents");
            }
        }

        /// <summary>
        /// Unadvises with the stored cookie and releases the COM connection point, then nulls it so
        /// a second call skips this part. The temporary file list is not cleared, but only files
        /// that still exist are deleted, so repeating the call is harmless.
        /// </summary>
        private void CleanUp()
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "CleanUp");
            try
            {
                if (_connectionPoint != null)
                {
                    Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "Terminating advisory connection", _connection);
                    _connectionPoint.Unadvise(_connection);
                    Gurock.SmartInspect.SiAuto.Main.LogDebug("Releasing connection point");
                    Marshal.ReleaseComObject(_connectionPoint);
                }
                _connectionPoint = null;
                _connection = 0;
                if (_temporaryFiles == null) return;
                var willDelete = _temporaryFiles
                    .Where(File.Exists);
                foreach (var del in willDelete)
                {
                    // Each delete is caught and logged on its own, so one locked file does not
                    // stop the rest from being removed.
                    try
                    {
                        Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "Removing temporary file", del);
                        File.Delete(del);
                    }
                    catch (Exception e)
                    {
                        Gurock.SmartInspect.SiAuto.Main.LogException(e);
                    }
                }
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "CleanUp");
            }
        }

        public void OnInitialized()
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnInitialized");
            try
            {
                // Without an event sink the engine event is only logged.
                if (_eventSink == null) return;
                _eventSink.OnInitialized();
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnInitialized");
            }
        }

        public void OnFinished()
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnFinished");
            try
            {
                if (_eventSink == null) return;
                _eventSink.OnFinished();
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnFinished");
            }
        }

        /// <summary>
        /// Logs every argument and then packs them unchanged into ProxCardData for the event sink.
        /// </summary>
        public void OnProxCard(int NumberValue, string NumberTable, string NumberField, int FacilityCodeValue, string FacilityCodeTable, string FacilityCodeField, string BinaryValue, string BinaryTable, string BinaryField)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnProxCard");
            try
            {
                Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "NumberValue", NumberValue);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "NumberTable", NumberTable);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "NumberField", NumberField);
                Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "FacilityCodeValue", FacilityCodeValue);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "FacilityCodeTable", FacilityCodeTable);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "FacilityCodeField", FacilityCodeField);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "BinaryValue", BinaryValue);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "BinaryTable", BinaryTable);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "BinaryField", BinaryField);
                if (_eventSink == null) return;
                _eventSink.OnProxCard(new ProxCardData
                {
                    NumberValue = NumberValue,
                    NumberTable = NumberTable,
                    NumberField = NumberField,
                    FacilityCodeValue = FacilityCodeValue,
                    FacilityCodeTable = FacilityCodeTable,
                    FacilityCodeField = FacilityCodeField,
                    BinaryValue = BinaryValue,
                    BinaryTable = BinaryTable,
                    BinaryField = BinaryField
                });
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnProxCard");
            }
        }

        /// <summary>
        /// Each side with a non-null picture and a nonzero handle is converted to JPEG bytes; a
        /// missing side keeps its previous value.
        /// </summary>
        public void OnPreviewActual(stdole.IPictureDisp Side1, stdole.IPictureDisp Side2)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnPreviewActual");
            try
            {
                if (Side1 != null && Side1.Handle != 0) FrontSide = OleCreateConverter.PictureDispToImage(Side1).ToByteArray(ImageFormat.Jpeg);
                if (Side2 != null && Side2.Handle != 0) BackSide = OleCreateConverter.PictureDispToImage(Side2).ToByteArray(ImageFormat.Jpeg);
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnPreviewActual");
            }
        }

        /// <summary>
        /// Writes the same properties as OnPreviewActual, so whichever preview event arrives last
        /// determines FrontSide and BackSide.
        /// </summary>
        public void OnPreviewScaled(stdole.IPictureDisp Side1, stdole.IPictureDisp Side2)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnPreviewScaled");
            try
            {
                if (Side1 != null && Side1.Handle != 0) FrontSide = OleCreateConverter.PictureDispToImage(Side1).ToByteArray(ImageFormat.Jpeg);
                if (Side2 != null && Side2.Handle != 0) BackSide = OleCreateConverter.PictureDispToImage(Side2).ToByteArray(ImageFormat.Jpeg);
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnPreviewScaled");
            }
        }

        /// <summary>
        /// Logs the card identifier values and passes them unchanged to the event sink as
        /// SmartCardData.
        /// </summary>
        public void OnSmartCard(string CUIDValue, string CUIDTable, string CUIDField, string CUIDMaskValue, string CUIDMaskTable, string CUIDMaskField)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnSmartCard");
            try
            {
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "CUIDValue", CUIDValue);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "CUIDTable", CUIDTable);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "CUIDField", CUIDField);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "CUIDMaskValue", CUIDMaskValue);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "CUIDMaskTable", CUIDMaskTable);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "CUIDMaskField", CUIDMaskField);
                if (_eventSink == null) return;
                _eventSink.OnSmartCard(new SmartCardData
                {
                    CUIDValue = CUIDValue,
                    CUIDTable = CUIDTable,
                    CUIDField = CUIDField,
                    CUIDMaskValue = CUIDMaskValue,
                    CUIDMaskTable = CUIDMaskTable,
                    CUIDMaskField = CUIDMaskField
                });
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnSmartCard");
            }
        }

        /// <summary>
        /// Only logs progress; Abort is always reset to false, so progress reports never stop the
        /// job.
        /// </summary>
        public void OnProgress(int Min, int Max, int Current, string Description, ref bool Abort)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnProgress");
            try
            {
                Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "Min", Min);
                Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "Max", Max);
                Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "Current", Current);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "Description", Description);
                Gurock.SmartInspect.SiAuto.Main.LogBool(Level.Debug, "Abort", Abort);
                Abort = false;
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnProgress");
            }
        }

        /// <summary>
        /// The key joins table and field with an underscore, e.g. table "Keycards" and field
        /// "IssueCode" give "Keycards_IssueCode". The increment runs before the map lookup, so the
        /// engine prints the new issue code.
        /// </summary>
        public void OnGetDBText(string table, string field, out string toPrint)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnGetDBText");
            try
            {
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "table", table);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "field", field);
                var tableField = String.Format("{0}_{1}", table, field);
                if (_incrementIssueCode && tableField.Equals("Keycards_IssueCode", StringComparison.InvariantCultureIgnoreCase))
                {
                    IncrementIssueCode();
                }
                toPrint = _map[tableField];
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "toPrint", toPrint);
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnGetDBText");
            }
        }

        /// <summary>
        /// Example with min 1 and max 9: code 0 becomes 1, code 4 becomes 5, and codes 9 or 12 stay
        /// unchanged because there is no wrap. The guard flag is set before any change, so a call
        /// that leaves the code at the maximum still counts as done.
        /// </summary>
        private void IncrementIssueCode()
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "IncrementIssueCode");
            try
            {
                if (HasIssueCodeBeenIncremented)
                {
                    Gurock.SmartInspect.SiAuto.Main.LogMessage("Issue code has already been incremented");
                    return;
                }
                HasIssueCodeBeenIncremented = true;
                if (_map.Credential.IssueCode < _minIssueCode)
                {
                    Gurock.SmartInspect.SiAuto.Main.LogMessage("Setting issue code to the minimum value");
                    _map.Credential.IssueCode = _minIssueCode;
                }
                else if (_map.Credential.IssueCode < _maxIssueCode)
                {
                    Gurock.SmartInspect.SiAuto.Main.LogMessage("Incrementing the issue code");
                    ++_map.Credential.IssueCode;
                }
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "IncrementIssueCode");
            }
        }

        /// <summary>
        /// Both outputs are set first, so every early return tells the engine there is no graphic.
        /// The picture is always passed back as a file path in name, and graphic stays null.
        /// </summary>
        public void OnGetDBGraphic(string table, string field, out string name, out stdole.IPictureDisp graphic)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnGetDBGraphic");
            try
            {
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "table", table);
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "field", field);
                name = "";
                graphic = null;
                //  e.g. table "PhotoIndex3", field "Photo"
                int index;
                // Table "PhotoIndex3" becomes "3", giving index 3; a bare "PhotoIndex" becomes an
                // empty string, which fails to parse.
                if (!int.TryParse(table.Replace("PhotoIndex", String.Empty), out index))
                {
                    Gurock.SmartInspect.SiAuto.Main.LogDebug("Unable to determine the photo index.");
                    return;
                }
                Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "Index", index);
                var image = DownloadImage(index);
                if (image == null)
                {
                    Gurock.SmartInspect.SiAuto.Main.LogDebug("Unable to download image");
                    return;
                }
                var tempFilePath = GetTempJpgImage();
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "Temporary File", tempFilePath);
                // If no temporary path could be made, name stays empty, and the write below throws
                // and is caught, leaving name empty.
                if (!String.IsNullOrEmpty(tempFilePath))
                {
                    name = tempFilePath;
                    // The path is recorded before writing, so CleanUp removes the file even if the
                    // write fails partway.
                    _temporaryFiles.Add(tempFilePath);
                }
                try
                {
                    using (var fileStream = new FileStream(name, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        fileStream.Write(image, 0, image.Length);
                        fileStream.Flush();
                    }
                }
                catch (Exception e)
                {
                    name = "";
                    Gurock.SmartInspect.SiAuto.Main.LogException(e);
                }
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnGetDBGraphic");
            }
        }

        /// <summary>
        /// Any engine error aborts the job, and Aborted lets the owner see that afterwards.
        /// </summary>
        public void OnError(string param, int code, out bool abort)
        {
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Level.Debug, this, "OnError");
            try
            {
                Gurock.SmartInspect.SiAuto.Main.LogString(Level.Debug, "param", param);
                Gurock.SmartInspect.SiAuto.Main.LogInt(Level.Debug, "code", code);
                Aborted = abort = true;
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Level.Debug, this, "OnError");
            }
        }

        /// <summary>
        /// Demands write permission on the temp folder, and Win32 creates a unique empty file using
        /// the first three characters of the prefix. That file is deleted and its name returned
        /// with a .jpg extension. If the Win32 call fails, Path.GetTempFileName is used instead.
        /// Any exception yields null.
        /// </summary>
        private static string GetTempJpgImage()
        {
            SiAuto.Main.EnterMethod(Level.Debug, "GetTempJpgImage");
            try
            {
                var temporaryPath = Path.GetTempPath();
                new FileIOPermission(FileIOPermissionAccess.Write, temporaryPath).Demand();
                var sb = new StringBuilder(260);
                var ret = GetTempFileName(temporaryPath, "Flex", 0, sb);
                if (ret == 0)
                {
                    return Path.ChangeExtension(Path.GetTempFileName(), "jpg");
                }
                File.Delete(sb.ToString());
                var path = sb.ToString();
                return Path.ChangeExtension(path, "jpg");
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                return null;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, "GetTempJpgImage");
            }
        }

        /// <summary>
        /// Proxy = null makes the request bypass any configured proxy. Indexes above 1 add an Index
        /// parameter, while 1 or below use the URL without one. Any failure is logged and returns
        /// null, which OnGetDBGraphic treats as no image.
        /// </summary>
        private byte[] DownloadImage(int index)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "DownloadImage");
            try
            {
                using (var webClient = new WebClient { Proxy = null })
                {
                    webClient.Headers.Add("user-agent", "PrilaRio.dnaFusion.Flex.Companion");
                    return index > 1 ? webClient.DownloadData(ImageUrl(index)) : webClient.DownloadData(ImageUrl());
                }
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                return null;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "DownloadImage");
            }
        }


        /// <summary>
        /// The image endpoint is derived from the service URL by replacing "/xmlrpc" with
        /// "/FlexV1_Image". The query string is built from the dictionary by ToQueryString. The
        /// invariant culture keeps numbers free of culture-specific formatting.
        /// </summary>
        private Uri ImageUrl(int index)
        {
            var queryParams = new Dictionary<string, string>
            {
                { "UserID", _map.UserId.ToString(CultureInfo.InvariantCulture) },
                { "Index", index.ToString(CultureInfo.InvariantCulture) },
                { "Thumbnail", "False" },
                { "PhotoNotAvailable", "True" },
                { "ApiKey", _apiKey }
            };
            var builder = new UriBuilder(_serviceUrl.Replace("/xmlrpc", "/FlexV1_Image")) {Query = queryParams.ToQueryString()};
            return builder.Uri;
        }

        /// <summary>
        /// Same as the indexed overload but without the Index parameter; DownloadImage uses it for
        /// index 1 or below.
        /// </summary>
        private Uri ImageUrl()
        {
            var queryParams = new Dictionary<string, string>
            {
                { "UserID", _map.UserId.ToString(CultureInfo.InvariantCulture) },
                { "Thumbnail", "False" },
                { "PhotoNotAvailable", "True" },
                { "ApiKey", _apiKey }
            };
            var builder = new UriBuilder(_serviceUrl.Replace("/xmlrpc", "/FlexV1_Image")) { Query = queryParams.ToQueryString() };
            return builder.Uri;
        }
    }
}
