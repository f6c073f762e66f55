namespace PrilaRio.dnaFusion.Flex.Companion
{
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for FlexBadging_Proxy in the schema.
  /// </summary>
  public partial class FlexBadging_Proxy : RemObjects.SDK.Proxy, IFlexBadging {
    /// <summary>
    /// Blocking client proxy for the FlexBadging interface. Each call builds one request and waits
    /// on the channel until the reply arrives. It then reads any result from that same message
    /// object and clears it.
    /// </summary>
    public FlexBadging_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {}
    
    /// <summary>
    /// The constructors taking aOverrideInterfaceName let a caller send a different interface name
    /// than the one returned by __GetInterfaceName. This suits a server that publishes these
    /// operations under another name.
    /// </summary>
    public FlexBadging_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {}

    public FlexBadging_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {}
    
    public FlexBadging_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {}

    public FlexBadging_Proxy(Uri aUri) : base(aUri)
    {}

    public FlexBadging_Proxy(string aUrl) : base(aUrl)
    {}

      /// <summary>
      /// Returns the interface name that is used when sending a message name together with the interface name.
      /// </summary>
      [CLSCompliant(false)]
      protected override string __GetInterfaceName() {
        // This must match the interface name the server publishes. The service name in each
        // request stays "FlexCompanion" whatever this returns.
        return "FlexBadging";
      }

    /// <summary>
    /// There are no comments for PreviewBadge in the schema.
    /// </summary>
    public virtual BadgeTemplate PreviewBadge(string apiKey, string serviceUrl, string templateName, bool scaled, DNAPerson person, DNACredential credential, DNACompanyInfo company) {
      RemObjects.SDK.IMessage request = __GetMessage();
      // Every proxy in this file passes "FlexCompanion" as the service name, including the
      // FlexBadging, FlexBioscrypt and FlexHandkey2 proxies. Only the interface name and the
      // message name differ. The message name must match the server operation exactly.
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "PreviewBadge");
      // The parameter names, their order and their wire types follow the schema. Renaming,
      // reordering or changing a type here, such as ANSI to wide string, breaks the call unless
      // the server side changes the same way.
      request.WriteAnsiString("apiKey", apiKey);
      request.WriteAnsiString("serviceUrl", serviceUrl);
      request.WriteAnsiString("templateName", templateName);
      request.WriteBoolean("scaled", scaled);
      // Complex structs go out with the Default streaming format. The three struct writes stay in
      // the same order as in the schema, after the boolean.
      request.@Write("person", person, typeof(DNAPerson), RemObjects.SDK.StreamingFormat.Default);
      request.@Write("credential", credential, typeof(DNACredential), RemObjects.SDK.StreamingFormat.Default);
      request.@Write("company", company, typeof(DNACompanyInfo), RemObjects.SDK.StreamingFormat.Default);
      // FinalizeMessage must follow the last write and come before Dispatch.
      request.FinalizeMessage();
      // Dispatch blocks this thread until the reply arrives. After it returns, the same request
      // object holds the reply, which is why the result is read from request.
      __ClientChannel.Dispatch(request);
      // The result must be read before Clear below, because Clear resets the message that carries
      // it.
      var __result = (BadgeTemplate)((BadgeTemplate)(request.Read("Result", typeof(BadgeTemplate), RemObjects.SDK.StreamingFormat.Default)));
      // The result has already been taken into __result. Clearing the message here does not affect
      // the returned value.
      request.Clear();
      return __result;
    }

    /// <summary>
    /// There are no comments for PrintBadge in the schema.
    /// </summary>
    public virtual void PrintBadge(string apiKey, string serviceUrl, string templateName, DNAPerson person, DNACredential credential, DNACompanyInfo company, bool incrementIssueCode, int minIssueCode, int maxIssueCode) {
      // PrintBadge has no result. The call still waits in Dispatch, so returning without an
      // exception is the only sign the server accepted the request.
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "PrintBadge");
      request.WriteAnsiString("apiKey", apiKey);
      request.WriteAnsiString("serviceUrl", serviceUrl);
      request.WriteAnsiString("templateName", templateName);
      request.@Write("person", person, typeof(DNAPerson), RemObjects.SDK.StreamingFormat.Default);
      request.@Write("credential", credential, typeof(DNACredential), RemObjects.SDK.StreamingFormat.Default);
      request.@Write("company", company, typeof(DNACompanyInfo), RemObjects.SDK.StreamingFormat.Default);
      // Unlike PreviewBadge, the boolean and the two issue-code bounds come after the three
      // structs. The position of each value follows the schema for each operation separately.
      request.WriteBoolean("incrementIssueCode", incrementIssueCode);
      // Both bounds are sent as Int32 exactly as given. Nothing here checks them against each
      // other.
      request.WriteInt32("minIssueCode", minIssueCode);
      request.WriteInt32("maxIssueCode", maxIssueCode);
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      request.Clear();
    }

    /// <summary>
    /// There are no comments for Printers in the schema.
    /// </summary>
    public virtual string[] Printers() {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "Printers");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      // Printers reads its array with StreamingFormat.Native, while the struct results use
      // Default. The format must match how the server writes this value, so it cannot be aligned
      // with the others on one side alone.
      var __result = (string[])((string[])(request.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.Native)));
      request.Clear();
      return __result;
    }

    /// <summary>
    /// There are no comments for ShowPrinterDialog in the schema.
    /// </summary>
    public virtual string ShowPrinterDialog() {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "ShowPrinterDialog");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      // The printer name comes back as an ANSI string, the same wire type the requests use for
      // strings.
      var __result = request.ReadAnsiString("Result");
      request.Clear();
      return __result;
    }

    /// <summary>
    /// There are no comments for UnsubscribeEventSink in the schema.
    /// </summary>
    public virtual void UnsubscribeEventSink() {
      // Every interface in this file has its own UnsubscribeEventSink, each sent under its own
      // interface name. Calling it on one proxy affects only the interface that proxy names.
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "UnsubscribeEventSink");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      request.Clear();
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion
{
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for CoFlexBadging in the schema.
  /// </summary>
  public partial class CoFlexBadging
  {
    /// <summary>
    /// Creates a Proxy instance of FlexBadging.
    /// </summary>
    public static IFlexBadging Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      // The factory returns the interface type, so callers can swap the proxy for another
      // IFlexBadging implementation. The constructors taking an override interface name have no
      // factory overload here.
      return new FlexBadging_Proxy(aMessage, aClientChannel);
    }
    
    /// <summary>
    /// Creates a Proxy instance of FlexBadging.
    /// </summary>
    public static IFlexBadging Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new FlexBadging_Proxy(aRemoteService);
    }
    
    /// <summary>
    /// Creates a Proxy instance of FlexBadging.
    /// </summary>
    public static IFlexBadging Create(System.Uri aUri) {
      return new FlexBadging_Proxy(aUri);
    }

    /// <summary>
    /// Creates a Proxy instance of FlexBadging.
    /// </summary>
    public static IFlexBadging Create(string aUrl) {
      return new FlexBadging_Proxy(aUrl);
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion
{
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for FlexBioscrypt_Proxy in the schema.
  /// </summary>
  public partial class FlexBioscrypt_Proxy : RemObjects.SDK.Proxy, IFlexBioscrypt {
    /// <summary>
    /// Blocking client proxy for the FlexBioscrypt interface. It follows the same request,
    /// dispatch, read and clear order as the other proxies in this file.
    /// </summary>
    public FlexBioscrypt_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {}
    
    public FlexBioscrypt_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {}

    public FlexBioscrypt_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {}
    
    public FlexBioscrypt_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {}

    public FlexBioscrypt_Proxy(Uri aUri) : base(aUri)
    {}

    public FlexBioscrypt_Proxy(string aUrl) : base(aUrl)
    {}

      /// <summary>
      /// Returns the interface name that is used when sending a message name together with the interface name.
      /// </summary>
      [CLSCompliant(false)]
      protected override string __GetInterfaceName() {
        return "FlexBioscrypt";
      }

    /// <summary>
    /// There are no comments for Enroll in the schema.
    /// </summary>
    public virtual BioscryptResult Enroll(int finger) {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "Enroll");
      // finger is sent as an Int32 exactly as given. No range check happens on this side.
      request.WriteInt32("finger", finger);
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      // The BioscryptResult struct is read with the Default streaming format, matching the struct
      // writes in the badging calls.
      var __result = (BioscryptResult)((BioscryptResult)(request.Read("Result", typeof(BioscryptResult), RemObjects.SDK.StreamingFormat.Default)));
      request.Clear();
      return __result;
    }

    /// <summary>
    /// There are no comments for UnsubscribeEventSink in the schema.
    /// </summary>
    public virtual void UnsubscribeEventSink() {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "UnsubscribeEventSink");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      request.Clear();
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion
{
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for CoFlexBioscrypt in the schema.
  /// </summary>
  public partial class CoFlexBioscrypt
  {
    /// <summary>
    /// Creates a Proxy instance of FlexBioscrypt.
    /// </summary>
    public static IFlexBioscrypt Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new FlexBioscrypt_Proxy(aMessage, aClientChannel);
    }
    
    /// <summary>
    /// Creates a Proxy instance of FlexBioscrypt.
    /// </summary>
    public static IFlexBioscrypt Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new FlexBioscrypt_Proxy(aRemoteService);
    }
    
    /// <summary>
    /// Creates a Proxy instance of FlexBioscrypt.
    /// </summary>
    public static IFlexBioscrypt Create(System.Uri aUri) {
      return new FlexBioscrypt_Proxy(aUri);
    }

    /// <summary>
    /// Creates a Proxy instance of FlexBioscrypt.
    /// </summary>
    public static IFlexBioscrypt Create(string aUrl) {
      return new FlexBioscrypt_Proxy(aUrl);
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion
{
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for FlexHandkey2_Proxy in the schema.
  /// </summary>
  public partial class FlexHandkey2_Proxy : RemObjects.SDK.Proxy, IFlexHandkey2 {
    /// <summary>
    /// Blocking client proxy for the FlexHandkey2 interface. Its Enroll takes no arguments, unlike
    /// the FlexBioscrypt one.
    /// </summary>
    public FlexHandkey2_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {}
    
    public FlexHandkey2_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {}

    public FlexHandkey2_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {}
    
    public FlexHandkey2_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {}

    public FlexHandkey2_Proxy(Uri aUri) : base(aUri)
    {}

    public FlexHandkey2_Proxy(string aUrl) : base(aUrl)
    {}

      /// <summary>
      /// Returns the interface name that is used when sending a message name together with the interface name.
      /// </summary>
      [CLSCompliant(false)]
      protected override string __GetInterfaceName() {
        return "FlexHandkey2";
      }

    /// <summary>
    /// There are no comments for Enroll in the schema.
    /// </summary>
    public virtual RemObjects.SDK.Types.Binary Enroll() {
      RemObjects.SDK.IMessage request = __GetMessage();
      // Both FlexBioscrypt and FlexHandkey2 send a message named "Enroll". Only the interface name
      // keeps the two apart on the server.
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "Enroll");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      // The reply is a Binary value rather than a struct. It stays readable only until Clear
      // below.
      var __result = (RemObjects.SDK.Types.Binary)((RemObjects.SDK.Types.Binary)(request.Read("Result", typeof(RemObjects.SDK.Types.Binary), RemObjects.SDK.StreamingFormat.Default)));
      request.Clear();
      return __result;
    }

    /// <summary>
    /// There are no comments for UnsubscribeEventSink in the schema.
    /// </summary>
    public virtual void UnsubscribeEventSink() {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "UnsubscribeEventSink");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      request.Clear();
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion
{
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for CoFlexHandkey2 in the schema.
  /// </summary>
  public partial class CoFlexHandkey2
  {
    /// <summary>
    /// Creates a Proxy instance of FlexHandkey2.
    /// </summary>
    public static IFlexHandkey2 Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new FlexHandkey2_Proxy(aMessage, aClientChannel);
    }
    
    /// <summary>
    /// Creates a Proxy instance of FlexHandkey2.
    /// </summary>
    public static IFlexHandkey2 Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new FlexHandkey2_Proxy(aRemoteService);
    }
    
    /// <summary>
    /// Creates a Proxy instance of FlexHandkey2.
    /// </summary>
    public static IFlexHandkey2 Create(System.Uri aUri) {
      return new FlexHandkey2_Proxy(aUri);
    }

    /// <summary>
    /// Creates a Proxy instance of FlexHandkey2.
    /// </summary>
    public static IFlexHandkey2 Create(string aUrl) {
      return new FlexHandkey2_Proxy(aUrl);
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion
{
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for FlexCompanion_Proxy in the schema.
  /// </summary>
  public partial class FlexCompanion_Proxy : RemObjects.SDK.Proxy, IFlexCompanion {
    /// <summary>
    /// Blocking client proxy for the FlexCompanion interface itself. Its interface name equals the
    /// service name used by all proxies here.
    /// </summary>
    public FlexCompanion_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {}
    
    public FlexCompanion_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {}

    public FlexCompanion_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {}
    
    public FlexCompanion_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {}

    public FlexCompanion_Proxy(Uri aUri) : base(aUri)
    {}

    public FlexCompanion_Proxy(string aUrl) : base(aUrl)
    {}

      /// <summary>
      /// Returns the interface name that is used when sending a message name together with the interface name.
      /// </summary>
      [CLSCompliant(false)]
      protected override string __GetInterfaceName() {
        return "FlexCompanion";
      }

    /// <summary>
    /// There are no comments for Init in the schema.
    /// </summary>
    public virtual bool Init(string url, string apiKey, string user, bool badging) {
      RemObjects.SDK.IMessage request = __GetMessage();
      // The arguments go out in the order url, apiKey, user, badging. All three strings are sent
      // as ANSI strings.
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "Init");
      request.WriteAnsiString("url", url);
      request.WriteAnsiString("apiKey", apiKey);
      request.WriteAnsiString("user", user);
      request.WriteBoolean("badging", badging);
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      // The boolean result is read from the reply before Clear resets the message.
      var __result = request.ReadBoolean("Result");
      request.Clear();
      return __result;
    }

    /// <summary>
    /// There are no comments for Version in the schema.
    /// </summary>
    public virtual string Version() {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "Version");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      // The version string is read as ANSI, the same wire type used for every string in this file.
      var __result = request.ReadAnsiString("Result");
      request.Clear();
      return __result;
    }

    /// <summary>
    /// There are no comments for ShowWindow in the schema.
    /// </summary>
    public virtual void ShowWindow() {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "ShowWindow");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      request.Clear();
    }

    /// <summary>
    /// There are no comments for BadgingStation in the schema.
    /// </summary>
    public virtual void BadgingStation(bool badging) {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "BadgingStation");
      // This sends only the flag. The same flag is also a parameter of Init.
      request.WriteBoolean("badging", badging);
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      request.Clear();
    }

    /// <summary>
    /// There are no comments for Ping in the schema.
    /// </summary>
    public virtual void Ping() {
      RemObjects.SDK.IMessage request = __GetMessage();
      // Ping sends no data and reads nothing. A return without an exception is the only result a
      // caller gets.
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "Ping");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      request.Clear();
    }

    /// <summary>
    /// There are no comments for UnsubscribeEventSink in the schema.
    /// </summary>
    public virtual void UnsubscribeEventSink() {
      RemObjects.SDK.IMessage request = __GetMessage();
      request.InitializeRequestMessage(__ClientChannel,"FlexCompanion", __GetActiveInterfaceName(), "UnsubscribeEventSink");
      request.FinalizeMessage();
      __ClientChannel.Dispatch(request);
      request.Clear();
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion
{
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for CoFlexCompanion in the schema.
  /// </summary>
  public partial class CoFlexCompanion
  {
    /// <summary>
    /// Creates a Proxy instance of FlexCompanion.
    /// </summary>
    public static IFlexCompanion Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) {
      return new FlexCompanion_Proxy(aMessage, aClientChannel);
    }
    
    /// <summary>
    /// Creates a Proxy instance of FlexCompanion.
    /// </summary>
    public static IFlexCompanion Create(RemObjects.SDK.IRemoteService aRemoteService) {
      return new FlexCompanion_Proxy(aRemoteService);
    }
    
    /// <summary>
    /// Creates a Proxy instance of FlexCompanion.
    /// </summary>
    public static IFlexCompanion Create(System.Uri aUri) {
      return new FlexCompanion_Proxy(aUri);
    }

    /// <summary>
    /// Creates a Proxy instance of FlexCompanion.
    /// </summary>
    public static IFlexCompanion Create(string aUrl) {
      return new FlexCompanion_Proxy(aUrl);
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion {
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for FlexBadging_AsyncProxy in the schema.
  /// </summary>
  public partial class FlexBadging_AsyncProxy : RemObjects.SDK.AsyncProxy, IFlexBadging_Async {
    
    /// <summary>
    /// Asynchronous proxy for FlexBadging, offering a Begin/End pair and a Task wrapper per
    /// operation. Begin builds and sends the request. End reads the reply from the message held by
    /// the IAsyncResult and clears it.
    /// </summary>
    public FlexBadging_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {}
    
    public FlexBadging_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {}

    public FlexBadging_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {}
    
    public FlexBadging_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {}

    public FlexBadging_AsyncProxy(Uri aUri) : base(aUri)
    {}

    public FlexBadging_AsyncProxy(string aUrl) : base(aUrl)
    {}

    /// <summary>
    /// Returns the interface name that is used when sending a message name together with the interface name.
    /// </summary>
    [CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "FlexBadging";
    }

    /// <summary>
    /// Creates IAsyncResult instance for PreviewBadge in the schema.
    /// </summary>
    public virtual IAsyncResult BeginPreviewBadge(string apiKey, string serviceUrl, string templateName, bool scaled, DNAPerson person, DNACredential credential, DNACompanyInfo company, AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage request = this.__GetMessage();
      // The service, interface and message names must stay the same as in FlexBadging_Proxy, since
      // both talk to the same server operation.
      request.InitializeRequestMessage(__ClientChannel, "FlexCompanion", __GetActiveInterfaceName(), "PreviewBadge");
      request.WriteAnsiString("apiKey", apiKey);
      request.WriteAnsiString("serviceUrl", serviceUrl);
      request.WriteAnsiString("templateName", templateName);
      request.WriteBoolean("scaled", scaled);
      request.@Write("person", person, typeof(DNAPerson), RemObjects.SDK.StreamingFormat.Default);
      request.@Write("credential", credential, typeof(DNACredential), RemObjects.SDK.StreamingFormat.Default);
      request.@Write("company", company, typeof(DNACompanyInfo), RemObjects.SDK.StreamingFormat.Default);
      request.FinalizeMessage();
      // AsyncDispatch returns without waiting for the reply. __Callback and __UserData are handed
      // to the channel unchanged.
      return __ClientChannel.AsyncDispatch(request, __Callback, __UserData);
    }

    /// <summary>
    /// Factors a result instance for PreviewBadge in the schema
    /// </summary>
    public virtual BadgeTemplate EndPreviewBadge(IAsyncResult __AsyncResult) {
      // The cast works only on an IAsyncResult returned by a Begin call of this kind. Any other
      // IAsyncResult throws InvalidCastException here.
      RemObjects.SDK.IMessage request = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      // The reply is read from the message the Begin call sent, not from a fresh one, so End must
      // receive that call's own result.
      var __result = (BadgeTemplate)((BadgeTemplate)(request.Read("Result", typeof(BadgeTemplate), RemObjects.SDK.StreamingFormat.Default)));
      // After Clear the message no longer carries the reply. __result is returned from the copy
      // already taken.
      request.Clear();
      return __result;
    }

    /// <summary>
    /// Factors a task instance for PreviewBadge in the schema
    /// </summary>
    public virtual Task<BadgeTemplate> PreviewBadgeAsync(string apiKey, string serviceUrl, string templateName, bool scaled, DNAPerson person, DNACredential credential, DNACompanyInfo company) {
      // BeginPreviewBadge runs as an argument before FromAsync. The request is therefore written
      // and dispatched on the caller's thread, and an exception while building it is thrown
      // directly instead of faulting the task. The callback and state are null because FromAsync
      // calls EndPreviewBadge itself once the operation completes.
      return Task<BadgeTemplate>.Factory.FromAsync(BeginPreviewBadge(apiKey, serviceUrl, templateName, scaled, person, credential, company, null, null), new Func<IAsyncResult, BadgeTemplate>(EndPreviewBadge));
    }

    /// <summary>
    /// Creates IAsyncResult instance for PrintBadge in the schema.
    /// </summary>
    public virtual IAsyncResult BeginPrintBadge(string apiKey, string serviceUrl, string templateName, DNAPerson person, DNACredential credential, DNACompanyInfo company, bool incrementIssueCode, int minIssueCode, int maxIssueCode, AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage request = this.__GetMessage();
      request.InitializeRequestMessage(__ClientChannel, "FlexCompanion", __GetActiveInterfaceName(), "PrintBadge");
      request.WriteAnsiString("apiKey", apiKey);
      request.WriteAnsiString("serviceUrl", serviceUrl);
      request.WriteAnsiString("templateName", templateName);
      request.@Write("person", person, typeof(DNAPerson), RemObjects.SDK.StreamingFormat.Default);
      request.@Write("credential", credential, typeof(DNACredential), RemObjects.SDK.StreamingFormat.Default);
      request.@Write("company", company, typeof(DNACompanyInfo), RemObjects.SDK.StreamingFormat.Default);
      request.WriteBoolean("incrementIssueCode", incrementIssueCode);
      request.WriteInt32("minIssueCode", minIssueCode);
      request.WriteInt32("maxIssueCode", maxIssueCode);
      request.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(request, __Callback, __UserData);
    }

    /// <summary>
    /// Factors a result instance for PrintBadge in the schema
    /// </summary>
    public virtual void EndPrintBadge(IAsyncResult __AsyncResult) {
      // There is no result to read, but End is still where the reply message gets cleared.
      RemObjects.SDK.IMessage request = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      request.Clear();
    }

    /// <summary>
    /// Factors a task instance for PrintBadge in the schema
    /// </summary>
    public virtual Task PrintBadgeAsync(string apiKey, string serviceUrl, string templateName, DNAPerson person, DNACredential credential, DNACompanyInfo company, bool incrementIssueCode, int minIssueCode, int maxIssueCode) {
      // As with PreviewBadgeAsync, the request goes out before the Task is returned. EndPrintBadge
      // runs on completion only to clear the message.
      return Task.Factory.FromAsync(BeginPrintBadge(apiKey, serviceUrl, templateName, person, credential, company, incrementIssueCode, minIssueCode, maxIssueCode, null, null), new  Action<IAsyncResult>(EndPrintBadge));
    }

    /// <summary>
    /// Creates IAsyncResult instance for Printers in the schema.
    /// </summary>
    public virtual IAsyncResult BeginPrinters(AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage request = this.__GetMessage();
      request.InitializeRequestMessage(__ClientChannel, "FlexCompanion", __GetActiveInterfaceName(), "Printers");
      request.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(request, __Callback, __UserData);
    }

    /// <summary>
    /// Factors a result instance for Printers in the schema
    /// </summary>
    public virtual string[] EndPrinters(IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage request = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      // This must use the same Native streaming format as the blocking Printers call.
      var __result = (string[])((string[])(request.Read("Result", typeof(string[]), RemObjects.SDK.StreamingFormat.Native)));
      request.Clear();
      return __result;
    }

    /// <summary>
    /// Factors a task instance for Printers in the schema
    /// </summary>
    public virtual Task<string[]> PrintersAsync() {
      // Printers takes no arguments, so only the null callback and state are passed to Begin.
      return Task<string[]>.Factory.FromAsync(BeginPrinters(null, null), new Func<IAsyncResult, string[]>(EndPrinters));
    }

    /// <summary>
    /// Creates IAsyncResult instance for ShowPrinterDialog in the schema.
    /// </summary>
    public virtual IAsyncResult BeginShowPrinterDialog(AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage request = this.__GetMessage();
      request.InitializeRequestMessage(__ClientChannel, "FlexCompanion", __GetActiveInterfaceName(), "ShowPrinterDialog");
      request.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(request, __Callback, __UserData);
    }

    /// <summary>
    /// Factors a result instance for ShowPrinterDialog in the schema
    /// </summary>
    public virtual string EndShowPrinterDialog(IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage request = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      var __result = request.ReadAnsiString("Result");
      request.Clear();
      return __result;
    }

    /// <summary>
    /// Factors a task instance for ShowPrinterDialog in the schema
    /// </summary>
    public virtual Task<string> ShowPrinterDialogAsync() {
      return Task<string>.Factory.FromAsync(BeginShowPrinterDialog(null, null), new Func<IAsyncResult, string>(EndShowPrinterDialog));
    }

    /// <summary>
    /// Creates IAsyncResult instance for UnsubscribeEventSink in the schema.
    /// </summary>
    public virtual IAsyncResult BeginUnsubscribeEventSink(AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage request = this.__GetMessage();
      request.InitializeRequestMessage(__ClientChannel, "FlexCompanion", __GetActiveInterfaceName(), "UnsubscribeEventSink");
      request.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(request, __Callback, __UserData);
    }

    /// <summary>
    /// Factors a result instance for UnsubscribeEventSink in the schema
    /// </summary>
    public virtual void EndUnsubscribeEventSink(IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage request = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      request.Clear();
    }

    /// <summary>
    /// Factors a task instance for UnsubscribeEventSink in the schema
    /// </summary>
    public virtual Task UnsubscribeEventSinkAsync() {
      return Task.Factory.FromAsync(BeginUnsubscribeEventSink(null, null), new  Action<IAsyncResult>(EndUnsubscribeEventSink));
    }
  }
}
namespace PrilaRio.dnaFusion.Flex.Companion {
  using System;
  using System.Threading.Tasks;

  /// <summary>
  /// There are no comments for FlexBioscrypt_AsyncProxy in the schema.
  /// </summary>
  public partial class FlexBioscrypt_AsyncProxy : RemObjects.SDK.AsyncProxy, IFlexBioscrypt_Async {
    
    /// <summary>
    /// Asynchronous proxy for FlexBioscrypt, with the same Begin, End and Task pattern as
    /// FlexBadging_AsyncProxy.
    /// </summary>
    public FlexBioscrypt_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {}
    
    public FlexBioscrypt_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {}

    public FlexBioscrypt_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {}
    
    public FlexBioscrypt_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {}

    public FlexBioscrypt_AsyncProxy(Uri aUri) : base(aUri)
    {}

    public FlexBioscrypt_AsyncProxy(string aUrl) : base(aUrl)
    {}

    /// <summary>
    /// Returns the interface name that is used when sending a message name together with the interface name.
    /// </summary>
    [CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "FlexBioscrypt";
    }

    /// <summary>
    /// Creates IAsyncResult instance for Enroll in the schema.
    /// </summary>
    public virtual IAsyncResult BeginEnroll(int finger, AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage request = this.__GetMessage();
      request.InitializeRequestMessage(__ClientChannel, "FlexCompanion", __GetActiveInterfaceName(), "Enroll");
      // finger is written before FinalizeMessage and sent unchanged as an Int32.
      request.WriteInt32("finger", finger);
      request.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(request, __Callback, __UserData);
    }

    /// <summary>
    /// Factors a result instance for Enroll in the schema
    /// </summary>
    public virtual BioscryptResult EndEnroll(IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage request = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      var __result = (BioscryptResult)((BioscryptResult)(request.Read("Result", typeof(BioscryptResult), RemObjects.SDK.StreamingFormat.Default)));
      request.Clear();
      return __result;
    }

    /// <summary>
    /// Factors a task instance for Enroll in the schema
    /// </summary>
    public virtual Task<BioscryptResult> EnrollAsync(int finger) {
      // The finger value is bound when BeginEnroll runs, before FromAsync is called. Changing the
      // caller's variable afterwards has no effect on the request.
      return Task<BioscryptResult>.Factory.FromAsync(BeginEnroll(finger, null, null), new Func<IAsyncResult, BioscryptResult>(EndEnroll));
    }

    /// <summary>
    /// Creates IAsyncResult instance for UnsubscribeEventSink in the schema.
    /// </summary>
    public virtual IAsyncResult BeginUnsubscribeEventSink(AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage request = this.__GetMessage();
      request.InitializeRequestMessage(__ClientChannel, "FlexCompanion", __GetActiveInterfaceName(), "UnsubscribeEventSink");
      request.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(request, __Callback, __UserData);
    }

    /// <summary>
    /// Factors a result instance for UnsubscribeEventSink in the schema
    /// </summary>
    public virtual void EndUnsubscribeEventSink(IAsyncResult __AsyncResult) {
      // Casting here needs the IAsyncResult from BeginUnsubscribeEventSink on this proxy kind. The
      // message is only cleared, since the operation returns nothing.
      RemObjects.SDK.IMessage request = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      request.Clear();
    }

    /// <summary>
    /// Factors a task instance for UnsubscribeEventSink in the schema
    /// </summary>
    public virtual Task UnsubscribeEventSinkAsync() {
      return Task.Factory.FromAsync(BeginUnsubscribeEventSink(null, null), new  Action<IAsyncResult>(EndUnsubscribeEventSink));
    }
  }
}
