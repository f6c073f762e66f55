/*
 * Serves the companion installer as a file download for the downloadcompanion dispatcher name. It
 * looks for the installer in a Companion folder beside the assembly that defines
 * ACustomDispatcher.
 */
using System;
using System.IO;
using System.Net;
using System.Web;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  class FlexV1_DownloadCompanion : ACustomDispatcher
  {
    public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
    {
      return (dispatcher == "downloadcompanion");
    }

    public override void Process(HttpSysServerChannelInfo info)
    {
      Main.EnterMethod(this, "Process");

      try
      {
        // This is the directory of the base class's assembly, which need not be the one holding
        // this dispatcher.
        var selfPath = Path.GetDirectoryName(typeof(ACustomDispatcher).Assembly.Location);

        if (!string.IsNullOrEmpty(selfPath))
        {
          var path = Path.Combine(selfPath, "Companion", "Flex API Companion Install.exe");
          if (File.Exists(path))
          {
            info.Context.Response.AddHeader("Content-Disposition", "attachment; filename=Flex API Companion Install.exe");
            info.Context.Response.ContentType = MimeExtensionHelper.GetMimeType(path);
            using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
              fileStream.WriteLargeStreamToResponse(info.Context.Response);
            }
          }
          else
          {
            // A missing installer gives 404. An empty assembly directory leaves the default status
            // and just closes the response.
            info.Context.Response.StatusCode = (int)HttpStatusCode.NotFound;
          }
        }

        // Reached on every path that does not throw, so each of them closes the response.
        info.Context.Response.Close();
      }
      catch (Exception ex)
      {
        Main.LogException(ex);
        throw;
      }
      finally
      {
        Main.LeaveMethod(this, "Process");
      }
    }
  }
}
