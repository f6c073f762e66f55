/*
 * Remote-call service exposing two badge template operations to RemObjects SDK clients.
 * AvailableTemplates lists the .bdg template names in the template folder, and TemplatePackage
 * returns the zipped template built by FlexV1_BadgeTemplate. Each call first passes the API key to
 * CanInvoke with its own operation name. Each logs entry, exit and any exception, which it then
 * rethrows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Server.ClassFactories;
using RemObjects.SDK.Types;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  [RemObjects.SDK.Server.Service(Name = "FlexV1_Badging", InvokerClass = typeof(FlexV1_Badging_Invoker), ActivatorClass = typeof(FlexV1_Badging_Activator))]
  [StandardClassFactory]
  public class FlexV1_Badging : AFlexService, IFlexV1_Badging
  {
    /// <summary>
    /// Stays null because InitializeComponent adds nothing; Dispose checks for null before
    /// disposing it.
    /// </summary>
    private Container components = null;

    public FlexV1_Badging()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
    }

    protected override void Dispose(bool aDisposing)
    {
      if (aDisposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(aDisposing);
    }

    [Permission(PermissionType.FlexInvoke)]
    public virtual string[] AvailableTemplates(string apiKey)
    {
      Main.EnterMethod(this, "AvailableTemplates");

      try
      {
        Main.LogString("apiKey", string.IsNullOrEmpty(apiKey) ? apiKey : "********");
        CanInvoke(apiKey, "AvailableTemplates");

        var templatePath = DNAFusion.TemplatePath();
        Main.LogString("Template Path", templatePath);

        if (Directory.Exists(templatePath))
        {
          var list = new List<string>();
          foreach (var file in Directory.GetFiles(templatePath, "*.bdg"))
          {
            var filename = Path.GetFileNameWithoutExtension(file);
            list.Add(filename);
          }

          // Names are file names without .bdg, sorted with the default string comparer; e.g.
          // Visitor.bdg and Staff.bdg give [Staff, Visitor].
          return (from p in list
                  orderby p
                  select p).ToArray();
        }

        // A missing template folder gives null, while an existing folder with no templates gives
        // an empty array.
        return null;
      }
      catch (Exception ex)
      {
        Main.LogException(ex);
        throw;
      }
      finally
      {
        Main.LeaveMethod(this, "AvailableTemplates");
      }
    }

    [Permission(PermissionType.FlexInvoke)]
    public virtual Binary TemplatePackage(string apiKey, string templateName)
    {
      Main.EnterMethod(this, "TemplatePackage");
      try
      {
        Main.LogString("apiKey", string.IsNullOrEmpty(apiKey) ? apiKey : "********");
        Main.LogString("templateName", templateName);
        CanInvoke(apiKey, "TemplatePackage");
        var request = new FlexV1_BadgeTemplate();
        // Returns null when the name is not found or resolves outside the template folder.
        return request.TemplatePackage(templateName);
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
