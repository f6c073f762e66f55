/*
 * Handles the flexv1_badgelastprinted HTTP request. After checking the API key against the
 * TemplatePackage permission, it parses a credential id and a tick count and stores that time as
 * the key card's last print date. When a template name is given, it also records it as the card
 * holder's last badge template. Every exit, early returns included, closes the response in the
 * outer finally block.
 */
using System;
using System.Net;
using System.Web;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.dnaFusion.Library;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
  class FlexV1_BadgeLastPrinted : ACustomDispatcher
  {
    public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
    {
      return (dispatcher == "flexv1_badgelastprinted");
    }

    public override void Process(HttpSysServerChannelInfo info)
    {
      Main.EnterMethod(this, "Process");

      try
      {
        var apiKey = info.Context.Request.QueryString["ApiKey"];
        var credStr = info.Context.Request.QueryString["credential"];
        // printed carries a DateTime tick count, that is 100-nanosecond intervals since
        // 0001-01-01, not a formatted date.
        var printedStr = info.Context.Request.QueryString["printed"];
        var template = info.Context.Request.QueryString["template"];

        Main.LogString("apiKey", string.IsNullOrEmpty(apiKey) ? apiKey : "********");
        Main.LogString("credential", credStr);
        Main.LogString("printed", printedStr);
        Main.LogString("Template", template);
        Main.LogString("UserAgent", info.Context.Request.UserAgent);

        if (string.IsNullOrEmpty(apiKey))
        {
          info.Context.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
          info.Context.Response.StatusDescription = "Unauthorized: API key was not supplied";
          return;
        }
        // UrlDecode turns '+' into a space, so spaces are turned back into '+' to keep keys that
        // contain plus signs intact.
        apiKey = HttpUtility.UrlDecode(apiKey).Replace(" ", "+");
        IClientBase client = null;
        // This endpoint is gated by the TemplatePackage permission of FlexV1_Badging, the same
        // check the template download uses.
        if (!Singleton<ServiceManager>.Instance.CanInvoke(typeof(FlexV1_Badging), apiKey, "TemplatePackage", ref client))
        {
          info.Context.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
          info.Context.Response.StatusDescription = "Unauthorized - FlexPermission: FlexV1_Badging.TemplatePackage";
          return;
        }

        int credential;
        // A non-numeric credential or printed value ends the request with no error status set; the
        // outer finally still closes the response.
        if (!int.TryParse(credStr, out credential)) return;

        long tmp;
        if (!long.TryParse(printedStr, out tmp)) return;

        TopLevelObject dnaApp = null;
        try
        {
          dnaApp = new TopLevelObject();

          var card = dnaApp.FindKeyCardByID(16, credential) as KeyCard;
          if (card == null) return;

          // Example: printed=630822816000000000 gives 2000-01-01 00:00. Ticks outside DateTime's
          // range throw here and are rewrapped by the catch below.
          var lastPrinted = new DateTime(tmp);
          Main.LogDateTime("Last Printed", lastPrinted);
          card.UpdateLastPrintDate(lastPrinted);

          // Without a template only the print date is saved, and the person lookup is skipped.
          if (template.IsEmpty()) return;

          var person = dnaApp.GetPersonByID(card.TenantID, card.UserID) as Person;
          if (person == null) return;

          person.LastBadgeTemplate = template;
          person.UpdateLastBadgeTemplate();
        }
        catch (Exception ex)
        {
          // Every failure in the block above is reported under this one message, without its
          // original exception type or an inner exception.
          throw new Exception(string.Format("Unable to create TopLevel object: {0}", ex.Message));
        }
        finally
        {
          if (dnaApp != null)
          {
            // Releases the COM reference whether or not the updates succeeded.
            if (System.Runtime.InteropServices.Marshal.IsComObject(dnaApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(dnaApp);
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
        info.Context.Response.Close();
        Main.LeaveMethod(this, "Process");
      }
    }
  }
}
