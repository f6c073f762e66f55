/*
 * Carries calls between client and server through RemObjects SDK messages. On the client, each
 * proxy call is a pair: Begin builds a named request and dispatches it on the client channel, and
 * End reads the named Result and clears the message. The Task methods join each pair through
 * FromAsync. On the server, each invoker's static method reads the same parameter names from the
 * incoming message, casts the service instance to its interface, calls it and rewrites that
 * message as the response. Activators create the instances the invokers receive, and FlexHandkey2
 * implements its interface by running an enrollment against a configured device.
 */
namespace PrilaRio.dnaFusion.Flex.Companion {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.Types;
  using System.Threading.Tasks;
  using PrilaRio.dnaFusion.Flex.Companion.Configuration;
  using PrilaRio.dnaFusion.Flex.Companion.HandKey2;
  using RemObjects.SDK.Server.ClassFactories;

  /// <summary>
  /// Client-side proxy for the FlexHandkey2 interface; each remote call is a Begin/End pair plus a
  /// Task wrapper, and all of them share the proxy's client channel.
  /// </summary>
  public class FlexHandkey2_AsyncProxy : AsyncProxy, IFlexHandkey2_Async {
    
    /// <summary>
    /// Each constructor only forwards its arguments to AsyncProxy, which owns the message and
    /// channel that every call below uses.
    /// </summary>
    public FlexHandkey2_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    
    public FlexHandkey2_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public FlexHandkey2_AsyncProxy(IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    
    public FlexHandkey2_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public FlexHandkey2_AsyncProxy(Uri aUri) : 
        base(aUri) {
    }
    
    public FlexHandkey2_AsyncProxy(string aUrl) : 
        base(aUrl) {
    }
    
    /// <summary>
    /// Matches the Name in FlexHandkey2's ServiceAttribute and the interface name its invoker
    /// writes into responses.
    /// </summary>
    [CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "FlexHandkey2";
    }
    
    /// <summary>
    /// Takes a message from the base and stamps it with the shared name FlexCompanion, the active
    /// interface name and the method name. It writes no parameters and returns the dispatch's
    /// IAsyncResult, which EndEnroll needs later.
    /// </summary>
    public virtual IAsyncResult BeginEnroll(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "Enroll");
      __Message.FinalizeMessage();
      // The request is sent without blocking; the returned IAsyncResult is what EndEnroll must be
      // given.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Accepts only an IAsyncResult from BeginEnroll: the cast to IClientAsyncResult throws
    /// InvalidCastException for any other kind. The reply's Result is read before Clear, since
    /// Clear resets the message that holds it.
    /// </summary>
    public virtual Binary EndEnroll(IAsyncResult __AsyncResult) {
      IMessage __Message;
      Binary Result;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      Result = ((Binary)(__Message.Read("Result", typeof(Binary), StreamingFormat.Default)));
      __Message.Clear();
      return Result;
    }

    /// <summary>
    /// FromAsync is given an already started call, so the request goes out when EnrollAsync is
    /// called, not when the task is awaited. EndEnroll runs on completion, and any exception it
    /// throws faults the task.
    /// </summary>
    public virtual Task<Binary> EnrollAsync()     {
      return Task<Binary>.Factory.FromAsync(BeginEnroll(null, null), EndEnroll);
    }

    
    /// <summary>
    /// Same request shape as BeginEnroll with the method name UnsubscribeEventSink; there is no
    /// result to read.
    /// </summary>
    public virtual IAsyncResult BeginUnsubscribeEventSink(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "UnsubscribeEventSink");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Only clears the reply message, since UnsubscribeEventSink returns nothing.
    /// </summary>
    public virtual void EndUnsubscribeEventSink(IAsyncResult __AsyncResult) {
      IMessage __Message;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }

    public virtual Task UnsubscribeEventSinkAsync()     {
      return Task.Factory.FromAsync(BeginUnsubscribeEventSink(null, null), EndUnsubscribeEventSink);
    }
  }
  
  /// <summary>
  /// Client-side proxy for the FlexCompanion interface, built the same way as
  /// FlexHandkey2_AsyncProxy: six calls, each with Begin, End and Task forms.
  /// </summary>
  public class FlexCompanion_AsyncProxy : AsyncProxy, IFlexCompanion_Async {
    
    public FlexCompanion_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    
    public FlexCompanion_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    public FlexCompanion_AsyncProxy(IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }
    
    public FlexCompanion_AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {
    }
    
    public FlexCompanion_AsyncProxy(Uri aUri) : 
        base(aUri) {
    }
    
    public FlexCompanion_AsyncProxy(string aUrl) : 
        base(aUrl) {
    }
    
    /// <summary>
    /// Matches the interface name FlexCompanion_Invoker uses when it writes responses.
    /// </summary>
    [CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "FlexCompanion";
    }
    
    /// <summary>
    /// Writes url, apiKey and user as ANSI strings and then badging, under the same names
    /// Invoke_Init reads them by, so names on both sides must stay in step.
    /// </summary>
    public virtual IAsyncResult BeginInit(string url, string apiKey, string user, bool badging, AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "Init");
      __Message.WriteAnsiString("url", url);
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteAnsiString("user", user);
      __Message.WriteBoolean("badging", badging);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the boolean Result that Invoke_Init writes from Init's return value.
    /// </summary>
    public virtual bool EndInit(IAsyncResult __AsyncResult) {
      IMessage __Message;
      bool Result;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      Result = __Message.ReadBoolean("Result");
      __Message.Clear();
      return Result;
    }

    public virtual Task<bool> InitAsync(string url, string apiKey, string user, bool badging)     {
      return Task<bool>.Factory.FromAsync(BeginInit(url, apiKey, user, badging, null, null), EndInit);
    }
    
    /// <summary>
    /// No parameters; the server fills Result from Version().
    /// </summary>
    public virtual IAsyncResult BeginVersion(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "Version");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as an ANSI string, mirroring the WriteAnsiString in Invoke_Version.
    /// </summary>
    public virtual string EndVersion(IAsyncResult __AsyncResult) {
      IMessage __Message;
      string Result;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      Result = __Message.ReadAnsiString("Result");
      __Message.Clear();
      return Result;
    }

    public virtual Task<string> VersionAsync()     {
      return Task<string>.Factory.FromAsync(BeginVersion(null, null), EndVersion);
    }
    
    /// <summary>
    /// ShowWindow, Ping and UnsubscribeEventSink send only the method name; BadgingStation adds one
    /// boolean.
    /// </summary>
    public virtual IAsyncResult BeginShowWindow(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "ShowWindow");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Nothing to read back; the server side replies to ShowWindow with an empty response.
    /// </summary>
    public virtual void EndShowWindow(IAsyncResult __AsyncResult) {
      IMessage __Message;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }

    public virtual Task ShowWindowAsync()     {
      return Task.Factory.FromAsync(BeginShowWindow(null, null), EndShowWindow);
    }
    
    /// <summary>
    /// The single badging flag is written under the name Invoke_BadgingStation reads.
    /// </summary>
    public virtual IAsyncResult BeginBadgingStation(bool badging, AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "BadgingStation");
      __Message.WriteBoolean("badging", badging);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual void EndBadgingStation(IAsyncResult __AsyncResult) {
      IMessage __Message;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }

    public virtual Task BadgingStationAsync(bool badging)     {
      return Task.Factory.FromAsync(BeginBadgingStation(badging, null, null), EndBadgingStation);
    }
    
    /// <summary>
    /// Ping carries no data in either direction; EndPing only clears the message.
    /// </summary>
    public virtual IAsyncResult BeginPing(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "Ping");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual void EndPing(IAsyncResult __AsyncResult) {
      IMessage __Message;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }

    public virtual Task PingAsync()     {
      return Task.Factory.FromAsync(BeginPing(null, null), EndPing);
    }
    
    public virtual IAsyncResult BeginUnsubscribeEventSink(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "UnsubscribeEventSink");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual void EndUnsubscribeEventSink(IAsyncResult __AsyncResult) {
      IMessage __Message;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }

    public virtual Task UnsubscribeEventSinkAsync()     {
      return Task.Factory.FromAsync(BeginUnsubscribeEventSink(null, null), EndUnsubscribeEventSink);
    }
  }
  
  /// <summary>
  /// Server dispatch for FlexBadging. Every static Invoke_ method reads its parameters by name,
  /// casts __Instance to IFlexBadging, calls the service and rewrites the same message as the
  /// response. The cast throws if the instance does not implement that interface.
  /// </summary>
  [RemObjects.SDK.Server.InvokerAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class FlexBadging_Invoker : RemObjects.SDK.Server.Invoker {
    
    public FlexBadging_Invoker() {
    }
    
    /// <summary>
    /// The disposer is sized 4 for person, credential, company and the returned BadgeTemplate. The
    /// finally block disposes them whether the service call succeeds or throws, and the response is
    /// built only after a successful call.
    /// </summary>
    public static void Invoke_PreviewBadge(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ObjectDisposer __Disposer = new ObjectDisposer(4);
      try {
        string apiKey;
        string serviceUrl;
        string templateName;
        bool scaled;
        DNAPerson person;
        DNACredential credential;
        DNACompanyInfo company;
        BadgeTemplate Result;
        apiKey = __Message.ReadAnsiString("apiKey");
        serviceUrl = __Message.ReadAnsiString("serviceUrl");
        templateName = __Message.ReadAnsiString("templateName");
        scaled = __Message.ReadBoolean("scaled");
        person = ((DNAPerson)(__Message.Read("person", typeof(DNAPerson), StreamingFormat.Default)));
        credential = ((DNACredential)(__Message.Read("credential", typeof(DNACredential), StreamingFormat.Default)));
        company = ((DNACompanyInfo)(__Message.Read("company", typeof(DNACompanyInfo), StreamingFormat.Default)));
        __Disposer.Add(person);
        __Disposer.Add(credential);
        __Disposer.Add(company);
        Result = ((IFlexBadging)(__Instance)).PreviewBadge(apiKey, serviceUrl, templateName, scaled, person, credential, company);
        // The result joins the disposer too, so it is released after being written into the
        // response.
        __Disposer.Add(Result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexBadging", "PreviewBadgeResponse");
        __Message.Write("Result", Result, typeof(BadgeTemplate), StreamingFormat.Default);
        __Message.FinalizeMessage();
        // roDefault is set for every call here that has a Result: PreviewBadge, Printers,
        // ShowPrinterDialog, both Enroll methods, Init and Version.
        __oResponseOptions = ResponseOptions.roDefault;
      }
      finally {
        __Disposer.Dispose();
      }
    }
    
    /// <summary>
    /// Same flow as Invoke_PreviewBadge, with a disposer of 3 for the three complex inputs. The
    /// reads follow the order of the PrintBadge arguments, ending with incrementIssueCode,
    /// minIssueCode and maxIssueCode.
    /// </summary>
    public static void Invoke_PrintBadge(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ObjectDisposer __Disposer = new ObjectDisposer(3);
      try {
        string apiKey;
        string serviceUrl;
        string templateName;
        DNAPerson person;
        DNACredential credential;
        DNACompanyInfo company;
        bool incrementIssueCode;
        int minIssueCode;
        int maxIssueCode;
        apiKey = __Message.ReadAnsiString("apiKey");
        serviceUrl = __Message.ReadAnsiString("serviceUrl");
        templateName = __Message.ReadAnsiString("templateName");
        person = ((DNAPerson)(__Message.Read("person", typeof(DNAPerson), StreamingFormat.Default)));
        credential = ((DNACredential)(__Message.Read("credential", typeof(DNACredential), StreamingFormat.Default)));
        company = ((DNACompanyInfo)(__Message.Read("company", typeof(DNACompanyInfo), StreamingFormat.Default)));
        incrementIssueCode = __Message.ReadBoolean("incrementIssueCode");
        minIssueCode = __Message.ReadInt32("minIssueCode");
        maxIssueCode = __Message.ReadInt32("maxIssueCode");
        __Disposer.Add(person);
        __Disposer.Add(credential);
        __Disposer.Add(company);
        ((IFlexBadging)(__Instance)).PrintBadge(apiKey, serviceUrl, templateName, person, credential, company, incrementIssueCode, minIssueCode, maxIssueCode);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexBadging", "PrintBadgeResponse");
        __Message.FinalizeMessage();
        // roNoResponse is set after an empty response message has been finalized; the invokers
        // here use it for every call that returns nothing.
        __oResponseOptions = ResponseOptions.roNoResponse;
      }
      finally {
        __Disposer.Dispose();
      }
    }
    
    /// <summary>
    /// The returned array is written with StreamingFormat.AnsiString, so each printer name goes out
    /// as an ANSI string; the array itself is handed to the disposer.
    /// </summary>
    public static void Invoke_Printers(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ObjectDisposer __Disposer = new ObjectDisposer(1);
      try {
        string[] Result;
        Result = ((IFlexBadging)(__Instance)).Printers();
        __Disposer.Add(Result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexBadging", "PrintersResponse");
        __Message.Write("Result", Result, typeof(string[]), StreamingFormat.AnsiString);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.roDefault;
      }
      finally {
        __Disposer.Dispose();
      }
    }
    
    /// <summary>
    /// No disposer is needed: the only value is a string, written directly.
    /// </summary>
    public static void Invoke_ShowPrinterDialog(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      string Result;
      Result = ((IFlexBadging)(__Instance)).ShowPrinterDialog();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexBadging", "ShowPrinterDialogResponse");
      __Message.WriteAnsiString("Result", Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
    
    /// <summary>
    /// Unsubscribes in the service before replying; nothing is read from the request.
    /// </summary>
    public static void Invoke_UnsubscribeEventSink(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ((IFlexBadging)(__Instance)).UnsubscribeEventSink();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexBadging", "UnsubscribeEventSinkResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roNoResponse;
    }
  }
  
  /// <summary>
  /// Each CreateInstance call returns a new FlexBadging, the object the Invoke_ methods above cast
  /// to IFlexBadging.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class FlexBadging_Activator : RemObjects.SDK.Server.ServiceActivator {
    public FlexBadging_Activator() {
    }
    public override IROService CreateInstance() {
      return new FlexBadging();
    }
  }
  
  /// <summary>
  /// Dispatch for FlexBioscrypt, following the same read, call and write pattern.
  /// </summary>
  [RemObjects.SDK.Server.InvokerAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class FlexBioscrypt_Invoker : RemObjects.SDK.Server.Invoker {
    
    public FlexBioscrypt_Invoker() {
    }
    
    /// <summary>
    /// Reads the finger number as Int32, passes it to Enroll unchanged and returns the
    /// BioscryptResult through a one-slot disposer.
    /// </summary>
    public static void Invoke_Enroll(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ObjectDisposer __Disposer = new ObjectDisposer(1);
      try {
        int finger;
        BioscryptResult Result;
        finger = __Message.ReadInt32("finger");
        Result = ((IFlexBioscrypt)(__Instance)).Enroll(finger);
        __Disposer.Add(Result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexBioscrypt", "EnrollResponse");
        __Message.Write("Result", Result, typeof(BioscryptResult), StreamingFormat.Default);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.roDefault;
      }
      finally {
        __Disposer.Dispose();
      }
    }
    
    public static void Invoke_UnsubscribeEventSink(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ((IFlexBioscrypt)(__Instance)).UnsubscribeEventSink();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexBioscrypt", "UnsubscribeEventSinkResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roNoResponse;
    }
  }
  
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class FlexBioscrypt_Activator : RemObjects.SDK.Server.ServiceActivator {
    public FlexBioscrypt_Activator() {
    }
    public override IROService CreateInstance() {
      return new FlexBioscrypt();
    }
  }
  
  /// <summary>
  /// Dispatch for FlexHandkey2; Invoke_Enroll is the server end of BeginEnroll/EndEnroll in
  /// FlexHandkey2_AsyncProxy.
  /// </summary>
  [RemObjects.SDK.Server.InvokerAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class FlexHandkey2_Invoker : RemObjects.SDK.Server.Invoker {
    
    public FlexHandkey2_Invoker() {
    }
    
    /// <summary>
    /// Enroll takes no parameters; the Binary template it returns is written as Result, which
    /// EndEnroll reads back, and is then disposed.
    /// </summary>
    public static void Invoke_Enroll(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ObjectDisposer __Disposer = new ObjectDisposer(1);
      try {
        Binary Result;
        Result = ((IFlexHandkey2)(__Instance)).Enroll();
        __Disposer.Add(Result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexHandkey2", "EnrollResponse");
        __Message.Write("Result", Result, typeof(Binary), StreamingFormat.Default);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.roDefault;
      }
      finally {
        __Disposer.Dispose();
      }
    }
    
    public static void Invoke_UnsubscribeEventSink(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ((IFlexHandkey2)(__Instance)).UnsubscribeEventSink();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexHandkey2", "UnsubscribeEventSinkResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roNoResponse;
    }
  }
  
  /// <summary>
  /// Returns a fresh FlexHandkey2 through its parameterless constructor, which passes null session
  /// and event sink managers to the base.
  /// </summary>
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class FlexHandkey2_Activator : RemObjects.SDK.Server.ServiceActivator {
    public FlexHandkey2_Activator() {
    }
    public override IROService CreateInstance() {
      return new FlexHandkey2();
    }
  }
  
  /// <summary>
  /// Dispatch for FlexCompanion; all its parameters and results are strings or booleans, so none of
  /// these methods uses a disposer.
  /// </summary>
  [RemObjects.SDK.Server.InvokerAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true)]
  public class FlexCompanion_Invoker : RemObjects.SDK.Server.Invoker {
    
    public FlexCompanion_Invoker() {
    }
    
    /// <summary>
    /// Reads the four values written by BeginInit and returns Init's boolean as Result unchanged.
    /// </summary>
    public static void Invoke_Init(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      string url;
      string apiKey;
      string user;
      bool badging;
      bool Result;
      url = __Message.ReadAnsiString("url");
      apiKey = __Message.ReadAnsiString("apiKey");
      user = __Message.ReadAnsiString("user");
      badging = __Message.ReadBoolean("badging");
      Result = ((IFlexCompanion)(__Instance)).Init(url, apiKey, user, badging);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexCompanion", "InitResponse");
      __Message.WriteBoolean("Result", Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
    
    /// <summary>
    /// Writes Version's string as an ANSI string, read back by EndVersion.
    /// </summary>
    public static void Invoke_Version(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      string Result;
      Result = ((IFlexCompanion)(__Instance)).Version();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexCompanion", "VersionResponse");
      __Message.WriteAnsiString("Result", Result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
    
    public static void Invoke_ShowWindow(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ((IFlexCompanion)(__Instance)).ShowWindow();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexCompanion", "ShowWindowResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roNoResponse;
    }
    
    /// <summary>
    /// Reads badging, passes it on and replies with an empty response.
    /// </summary>
    public static void Invoke_BadgingStation(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      bool badging;
      badging = __Message.ReadBoolean("badging");
      ((IFlexCompanion)(__Instance)).BadgingStation(badging);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexCompanion", "BadgingStationResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roNoResponse;
    }
    
    public static void Invoke_Ping(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ((IFlexCompanion)(__Instance)).Ping();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexCompanion", "PingResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roNoResponse;
    }
    
    public static void Invoke_UnsubscribeEventSink(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      ((IFlexCompanion)(__Instance)).UnsubscribeEventSink();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "FlexCompanion", "FlexCompanion", "UnsubscribeEventSinkResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roNoResponse;
    }
  }
  
  [RemObjects.SDK.ActivatorAttribute()]
  [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
  public class FlexCompanion_Activator : RemObjects.SDK.Server.ServiceActivator {
    public FlexCompanion_Activator() {
    }
    public override IROService CreateInstance() {
      return new FlexCompanion();
    }
  }

  /// <summary>
  /// The ServiceAttribute links the name FlexHandkey2 to its invoker and activator; implementing
  /// IFlexHandkey2 is what lets the invoker's cast succeed.
  /// </summary>
  [RemObjects.SDK.Server.ServiceAttribute(Name="FlexHandkey2", InvokerClass=typeof(FlexHandkey2_Invoker), ActivatorClass=typeof(FlexHandkey2_Activator))]
  [StandardClassFactoryAttribute()]
  public class FlexHandkey2 : RemObjects.SDK.Server.Service, IFlexHandkey2 {
    
    /// <summary>
    /// Released in Dispose when set.
    /// </summary>
    private System.ComponentModel.Container components;
    
    public FlexHandkey2() : 
        this(null, null) {
    }
    
    /// <summary>
    /// Managers are handed to the base Service, which the event sink calls in Enroll and
    /// UnsubscribeEventSink rely on.
    /// </summary>
    public FlexHandkey2(ISessionManager sessionManager, IEventSinkManager eventManager)
        : base(sessionManager, eventManager) {
      InitializeComponent();
    }
    
    private void InitializeComponent() {
    }
    
    /// <summary>
    /// Components are released only when disposing is true; the base is disposed in both cases.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing 
          && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    public virtual Binary Enroll() {
      // Subscribing comes first so GetEventSink can hand back an IHandkey2EventSink for this
      // client. The as cast leaves sink null if it returns anything else, and the subscription
      // stays until UnsubscribeEventSink is called.
      SubscribeClientEventSink(typeof(IHandkey2EventSink));
      IHandkey2EventSink sink = (this.GetEventSink(typeof(IHandkey2EventSink)) as IHandkey2EventSink);
      // Device settings come from the handkey2 section of the mapped configuration; the as cast
      // yields null when the section is absent or of another type.
      System.Configuration.Configuration config = Config.MappedConfig();
      HandKey2Section handkeys = (config.GetSection("handkey2") as HandKey2Section);
      // Without settings the call returns an empty Binary instead of throwing, so an empty
      // template is what the client sees when no device is configured.
      if ((handkeys == null)) {
        return new Binary();
      }
      // ConnectByNetwork picks the IP address constructor; otherwise ComPort and BaudRate are cast
      // to uint for the serial constructor.
      using (HandKey hk = (handkeys.ConnectByNetwork
                  ? new HandKey(handkeys.IpAddress)
                  : new HandKey(((uint)(handkeys.ComPort)), ((uint)(handkeys.BaudRate))))) {
        // The template is wrapped in a Binary before leaving the using block, and returning from
        // inside it still disposes the HandKey, as does an exception from Enroll.
        byte[] template = hk.Enroll(sink);
        return new Binary(template);
      }
    }
    
    /// <summary>
    /// Ends the IHandkey2EventSink subscription that Enroll starts.
    /// </summary>
    public void UnsubscribeEventSink() {
      UnsubscribeClientEventSink(typeof(IHandkey2EventSink));
    }
  }
}
