namespace PrilaRio.dnaFusion.Flex.Companion {
  using System;
  using RemObjects.SDK;
  using RemObjects.SDK.Server;
  using RemObjects.SDK.Types;
  using System.Threading.Tasks;
  using RemObjects.SDK.Server.ClassFactories;

  /// <summary>
  /// Client side of FlexHandkey2. Each call is a Begin/End pair plus a Task wrapper. The names
  /// written here must match the ones the server's invoker reads and answers with.
  /// </summary>
  public class FlexHandkey2_AsyncProxy : AsyncProxy, IFlexHandkey2_Async {
    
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
    
    [CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      // Must equal the Name in the server's ServiceAttribute. Constructors that take
      // aOverrideInterfaceName can replace it on the wire.
      return "FlexHandkey2";
    }
    
    public virtual IAsyncResult BeginEnroll(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      // The method name must match the server's Invoke_Enroll, which answers with
      // "EnrollResponse".
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "Enroll");
      __Message.FinalizeMessage();
      // Returns at once. The reply is only read in EndEnroll, which needs the IAsyncResult
      // returned here.
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual Binary EndEnroll(IAsyncResult __AsyncResult) {
      IMessage __Message;
      Binary Result;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Reads "Result" as Binary, the name and type the server writes. The two must change
      // together.
      Result = ((Binary)(__Message.Read("Result", typeof(Binary), StreamingFormat.Default)));
      // Clears the message only after the result has been read out of it.
      __Message.Clear();
      return Result;
    }

    public virtual Task<Binary> EnrollAsync()     {
      // BeginEnroll runs as this line runs, so the request is sent when EnrollAsync is called, not
      // when the task is awaited.
      return Task<Binary>.Factory.FromAsync(BeginEnroll(null, null), EndEnroll);
    }

    
    public virtual IAsyncResult BeginUnsubscribeEventSink(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "UnsubscribeEventSink");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads nothing, but still clears the message the call used.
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
  /// Client side of FlexCompanion. It uses the same Begin/End/Task pattern, with names matching the
  /// server's FlexCompanion_Invoker.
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
    
    [CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      return "FlexCompanion";
    }
    
    public virtual IAsyncResult BeginInit(string url, string apiKey, string user, bool badging, AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "Init");
      // Names, order and ANSI string encoding must stay in step with Invoke_Init's reads (url,
      // apiKey, user, badging).
      __Message.WriteAnsiString("url", url);
      __Message.WriteAnsiString("apiKey", apiKey);
      __Message.WriteAnsiString("user", user);
      __Message.WriteBoolean("badging", badging);
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual bool EndInit(IAsyncResult __AsyncResult) {
      IMessage __Message;
      bool Result;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // Init's answer is a single boolean "Result".
      Result = __Message.ReadBoolean("Result");
      __Message.Clear();
      return Result;
    }

    public virtual Task<bool> InitAsync(string url, string apiKey, string user, bool badging)     {
      // The request goes out as soon as InitAsync is called.
      return Task<bool>.Factory.FromAsync(BeginInit(url, apiKey, user, badging, null, null), EndInit);
    }
    
    public virtual IAsyncResult BeginVersion(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "Version");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual string EndVersion(IAsyncResult __AsyncResult) {
      IMessage __Message;
      string Result;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      // The version comes back as an ANSI string, matching the server's WriteAnsiString.
      Result = __Message.ReadAnsiString("Result");
      __Message.Clear();
      return Result;
    }

    public virtual Task<string> VersionAsync()     {
      return Task<string>.Factory.FromAsync(BeginVersion(null, null), EndVersion);
    }
    
    public virtual IAsyncResult BeginShowWindow(AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "ShowWindow");
      __Message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__Message, __Callback, __UserData);
    }
    
    public virtual void EndShowWindow(IAsyncResult __AsyncResult) {
      IMessage __Message;
      __Message = ((IClientAsyncResult)(__AsyncResult)).Message;
      __Message.Clear();
    }

    public virtual Task ShowWindowAsync()     {
      return Task.Factory.FromAsync(BeginShowWindow(null, null), EndShowWindow);
    }
    
    public virtual IAsyncResult BeginBadgingStation(bool badging, AsyncCallback __Callback, object __UserData) {
      IMessage __Message;
      __Message = this.__GetMessage();
      __Message.InitializeRequestMessage(__ClientChannel, "FlexCompanion", this.__GetActiveInterfaceName(), "BadgingStation");
      // Written under the same name, "badging", that Invoke_BadgingStation reads.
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
  
}
