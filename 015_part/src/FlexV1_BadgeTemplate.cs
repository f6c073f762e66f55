/*
 * Builds a zip package for a named badge template and serves it over HTTP. Process checks the
 * ApiKey query value against the TemplatePackage permission and then calls TemplatePackage. That
 * method finds <name>.bdg under the template folder and adds each image the template references to
 * the zip under a random name. It then rewrites the template to point at those entries and returns
 * the archive as a rewound Binary. FlexV1_Badging reuses TemplatePackage for its remote call.
 */
using System;
using System.IO;
using System.Net;
using System.Web;
using Ionic.Zip;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using RemObjects.SDK.Types;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  internal class FlexV1_BadgeTemplate : ACustomDispatcher
  {
    public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
    {
      return (dispatcher == "flexv1_badgetemplate");
    }

    public override void Process(HttpSysServerChannelInfo info)
    {
      Main.EnterMethod(this, "Process");
      try
      {
        var apiKey = info.Context.Request.QueryString["ApiKey"];
        var templateName = info.Context.Request.QueryString["template"];

        Main.LogString("apiKey", string.IsNullOrEmpty(apiKey) ? apiKey : "********");
        Main.LogString("templateName", templateName);
        Main.LogString("UserAgent", info.Context.Request.UserAgent);

        if(string.IsNullOrEmpty(apiKey))
        {
          info.Context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
          info.Context.Response.StatusDescription = "Unauthorized: API key was not supplied";
          // This method has no finally that closes the response, so each early exit closes it
          // itself.
          info.Context.Response.Close();
          return;
        }
        apiKey = HttpUtility.UrlDecode(apiKey).Replace(" ", "+");
        IClientBase client = null;
        if(!Singleton<ServiceManager>.Instance.CanInvoke(typeof(FlexV1_Badging), apiKey, "TemplatePackage", ref client))
        {
          info.Context.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
          info.Context.Response.StatusDescription = "Unauthorized - FlexPermission: FlexV1_Badging.TemplatePackage";
          info.Context.Response.Close();
          return;
        }

        var templatePackage = TemplatePackage(templateName);
        // A null package is allowed here: using skips disposal of null, and the check below turns
        // it into a 404.
        using(templatePackage)
        {
          if (templatePackage == null || templatePackage.Length == 0)
          {
            info.Context.Response.StatusDescription = "Badge template was not found";
            info.Context.Response.StatusCode = (int)HttpStatusCode.NotFound;
          }
          else
          {
            info.Context.Response.ContentType = "application/zip";
            // The download name is the template name plus .zip, e.g. template=Visitor gives
            // Visitor.zip.
            info.Context.Response.AddHeader("Content-Disposition", string.Format("attachment; filename={0}.zip", templateName));
            templatePackage.WriteStreamToResponse(info.Context.Response);          
          }

          info.Context.Response.Close();
        }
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

    public Binary TemplatePackage(string templateName)
    {
      Main.EnterMethod(this, "TemplatePackage");
      try
      {
        Main.LogString("templateName", templateName);
        // The root is normalised to a full path ending in exactly one separator. This stops the
        // prefix test below from matching a sibling folder such as Templates2 when the root is
        // Templates.
        var templateRoot = Path.GetFullPath(DNAFusion.TemplatePath()).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        // GetFullPath resolves .. segments, so a name such as ..\other points outside the root,
        // fails the prefix test and is treated like a missing file.
        var templatePath = Path.GetFullPath(Path.Combine(templateRoot, templateName + ".bdg"));
        if(!templatePath.StartsWith(templateRoot, StringComparison.OrdinalIgnoreCase) || !File.Exists(templatePath))
        {
          Main.LogString("Template not found", templatePath);
          return null;
        }

        using(var zip = new ZipFile())
        {
          var lines = File.ReadAllLines(templatePath);
          for (var index = 0; index < lines.Length; index++)
          {
            var line = lines[index];
            // Only non-empty Filename= lines name an image; every other line, including an empty
            // Filename= line, is copied unchanged.
            if (line.StartsWith("Filename="))
            {
              var value = line.Replace("Filename=", string.Empty);
              if (string.IsNullOrEmpty(value)) continue;

              if (!File.Exists(value))
              {
                // A referenced image that does not exist is replaced by an error image read from
                // this assembly's resources.
                const string path = "/PrilaRio.dnaFusion.Flex.V1.Badging;component/Resources/Error Image.png";
                var resource = System.Windows.Application.GetResourceStream(new Uri(path, UriKind.RelativeOrAbsolute));
                using (var resourceStream = resource.Stream)
                {
                  // A random base name plus the image's own extension keeps the file type while
                  // making clashes between entry names unlikely.
                  var resourceName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".png";
                  // The line now names the zip entry behind the %%PATH%% marker instead of a
                  // server-side file path.
                  lines[index] = "Filename=%%PATH%%" + resourceName;
                  zip.AddEntry(resourceName, resourceStream.StreamToBuffer());
                }
              }
              else
              {
                var imageName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + Path.GetExtension(value);
                lines[index] = "Filename=%%PATH%%" + imageName;
                using (var imageStream = File.Open(value, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                  zip.AddEntry(imageName, imageStream.StreamToBuffer());
                }
              }
            }
          }

          using(var memStream = new MemoryStream())
          using(var writer = new StreamWriter(memStream))
          {
            foreach (var line in lines)
            {
              writer.WriteLine(line);
            }

            // Flush moves buffered text into memStream and the seek rewinds it; without both steps
            // the Template.bdg entry would be empty.
            writer.Flush();
            memStream.Seek(0, SeekOrigin.Begin);
            // The zip reads this stream when Save runs, so Save has to happen before memStream is
            // disposed at the end of this block.
            zip.AddEntry("Template.bdg", memStream);

            var binary = new Binary();
            zip.Save(binary);
            binary.Seek(0, SeekOrigin.Begin);
            return (binary);
          }
        }
      }
      catch (Exception ex)
      {
        Main.LogException(ex);
        throw;
      }
      finally
      {
        Main.LeaveMethod(this, "TemplatePackage");
      }
    }
  }
}
