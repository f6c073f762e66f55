/*
 * Answers a request for this DVR type by reading the Camera query value and then closing the
 * response without writing a body. Entry and exit are traced, and any exception is logged and
 * rethrown.
 */
using System;
using Microsoft.Win32.SafeHandles;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.V1.Cameras;
using System.Net;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Video_Insight_DVR
{
    internal class VideoInsight : BaseDVR
    {
        public VideoInsight(int index, SafeWaitHandle terminateHandle)
            : base(index, terminateHandle)
        {
        }

        public override void Process(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "Process");

            try
            {
                int cameraIndex;

                // A missing or non-numeric Camera value leaves cameraIndex at 0 instead of
                // throwing.
                int.TryParse(aContext.Request.QueryString["Camera"], out cameraIndex);

                // Closing the response ends the request, so the client gets an empty reply.
                Close(aContext);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);

                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "Process");
            }
        }

        private void Close(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "Close");

            try
            {
                aContext.Response.Close();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);

                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "Close");
            }
        }
    }
}
