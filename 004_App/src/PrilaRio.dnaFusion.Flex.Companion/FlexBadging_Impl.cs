/*
 * Exposes a badging service over RemObjects SDK that previews and prints badges, lists installed
 * printers and shows a printer dialog, plus a proxy that pushes badging events back to subscribed
 * clients. Each preview or print builds a fresh PrintEngine from the caller's API key, service
 * URL, template name and the person, credential and company records. It then asks the engine for
 * the template file name and hands that name back to the same engine. Printing first subscribes
 * the calling session to IBadgingEventSink so the engine can report progress through the proxy,
 * and UnsubscribeEventSink drops that subscription.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using RemObjects.SDK.Server.ClassFactories;
using RemObjects.SDK.Types;
using PrilaRio.dnaFusion.Flex.Companion.Configuration;
using PrilaRio.dnaFusion.Flex.Companion.PrintEngine;
using System.Linq;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Flex.Companion
{
  [StandardClassFactory]
  [Service(Name = "FlexBadging", InvokerClass = typeof(FlexBadging_Invoker), ActivatorClass = typeof(FlexBadging_Activator))]	
  public class FlexBadging : Service, IFlexBadging
  {
    /// <summary>
    /// Stays null because InitializeComponent adds nothing, so Dispose skips it and only the base
    /// class cleans up.
    /// </summary>
    private System.ComponentModel.Container components = null;
    
    public FlexBadging() : this(null, null)
    {
    }
        
    public FlexBadging(ISessionManager sessionManager, IEventSinkManager eventManager) : base(sessionManager, eventManager)
    {
      InitializeComponent();
    }

    #region Component Designer generated code

    /// <summary> 
    ///		Required method for Designer support - do not modify 
    ///		the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// <param name="disposing">False if called from destructor</param>
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if (disposing && components != null)
        {
            components.Dispose();
        }
      base.Dispose(disposing);
    }
		
	#endregion

		/// <summary>
		/// Unlike PrintBadge, a preview subscribes no event sink; the scaled flag goes straight to
		/// the engine, which returns the BadgeTemplate.
		/// </summary>
		public virtual BadgeTemplate PreviewBadge(string apiKey, string serviceUrl, string templateName, bool scaled, DNAPerson person, DNACredential credential, DNACompanyInfo company) {
			PrintEngine.PrintEngine engine = new PrintEngine.PrintEngine(apiKey, serviceUrl, templateName, person, credential, company);
			string template = engine.TemplateFilename();

			BadgeTemplate result = engine.Preview(template, scaled);
			return result;
		}

		public virtual void PrintBadge(string apiKey, string serviceUrl, string templateName, DNAPerson person, DNACredential credential, DNACompanyInfo company, bool incrementIssueCode, int minIssueCode, int maxIssueCode)
		{
			// The Enter/Leave pair sits in try/finally so the SmartInspect trace stays balanced
			// even when printing throws.
			SiAuto.Main.EnterMethod(this, "PrintBadge");
			try
			{
				// Subscribing first registers this session as an event target, so events the
				// engine raises through the sink reach the calling client.
				SubscribeClientEventSink(typeof(IBadgingEventSink));
				IBadgingEventSink sink = GetEventSink(typeof(IBadgingEventSink)) as IBadgingEventSink;

				PrintEngine.PrintEngine engine = new PrintEngine.PrintEngine(apiKey, serviceUrl, templateName, person, credential,
					company);
				string template = engine.TemplateFilename();
				// The sink travels with the issue-code increment flag and its min/max range, and
				// the last argument is null.
				engine.Print(sink, template, incrementIssueCode, minIssueCode, maxIssueCode, null);
			}
			finally
			{
				SiAuto.Main.LeaveMethod(this, "PrintBadge");
			}
		}

		public virtual string[] Printers() {
			// Lists the printers installed on the machine that runs this service;
			// InstalledPrinters is a non-generic collection, hence the Cast before ToArray.
			return System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
		}

		public virtual string ShowPrinterDialog() {
			return PrintEngine.PrintEngine.ShowPrinterDialog();
		}

		/// <summary>
		/// Counterpart to the subscription made in PrintBadge; once it runs, the client stops
		/// receiving badging events.
		/// </summary>
		public void UnsubscribeEventSink()
		{
			UnsubscribeClientEventSink(typeof(IBadgingEventSink));
		}
	}

  /// <summary>
  /// Each proxy method packs its arguments into an event message named after the interface and the
  /// method, finalizes it, and dispatches it over the server event channel to the current targets.
  /// The interface and method strings must match the names the client listens for.
  /// </summary>
  [EventSinkProxy(Name = "BadgingEventSink", EventSink = typeof(IBadgingEventSink))]
  public class BadgingEventSink_EventSinkProxy : EventSinkProxy, IBadgingEventSink
  {
    public BadgingEventSink_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets) : base(aMessage, aServerEventChannel, aEventTargets)
    {
    }

    protected override String __GetInterfaceName()
    {
      return "BadgingEventSink";
    }

    protected override System.Type __GetEventSinkType()
    {
      return typeof(IBadgingEventSink);
    }

    public virtual void OnFinished()
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnFinished");
      __Message.FinalizeMessage();

      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }

	public virtual void OnInitialized()
	{
		__Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnInitialized");
		__Message.FinalizeMessage();

		__ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
	}

    /// <summary>
    /// Card data is written as a typed complex value under the key "cardData"; OnSmartCard does the
    /// same with SmartCardData.
    /// </summary>
    public virtual void OnProxCard(ProxCardData cardData)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnProxCard");
      __Message.Write("cardData", cardData, typeof(ProxCardData));
      __Message.FinalizeMessage();

      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }

    public virtual void OnSmartCard(SmartCardData cardData)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnSmartCard");
      __Message.Write("cardData", cardData, typeof(SmartCardData));
      __Message.FinalizeMessage();

      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }
	
    public virtual void OnIssueCode(int issueCode)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "OnIssueCode");
      __Message.WriteInt32("issueCode", issueCode);
      __Message.FinalizeMessage();

      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }
  }
}
