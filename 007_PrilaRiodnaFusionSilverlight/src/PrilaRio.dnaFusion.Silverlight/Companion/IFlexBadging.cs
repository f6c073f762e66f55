/*
 * Describes the remote badging service that the client calls. IFlexBadging offers blocking calls,
 * and IFlexBadging_Async offers the same five operations in two further forms. The first is a
 * Begin method that takes a callback and user state and returns an IAsyncResult, which must then
 * be passed to the matching End method to get the result. The second is a Task-returning method
 * that can be awaited.
 */
using System;
using System.Runtime;
using System.Threading.Tasks;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.IO;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;
namespace PrilaRio.dnaFusion.Flex.Companion {
  public interface IFlexBadging : RemObjects.SDK.IROService {
    /// <summary>
    /// Takes the same person, credential and company data as PrintBadge plus a scaled flag, and
    /// returns a BadgeTemplate instead of printing.
    /// </summary>
    PrilaRio.dnaFusion.Flex.Companion.BadgeTemplate PreviewBadge(string apiKey, string serviceUrl, string templateName, bool scaled, PrilaRio.dnaFusion.Flex.Companion.DNAPerson person, PrilaRio.dnaFusion.Flex.Companion.DNACredential credential, PrilaRio.dnaFusion.Flex.Companion.DNACompanyInfo company);
    /// <summary>
    /// The issue-code flag and the minimum and maximum bounds go to the remote side as given; this
    /// contract itself puts no check on them.
    /// </summary>
    void PrintBadge(string apiKey, string serviceUrl, string templateName, PrilaRio.dnaFusion.Flex.Companion.DNAPerson person, PrilaRio.dnaFusion.Flex.Companion.DNACredential credential, PrilaRio.dnaFusion.Flex.Companion.DNACompanyInfo company, bool incrementIssueCode, int minIssueCode, int maxIssueCode);
    string[] Printers();
    string ShowPrinterDialog();
    /// <summary>
    /// Ends this client's subscription to badging events; each companion service interface here
    /// declares the same call.
    /// </summary>
    void UnsubscribeEventSink();
  }
  public interface IFlexBadging_Async : RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    System.IAsyncResult BeginPreviewBadge(string apiKey, string serviceUrl, string templateName, bool scaled, PrilaRio.dnaFusion.Flex.Companion.DNAPerson person, PrilaRio.dnaFusion.Flex.Companion.DNACredential credential, PrilaRio.dnaFusion.Flex.Companion.DNACompanyInfo company, System.AsyncCallback __Callback, object __UserData);
    /// <summary>
    /// Must receive the IAsyncResult returned by BeginPreviewBadge; the BadgeTemplate comes back
    /// here, not from the Begin call.
    /// </summary>
    PrilaRio.dnaFusion.Flex.Companion.BadgeTemplate EndPreviewBadge(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<PrilaRio.dnaFusion.Flex.Companion.BadgeTemplate> PreviewBadgeAsync(string apiKey, string serviceUrl, string templateName, bool scaled, PrilaRio.dnaFusion.Flex.Companion.DNAPerson person, PrilaRio.dnaFusion.Flex.Companion.DNACredential credential, PrilaRio.dnaFusion.Flex.Companion.DNACompanyInfo company);
    System.IAsyncResult BeginPrintBadge(string apiKey, string serviceUrl, string templateName, PrilaRio.dnaFusion.Flex.Companion.DNAPerson person, PrilaRio.dnaFusion.Flex.Companion.DNACredential credential, PrilaRio.dnaFusion.Flex.Companion.DNACompanyInfo company, bool incrementIssueCode, int minIssueCode, int maxIssueCode, System.AsyncCallback __Callback, object __UserData);
    void EndPrintBadge(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task PrintBadgeAsync(string apiKey, string serviceUrl, string templateName, PrilaRio.dnaFusion.Flex.Companion.DNAPerson person, PrilaRio.dnaFusion.Flex.Companion.DNACredential credential, PrilaRio.dnaFusion.Flex.Companion.DNACompanyInfo company, bool incrementIssueCode, int minIssueCode, int maxIssueCode);
    System.IAsyncResult BeginPrinters(System.AsyncCallback __Callback, object __UserData);
    string[] EndPrinters(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string[]> PrintersAsync();
    System.IAsyncResult BeginShowPrinterDialog(System.AsyncCallback __Callback, object __UserData);
    string EndShowPrinterDialog(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task<string> ShowPrinterDialogAsync();
    System.IAsyncResult BeginUnsubscribeEventSink(System.AsyncCallback __Callback, object __UserData);
    void EndUnsubscribeEventSink(System.IAsyncResult __AsyncResult);
    System.Threading.Tasks.Task UnsubscribeEventSinkAsync();
  }
}
