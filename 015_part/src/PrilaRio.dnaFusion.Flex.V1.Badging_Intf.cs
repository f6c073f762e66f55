/*
 * Declares the service contracts of the Flex service library. Server classes implement the
 * synchronous interfaces, which derive from IROService. Each synchronous interface has an _Async
 * twin for callers that offers every operation in two forms: a Begin/End pair and a Task-returning
 * method. FlexInfo, FlexPermissions and FlexV1_Badging derive from the empty AFlexService base.
 * FlexInterop derives from IROService directly, so code that looks for IAFlexService does not
 * match it.
 */
namespace PrilaRio.dnaFusion.Flex.V1.Badging {
    using System;
    
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / AFlexService
    /// </summary>
    public interface IAFlexService : RemObjects.SDK.IROService {
    }
    
    /// <summary>
    /// Empty asynchronous base, paired with IAFlexService so the async interfaces share one root.
    /// </summary>
    public interface IAFlexService_Async : RemObjects.SDK.IROService_Async {
    }
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / FlexInfo
    /// </summary>
    public interface IFlexInfo : IAFlexService {
        
        /// <summary>
        /// Returns the client list in one call; the async twin returns the same array type.
        /// </summary>
        FlexClient[] Clients();
        
        string Version();
    }
    
    public interface IFlexInfo_Async : IAFlexService_Async {
        
        /// <summary>
        /// The callback and user data are handed back through the IAsyncResult. EndClients with
        /// that result yields the array.
        /// </summary>
        System.IAsyncResult BeginClients(System.AsyncCallback __Callback, object __UserData);
        
        FlexClient[] EndClients(System.IAsyncResult __AsyncResult);
        
        System.Threading.Tasks.Task<FlexClient[]> ClientsAsync();
        
        System.IAsyncResult BeginVersion(System.AsyncCallback __Callback, object __UserData);
        
        string EndVersion(System.IAsyncResult __AsyncResult);
        
        System.Threading.Tasks.Task<string> VersionAsync();
    }
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / FlexInterop
    /// </summary>
    public interface IFlexInterop : RemObjects.SDK.IROService {
        
        /// <summary>
        /// Returns nothing. The async forms return a plain Task or an End method with no value, so
        /// callers only learn whether the call completed.
        /// </summary>
        void BroadcastEvent(string apiKey, string data);
    }
    
    public interface IFlexInterop_Async : RemObjects.SDK.IROService_Async {
        
        System.IAsyncResult BeginBroadcastEvent(string apiKey, string data, System.AsyncCallback __Callback, object __UserData);
        
        void EndBroadcastEvent(System.IAsyncResult __AsyncResult);
        
        System.Threading.Tasks.Task BroadcastEventAsync(string apiKey, string data);
    }
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / FlexPermissions
    /// </summary>
    public interface IFlexPermissions : IAFlexService {
        
        /// <summary>
        /// Both permission queries take only the API key and return operation names as string
        /// arrays.
        /// </summary>
        string[] CanInvoke(string apiKey);
        
        string[] CanNotInvoke(string apiKey);
    }
    
    public interface IFlexPermissions_Async : IAFlexService_Async {
        
        System.IAsyncResult BeginCanInvoke(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        string[] EndCanInvoke(System.IAsyncResult __AsyncResult);
        
        System.Threading.Tasks.Task<string[]> CanInvokeAsync(string apiKey);
        
        System.IAsyncResult BeginCanNotInvoke(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        string[] EndCanNotInvoke(System.IAsyncResult __AsyncResult);
        
        System.Threading.Tasks.Task<string[]> CanNotInvokeAsync(string apiKey);
    }
    
    /// <summary>
    /// PrilaRio.dnaFusion.Flex.V1.Badging / Flex / FlexV1_Badging
    /// The service (FlexV1_Badging.cs) serves AvailableTemplates and TemplatePackage; 
    /// LastModified is on the proxies only.
    /// </summary>
    public interface IFlexV1_Badging : IAFlexService {
        
        /// <summary>
        /// Lists template names for an API key. TemplatePackage then takes one of these names to
        /// fetch its content.
        /// </summary>
        string[] AvailableTemplates(string apiKey);
        
        /// <summary>
        /// Returns the package as an SDK Binary. The server invoker disposes that Binary after
        /// streaming it.
        /// </summary>
        RemObjects.SDK.Types.Binary TemplatePackage(string apiKey, string templateName);
    }
    
    public interface IFlexV1_Badging_Async : IAFlexService_Async {
        
        System.IAsyncResult BeginAvailableTemplates(string apiKey, System.AsyncCallback __Callback, object __UserData);
        
        string[] EndAvailableTemplates(System.IAsyncResult __AsyncResult);
        
        System.Threading.Tasks.Task<string[]> AvailableTemplatesAsync(string apiKey);
        
        /// <summary>
        /// Takes the same key and template name as TemplatePackage. EndLastModified returns a
        /// DateTime.
        /// </summary>
        System.IAsyncResult BeginLastModified(string apiKey, string templateName, System.AsyncCallback __Callback, object __UserData);
        
        System.DateTime EndLastModified(System.IAsyncResult __AsyncResult);
        
        System.Threading.Tasks.Task<System.DateTime> LastModifiedAsync(string apiKey, string templateName);
        
        System.IAsyncResult BeginTemplatePackage(string apiKey, string templateName, System.AsyncCallback __Callback, object __UserData);
        
        RemObjects.SDK.Types.Binary EndTemplatePackage(System.IAsyncResult __AsyncResult);
        
        System.Threading.Tasks.Task<RemObjects.SDK.Types.Binary> TemplatePackageAsync(string apiKey, string templateName);
    }
}
