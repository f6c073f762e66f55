/*
 * Serves camera video over HTTP for requests routed to the "flexv1_mjpeg" dispatcher. Process
 * reads ApiKey, Camera and Single from the query string. It answers 401 when the key is missing or
 * lacks the FlexV1_Camera.FindCameras permission, and otherwise hands the request context to a DVR
 * object. FindDvrForCamera looks the camera up in the database, joins it to its DVR server and
 * builds the matching DVR type through CreateDvr, which gates each type behind a license feature
 * checked by LicenseCheck. When the license lacks the feature, TempLicenseCheck reads a dated
 * database setting instead. The terminate event's handle is given to each DVR built from a camera
 * lookup, and NotifyDispose sets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using System.Windows;
using Microsoft.Win32.SafeHandles;
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.dnaFusion.Flex.V1.Cameras;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.SoftwareProtection;
using PrilaRio.dnaFusion.Flex.V1.Cameras.Milestone_DVR;
using PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR;
using PrilaRio.dnaFusion.Flex.V1.Cameras.Ocularis;
using System.Threading;
using System.IO;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    internal class FlexV1_MJPEG : ACustomDispatcher
    {
        /// <summary>
        /// Starts unsignalled and is set only by NotifyDispose. Its handle goes to every DVR built
        /// by FindDvrForCamera(int), while DVRs built through CreateDvr(int, AvailableDVRs) get a
        /// null handle instead.
        /// </summary>
        readonly ManualResetEvent terminate = new ManualResetEvent(false);

        public FlexV1_MJPEG()
        {

        }

        public override bool IsPublic
        {
            get { return true; }
        }

        public override string Documentation
        {
            get { return GetDocumentation(); }
        }

        /// <summary>
        /// Loads the HTML help page embedded as a WPF resource in the Cameras assembly and returns
        /// it as text, disposing the resource stream once it has been read.
        /// </summary>
        private string GetDocumentation()
        {
            var file = "/PrilaRio.dnaFusion.Flex.V1.Cameras;component/Resources/FlexV1_MJPEG_Doc.html";
            var path = new Uri(file, UriKind.RelativeOrAbsolute);

            using (var s = Application.GetResourceStream(path).Stream)
            {
                return StreamHelpers.StreamToString(s);
            }
        }

        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            // Matches only the exact, case-sensitive dispatcher name; the channel, context and
            // prefixes are not consulted.
            return dispatcher == "flexv1_mjpeg";
        }

        public override void NotifyDispose()
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "NotifyDispose");
            try
            {
                try
                {
                    // The shared event is signalled before the base disposal runs, so the handle
                    // held by DVRs reports shutdown first; any exception is logged and rethrown.
                    terminate.Set();
                    base.NotifyDispose();
                }
                catch (Exception ex)
                {
                    SiAuto.Main.LogException(ex);
                    throw;
                }
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "NotifyDispose");
            }
        }

        /// <summary>
        /// Only "true" in any letter case, or "1", gives true; null, empty or any other text, such
        /// as "yes" or "0", gives false.
        /// </summary>
        private bool StringToBool(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            return value.Equals("True", StringComparison.OrdinalIgnoreCase) ||
                   value.Equals("1", StringComparison.OrdinalIgnoreCase);
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                try
                {
                    string apiKey = info.Context.Request.QueryString["ApiKey"];
                    string camera = info.Context.Request.QueryString["Camera"];
                    bool single = StringToBool(info.Context.Request.QueryString["Single"]);

                    // Logs only whether a key was supplied, not the key itself.
                    SiAuto.Main.LogBool(Level.Debug, "apiKeySupplied", !string.IsNullOrEmpty(apiKey));
                    SiAuto.Main.LogString(Level.Debug, "camera", camera);
                    SiAuto.Main.LogBool(Level.Debug, "single", single);
                    SiAuto.Main.LogString(Level.Debug, "UserAgent", info.Context.Request.UserAgent);

                    // A missing or empty ApiKey ends the request with 401 before any permission or
                    // database work is done.
                    if (string.IsNullOrEmpty(apiKey))
                    {
                        info.Context.Response.StatusCode = 401;
                        info.Context.Response.StatusDescription = "Unauthorized: API key was not supplied";
                        info.Context.Response.Close();
                        return;
                    }

                    // URL decoding turns '+' into a space, so spaces are mapped back to '+' to
                    // keep keys that contain '+'; for example "ab cd" becomes "ab+cd".
                    apiKey = HttpUtility.UrlDecode(apiKey).Replace(" ", "+");
                    IClientBase clientBase = null;

                    // Access is checked against the FindCameras operation of FlexV1_Camera;
                    // clientBase is filled by the call but not used afterwards here.
                    if (!Singleton<ServiceManager>.Instance.CanInvoke(typeof(FlexV1_Camera), apiKey, "FindCameras", ref clientBase))
                    {
                        info.Context.Response.StatusCode = 401;
                        info.Context.Response.StatusDescription = "Unauthorized - FlexPermission: FlexV1_Camera.FindCameras";
                        info.Context.Response.Close();
                        return;
                    }

                    // A non-numeric or unknown camera, or one whose server has no index, yields
                    // null, and the client gets the disabled-camera image rather than an error
                    // status.
                    var dvr = FindDvrForCamera(camera);
                    if (dvr != null)
                    {
                        // Single=true asks the DVR for one frame; any other value lets the DVR's
                        // Process serve the response.
                        if (single)
                            dvr.ProcessSingleFrame(info.Context);
                        else
                            dvr.Process(info.Context);
                    }
                    else
                    {
                        BaseDVR.SendCameraDisabledImage(info.Context);
                    }
                }
                catch (Exception ex)
                {
                    // Also catches the FlexException that CreateDvr throws for an unlicensed DVR
                    // type; it is logged and rethrown to the channel.
                    SiAuto.Main.LogException(ex);
                    throw;
                }
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }

        /// <summary>
        /// Returns null for null, empty or non-integer text such as "12a"; the text "12" is looked
        /// up as camera index 12.
        /// </summary>
        public BaseDVR FindDvrForCamera(string camera)
        {
            int cameraId;

            if (!string.IsNullOrEmpty(camera) && int.TryParse(camera, out cameraId))
            {
                return FindDvrForCamera(cameraId);
            }

            return null;
        }

        public BaseDVR FindDvrForCamera(int cameraId)
        {
            using (var db = DNAFusion.DbContext())
            {
                // Inner join, so a camera whose ServerIndex matches no DVR server row gives no
                // result; only the first matching row is used.
                var dvrCam = (from q in db.dboDVR_Cameras
                              join s in db.dboDVR_Servers on q.ServerIndex equals s.InternalIndex
                              where q.Index == cameraId
                              select new
                              {
                                  // A server with a null InternalIndex maps to -1, which the check
                                  // below treats as not found.
                                  Index = s.InternalIndex.GetValueOrDefault(-1),
                                  IPAddress = s.IPAddress,
                                  AuthType = s.AuthType,
                                  DVRType = s.DVRType,
                                  UserName = s.UserName,
                                  Password = s.Password
                              }).FirstOrDefault();

                if (dvrCam == null || dvrCam.Index == -1)
                    return null;

                // The DVR receives the shared terminate handle. An unsupported DVR type yields
                // null, and server connection settings are copied only onto a DVR that was
                // created.
                var dvr = CreateDvr(dvrCam.DVRType, dvrCam.Index, terminate.SafeWaitHandle);
                if (dvr != null)
                {
                    dvr.IPAddress = dvrCam.IPAddress;
                    dvr.AuthType = dvrCam.AuthType;
                    dvr.UserName = dvrCam.UserName;
                    dvr.Password = dvrCam.Password;
                }
                return dvr;
            }
        }

        /// <summary>
        /// Overload with the arguments in the other order; the DVR it returns gets a null wait
        /// handle.
        /// </summary>
        public BaseDVR CreateDvr(int index, AvailableDVRs DVRType)
        {
            return CreateDvr(DVRType, index, null);
        }


        /// <summary>
        /// Each listed type requires its license feature, and an unlicensed type throws
        /// FlexException instead of returning null. Both Milestone variants share one feature and
        /// one class, and any type not listed returns null.
        /// </summary>
        public BaseDVR CreateDvr(AvailableDVRs DVRType, int index, SafeWaitHandle safeWaitHandle)
        {
            switch (DVRType)
            {
                case AvailableDVRs.MileStoneXProtectEnterprise:
                case AvailableDVRs.MilestoneXProtectCorporate:
                    if (LicenseCheck("DVRMilestone"))
                        return new Milestone(index, safeWaitHandle);
                    throw new PrilaRio.dnaFusion.Flex.Common.FlexException("Not licensed for the Milestone DVR.");

                case AvailableDVRs.ExacqVision:
                    if (LicenseCheck("DVRExacq"))
                        return new ExacqVision(index, safeWaitHandle);
                    throw new PrilaRio.dnaFusion.Flex.Common.FlexException("Not licensed for the Exacq DVR.");

                case AvailableDVRs.OnSSIOcularis:
                    if (LicenseCheck("DVROcularis"))
                        return new PrilaRio.dnaFusion.Flex.V1.Cameras.Ocularis.Ocularis(index, safeWaitHandle);
                    throw new PrilaRio.dnaFusion.Flex.Common.FlexException("Not license for the Ocularis DVR.");

                default:
                    return null;
            }
        }

        /// <summary>
        /// UDL installations pass every feature. Versions at or above FlexDesktop in the enum's
        /// order use the license feature, where any non-zero value grants it. A missing feature
        /// falls back to TempLicenseCheck, and lower versions are refused.
        /// </summary>
        private bool LicenseCheck(string feature)
        {
            if (DNAFusion.Version == InstalledDNAVersion.UDL)
                return true;

            if (DNAFusion.Version >= InstalledDNAVersion.FlexDesktop)
            {
                Feature f = ((License)Singleton<ServiceManager>.Instance.License)[feature];
                if (f == null)
                    return TempLicenseCheck(feature);

                return f.AsInt32 != 0;
            }

            return false;
        }

        /// <summary>
        /// Looks up the GLOBALDNA / "NPowerDNA General" setting named TMP_LICENSE_ plus the
        /// feature, e.g. TMP_LICENSE_DVRExacq. StringSetting1 must split on '|' into exactly two
        /// parts, "&lt;expiry&gt;|1". A missing row, another part count, a flag other than "1", an
        /// unparseable expiry or one earlier than the local current time all give false.
        /// </summary>
        private bool TempLicenseCheck(string feature)
        {
            using (DNAFusionDbContext db = DNAFusion.DbContext())
            {
                var l = (from p in db.dboDNASettings
                         where p.StationName == "GLOBALDNA" &&
                               p.KeyName == "NPowerDNA General" &&
                               p.SettingName == string.Format("TMP_LICENSE_{0}", feature)
                         select p).FirstOrDefault();

                if (l == null)
                    return false;

                String[] parts = l.StringSetting1.Split('|');
                if (parts.Length != 2)
                    return false;

                if (parts[1] != "1")
                    return false;

                DateTime expiresOn;
                if (DateTime.TryParse(parts[0], out expiresOn))
                {
                    return (expiresOn >= DateTime.Now);
                }
            }

            return false;
        }
    }
}
