/*
 * Exposes a set of remote reporting queries over XML-RPC, each in three forms: a blocking call, a
 * Begin/End pair, and a Task-returning overload that takes an APIKey. The blocking and Begin
 * methods pack their arguments, in declared order, into an object array and hand it with the local
 * method name to the inherited Invoke or BeginInvoke. The End methods pass the IAsyncResult to
 * EndInvoke<T> to get the typed reply. Each Task overload calls the matching Begin method with
 * apiKey.ToString() and a callback that settles a TaskCompletionSource with a result, a
 * cancellation or an exception. Most list queries have a Count query taking the same filters
 * without the two window ints.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Shared;
using FlexAPI;
using Ext.Async;
using System.Threading.Tasks;
using Ext.XmlRpc;


namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// Derives from FlexV1_Base, which supplies Invoke, BeginInvoke and EndInvoke. This class adds
    /// only two constants and call wrappers, with no instance fields, so all of a request's data
    /// arrives through method arguments.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Exclude = true)]	// Exclude the class and all its members from being obfuscated
    public class FlexV1_InfoReady : FlexV1_Base
    {
        /// <summary>
        /// A const is copied at build time into every assembly that reads it, so a caller compiled
        /// against an earlier copy of this class keeps its own value until it is rebuilt.
        /// </summary>
        [System.NonSerialized]
        public const string FlexVersion = "1.27";
        /// <summary>
        /// Holds the same text as the enclosing namespace. Being a const literal, it does not
        /// follow a namespace rename and has to be edited alongside it.
        /// </summary>
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

/// <summary>
/// Empty body: construction runs only the parameterless constructor of FlexV1_Base. Whatever the
/// client needs before its first call is set up by that constructor or by the caller afterwards.
/// </summary>
public FlexV1_InfoReady()
        {
        }

/// <summary>
/// Blocking form: the calling thread waits for the reply. The attribute carries the remote name,
/// which is the class name, a dot and the method name, while the string passed to Invoke below is
/// the bare local method name; keep both in step when renaming either.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.CredentialTraceHistory")]
public virtual DNATraceHistory[] CredentialTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 credentialId , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents )
{
 // XML-RPC parameters are positional, so the array order is the request order. Swapping startDate
 // and stopDate, or the two filter flags, compiles cleanly yet sends different values. The cast
 // throws InvalidCastException if the decoded reply is not a DNATraceHistory[].
 return (DNATraceHistory[])Invoke(this, "CredentialTraceHistory", new object[]{apiKey, skip, take, credentialId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents });
}
/// <summary>
/// Non-blocking form of the same request: returns an IAsyncResult at once and hands __Callback,
/// __UserData and __CancellationToken unchanged to BeginInvoke. A default token is
/// CancellationToken.None, which can never be signalled.
/// </summary>
public virtual System.IAsyncResult BeginCredentialTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 credentialId , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
// BeginInvoke takes the method name first and the client object third, the reverse of Invoke's
// first two arguments. Its array must match the blocking overload position for position so that
// both forms send the same request.
return BeginInvoke("CredentialTraceHistory", new object[] {apiKey, skip, take, credentialId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
/// <summary>
/// Completes a call started by BeginCredentialTraceHistory; pass the IAsyncResult that Begin
/// returned or that its callback received. Under the Begin/End pattern, errors from the request are
/// thrown here rather than from Begin.
/// </summary>
public virtual DNATraceHistory[] EndCredentialTraceHistory(System.IAsyncResult asyncResult)
{
 // The generic EndInvoke supplies the element type, so no cast appears here as it does in the
 // blocking form.
 return EndInvoke<DNATraceHistory[]>(asyncResult);
}
/// <summary>
/// Count companion of CredentialTraceHistory: the same credential, date range and flags, without
/// skip and take. If skip and take act as offset and size, a count of 250 with take 100 means three
/// list calls, with skip 0, 100 and 200.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.CredentialTraceHistoryCount")]
public virtual System.Int32 CredentialTraceHistoryCount( String apiKey , System.Int32 credentialId , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents )
{
 // Invoke returns object, so the reply is unboxed here. A value that is not a boxed Int32, such as
 // a boxed long, throws InvalidCastException instead of converting.
 return (System.Int32)Invoke(this, "CredentialTraceHistoryCount", new object[]{apiKey, credentialId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents });
}
/// <summary>
/// Begin form of the count. Its callback receives the IAsyncResult that
/// EndCredentialTraceHistoryCount needs.
/// </summary>
public virtual System.IAsyncResult BeginCredentialTraceHistoryCount( String apiKey , System.Int32 credentialId , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("CredentialTraceHistoryCount", new object[] {apiKey, credentialId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndCredentialTraceHistoryCount(System.IAsyncResult asyncResult)
{
 // Yields the single integer decoded from the finished call.
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Door-scoped trace history: site, controller and door together locate the door, and accessOnly is
/// an extra flag that the credential and personnel queries lack. The request carries eleven
/// positional values.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.DoorTraceHistory")]
public virtual DNATraceHistory[] DoorTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 site , System.Int32 controller , System.Int32 door , DateTime startDate , DateTime stopDate , System.Boolean accessOnly , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents )
{
 // site, controller and door are three plain ints sent in that order, so the compiler cannot catch
 // a transposition. The count, Begin and Task forms use the same order.
 return (DNATraceHistory[])Invoke(this, "DoorTraceHistory", new object[]{apiKey, skip, take, site, controller, door, startDate, stopDate, accessOnly, filterInAccessGrantedEvents, filterInAccessDeniedEvents });
}
public virtual System.IAsyncResult BeginDoorTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 site , System.Int32 controller , System.Int32 door , DateTime startDate , DateTime stopDate , System.Boolean accessOnly , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
// Same eleven values in the same order as DoorTraceHistory, followed by the callback, state and
// token for BeginInvoke.
return BeginInvoke("DoorTraceHistory", new object[] {apiKey, skip, take, site, controller, door, startDate, stopDate, accessOnly, filterInAccessGrantedEvents, filterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
/// <summary>
/// Returns the door trace rows once the request started by BeginDoorTraceHistory has finished.
/// </summary>
public virtual DNATraceHistory[] EndDoorTraceHistory(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNATraceHistory[]>(asyncResult);
}
/// <summary>
/// Count partner of DoorTraceHistory, taking every filter including accessOnly but not skip and
/// take. Change the two argument lists together so that a count and its list query are built from
/// the same filters.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.DoorTraceHistoryCount")]
public virtual System.Int32 DoorTraceHistoryCount( String apiKey , System.Int32 site , System.Int32 controller , System.Int32 door , DateTime startDate , DateTime stopDate , System.Boolean accessOnly , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents )
{
 // Nine values: the eleven of the door query minus skip and take.
 return (System.Int32)Invoke(this, "DoorTraceHistoryCount", new object[]{apiKey, site, controller, door, startDate, stopDate, accessOnly, filterInAccessGrantedEvents, filterInAccessDeniedEvents });
}
public virtual System.IAsyncResult BeginDoorTraceHistoryCount( String apiKey , System.Int32 site , System.Int32 controller , System.Int32 door , DateTime startDate , DateTime stopDate , System.Boolean accessOnly , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
// Begin form of the door count, with the same nine values ahead of the async arguments.
return BeginInvoke("DoorTraceHistoryCount", new object[] {apiKey, site, controller, door, startDate, stopDate, accessOnly, filterInAccessGrantedEvents, filterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndDoorTraceHistoryCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// XmlRpcEnumMapping(EnumMapping.String) makes the library send hardwareType as the enum member's
/// name rather than its number, so renaming a DNAHardwareType member changes the text the server
/// receives.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.HardwareTraceHistory")]
[XmlRpcEnumMapping(EnumMapping.String)]
public virtual DNATraceHistory[] HardwareTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , DNAHardwareType hardwareType , System.Int32 site , System.Int32 controller , System.Int32 subController , System.Int32 point , DateTime startDate , DateTime stopDate )
{
 // Hardware queries take hardwareType, site, controller, subController and point instead of the
 // grant and deny flags, and they have no accessOnly flag.
 return (DNATraceHistory[])Invoke(this, "HardwareTraceHistory", new object[]{apiKey, skip, take, hardwareType, site, controller, subController, point, startDate, stopDate });
}
public virtual System.IAsyncResult BeginHardwareTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , DNAHardwareType hardwareType , System.Int32 site , System.Int32 controller , System.Int32 subController , System.Int32 point , DateTime startDate , DateTime stopDate , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
// hardwareType sits in the fourth position and is boxed as a DNAHardwareType, not as an int.
return BeginInvoke("HardwareTraceHistory", new object[] {apiKey, skip, take, hardwareType, site, controller, subController, point, startDate, stopDate }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNATraceHistory[] EndHardwareTraceHistory(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNATraceHistory[]>(asyncResult);
}
/// <summary>
/// Carries the same enum mapping as HardwareTraceHistory. The library's default mapping sends enums
/// as numbers, so dropping the attribute from only one of the pair would make the count and the
/// list encode hardwareType differently.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.HardwareTraceHistoryCount")]
[XmlRpcEnumMapping(EnumMapping.String)]
public virtual System.Int32 HardwareTraceHistoryCount( String apiKey , DNAHardwareType hardwareType , System.Int32 site , System.Int32 controller , System.Int32 subController , System.Int32 point , DateTime startDate , DateTime stopDate )
{
 // Eight values: the hardware query minus skip and take.
 return (System.Int32)Invoke(this, "HardwareTraceHistoryCount", new object[]{apiKey, hardwareType, site, controller, subController, point, startDate, stopDate });
}
public virtual System.IAsyncResult BeginHardwareTraceHistoryCount( String apiKey , DNAHardwareType hardwareType , System.Int32 site , System.Int32 controller , System.Int32 subController , System.Int32 point , DateTime startDate , DateTime stopDate , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("HardwareTraceHistoryCount", new object[] {apiKey, hardwareType, site, controller, subController, point, startDate, stopDate }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndHardwareTraceHistoryCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Lists DNAHasAccessTo rows for a user together with one of that user's credentials. userId comes
/// before credentialId in the request.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.HasAccessToByCredential")]
public virtual DNAHasAccessTo[] HasAccessToByCredential( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 userId , System.Int32 credentialId )
{
 return (DNAHasAccessTo[])Invoke(this, "HasAccessToByCredential", new object[]{apiKey, skip, take, userId, credentialId });
}
public virtual System.IAsyncResult BeginHasAccessToByCredential( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 userId , System.Int32 credentialId , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
// Same five values as the blocking form: the key, the two window ints, then userId and
// credentialId.
return BeginInvoke("HasAccessToByCredential", new object[] {apiKey, skip, take, userId, credentialId }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNAHasAccessTo[] EndHasAccessToByCredential(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNAHasAccessTo[]>(asyncResult);
}
/// <summary>
/// Count partner of HasAccessToByCredential, using the same userId and credentialId.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.HasAccessToByCredentialCount")]
public virtual System.Int32 HasAccessToByCredentialCount( String apiKey , System.Int32 userId , System.Int32 credentialId )
{
 return (System.Int32)Invoke(this, "HasAccessToByCredentialCount", new object[]{apiKey, userId, credentialId });
}
public virtual System.IAsyncResult BeginHasAccessToByCredentialCount( String apiKey , System.Int32 userId , System.Int32 credentialId , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("HasAccessToByCredentialCount", new object[] {apiKey, userId, credentialId }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndHasAccessToByCredentialCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Like HasAccessToByCredential but keyed on userId alone.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.HasAccessToByPersonnel")]
public virtual DNAHasAccessTo[] HasAccessToByPersonnel( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 userId )
{
 return (DNAHasAccessTo[])Invoke(this, "HasAccessToByPersonnel", new object[]{apiKey, skip, take, userId });
}
public virtual System.IAsyncResult BeginHasAccessToByPersonnel( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 userId , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("HasAccessToByPersonnel", new object[] {apiKey, skip, take, userId }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNAHasAccessTo[] EndHasAccessToByPersonnel(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNAHasAccessTo[]>(asyncResult);
}
/// <summary>
/// The smallest request in the class: only the key and userId.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.HasAccessToByPersonnelCount")]
public virtual System.Int32 HasAccessToByPersonnelCount( String apiKey , System.Int32 userId )
{
 return (System.Int32)Invoke(this, "HasAccessToByPersonnelCount", new object[]{apiKey, userId });
}
public virtual System.IAsyncResult BeginHasAccessToByPersonnelCount( String apiKey , System.Int32 userId , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("HasAccessToByPersonnelCount", new object[] {apiKey, userId }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndHasAccessToByPersonnelCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Returns DNALastUsed rows for one personnelGroup, windowed by skip and take.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.LastUsed")]
public virtual DNALastUsed[] LastUsed( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 personnelGroup )
{
 return (DNALastUsed[])Invoke(this, "LastUsed", new object[]{apiKey, skip, take, personnelGroup });
}
public virtual System.IAsyncResult BeginLastUsed( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 personnelGroup , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("LastUsed", new object[] {apiKey, skip, take, personnelGroup }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNALastUsed[] EndLastUsed(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNALastUsed[]>(asyncResult);
}
/// <summary>
/// Count for LastUsed; personnelGroup is its only filter.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.LastUsedCount")]
public virtual System.Int32 LastUsedCount( String apiKey , System.Int32 personnelGroup )
{
 return (System.Int32)Invoke(this, "LastUsedCount", new object[]{apiKey, personnelGroup });
}
public virtual System.IAsyncResult BeginLastUsedCount( String apiKey , System.Int32 personnelGroup , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("LastUsedCount", new object[] {apiKey, personnelGroup }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndLastUsedCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Identifies the credential by a card number string instead of the integer credentialId used by
/// CredentialTraceHistory. The string is sent exactly as given; no trimming or padding is applied
/// here.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.LegacyCredentialTraceHistory")]
public virtual DNATraceHistory[] LegacyCredentialTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , String cardNumber , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents )
{
 // XML-RPC's dateTime.iso8601 type has no time-zone field, so the Kind of startDate and stopDate
 // (Utc or Local) does not reach the server. Both sides must agree on the zone.
 return (DNATraceHistory[])Invoke(this, "LegacyCredentialTraceHistory", new object[]{apiKey, skip, take, cardNumber, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents });
}
public virtual System.IAsyncResult BeginLegacyCredentialTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , String cardNumber , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("LegacyCredentialTraceHistory", new object[] {apiKey, skip, take, cardNumber, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNATraceHistory[] EndLegacyCredentialTraceHistory(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNATraceHistory[]>(asyncResult);
}
/// <summary>
/// Count partner of LegacyCredentialTraceHistory, using the same card number, range and flags.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.LegacyCredentialTraceHistoryCount")]
public virtual System.Int32 LegacyCredentialTraceHistoryCount( String apiKey , String cardNumber , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents )
{
 return (System.Int32)Invoke(this, "LegacyCredentialTraceHistoryCount", new object[]{apiKey, cardNumber, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents });
}
public virtual System.IAsyncResult BeginLegacyCredentialTraceHistoryCount( String apiKey , String cardNumber , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("LegacyCredentialTraceHistoryCount", new object[] {apiKey, cardNumber, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndLegacyCredentialTraceHistoryCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Non-use query: one eventDateTime instead of a start/stop range, three array filters and
/// onlyActiveCards. packedAddresses is 64-bit, while the base XML-RPC specification defines only
/// 32-bit integers, so its values depend on a wider integer type being accepted.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.NonUse")]
public virtual DNANonUse[] NonUse( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 personnelGroup , DateTime eventDateTime , System.Int32[] personnelTypes , System.Int32[] cardTypes , System.Int64[] packedAddresses , System.Boolean onlyActiveCards )
{
 // Nine values. Each of the three arrays is placed as a single reference, not spread, so it takes
 // one position.
 return (DNANonUse[])Invoke(this, "NonUse", new object[]{apiKey, skip, take, personnelGroup, eventDateTime, personnelTypes, cardTypes, packedAddresses, onlyActiveCards });
}
public virtual System.IAsyncResult BeginNonUse( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 personnelGroup , DateTime eventDateTime , System.Int32[] personnelTypes , System.Int32[] cardTypes , System.Int64[] packedAddresses , System.Boolean onlyActiveCards , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("NonUse", new object[] {apiKey, skip, take, personnelGroup, eventDateTime, personnelTypes, cardTypes, packedAddresses, onlyActiveCards }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNANonUse[] EndNonUse(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNANonUse[]>(asyncResult);
}
/// <summary>
/// Count partner of NonUse, with the same seven filters.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.NonUseCount")]
public virtual System.Int32 NonUseCount( String apiKey , System.Int32 personnelGroup , DateTime eventDateTime , System.Int32[] personnelTypes , System.Int32[] cardTypes , System.Int64[] packedAddresses , System.Boolean onlyActiveCards )
{
 return (System.Int32)Invoke(this, "NonUseCount", new object[]{apiKey, personnelGroup, eventDateTime, personnelTypes, cardTypes, packedAddresses, onlyActiveCards });
}
public virtual System.IAsyncResult BeginNonUseCount( String apiKey , System.Int32 personnelGroup , DateTime eventDateTime , System.Int32[] personnelTypes , System.Int32[] cardTypes , System.Int64[] packedAddresses , System.Boolean onlyActiveCards , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("NonUseCount", new object[] {apiKey, personnelGroup, eventDateTime, personnelTypes, cardTypes, packedAddresses, onlyActiveCards }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndNonUseCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Trace history for one user, with the same shape as CredentialTraceHistory and userId in the
/// credential's place.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.PersonnelTraceHistory")]
public virtual DNATraceHistory[] PersonnelTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 userId , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents )
{
 return (DNATraceHistory[])Invoke(this, "PersonnelTraceHistory", new object[]{apiKey, skip, take, userId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents });
}
public virtual System.IAsyncResult BeginPersonnelTraceHistory( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 userId , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("PersonnelTraceHistory", new object[] {apiKey, skip, take, userId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNATraceHistory[] EndPersonnelTraceHistory(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNATraceHistory[]>(asyncResult);
}
/// <summary>
/// Count partner of PersonnelTraceHistory.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.PersonnelTraceHistoryCount")]
public virtual System.Int32 PersonnelTraceHistoryCount( String apiKey , System.Int32 userId , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents )
{
 return (System.Int32)Invoke(this, "PersonnelTraceHistoryCount", new object[]{apiKey, userId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents });
}
public virtual System.IAsyncResult BeginPersonnelTraceHistoryCount( String apiKey , System.Int32 userId , DateTime startDate , DateTime stopDate , System.Boolean filterInAccessGrantedEvents , System.Boolean filterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("PersonnelTraceHistoryCount", new object[] {apiKey, userId, startDate, stopDate, filterInAccessGrantedEvents, filterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndPersonnelTraceHistoryCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Door trace history with pageSize and pageIndex in the positions where DoorTraceHistory has skip
/// and take. The remote side reads them by position, so it decides how they are interpreted.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.TraceHistoryByDoor")]
public virtual DNATraceHistory[] TraceHistoryByDoor( String apiKey , System.Int32 pageSize , System.Int32 pageIndex , System.Int32 site , System.Int32 controller , System.Int32 door , DateTime startDate , DateTime stopDate , System.Boolean accessOnly , System.Boolean FilterInAccessGrantedEvents , System.Boolean FilterInAccessDeniedEvents )
{
 // The flags here are spelled FilterInAccessGrantedEvents and FilterInAccessDeniedEvents.
 // Parameter names never reach the wire; only positions do.
 return (DNATraceHistory[])Invoke(this, "TraceHistoryByDoor", new object[]{apiKey, pageSize, pageIndex, site, controller, door, startDate, stopDate, accessOnly, FilterInAccessGrantedEvents, FilterInAccessDeniedEvents });
}
public virtual System.IAsyncResult BeginTraceHistoryByDoor( String apiKey , System.Int32 pageSize , System.Int32 pageIndex , System.Int32 site , System.Int32 controller , System.Int32 door , DateTime startDate , DateTime stopDate , System.Boolean accessOnly , System.Boolean FilterInAccessGrantedEvents , System.Boolean FilterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("TraceHistoryByDoor", new object[] {apiKey, pageSize, pageIndex, site, controller, door, startDate, stopDate, accessOnly, FilterInAccessGrantedEvents, FilterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNATraceHistory[] EndTraceHistoryByDoor(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNATraceHistory[]>(asyncResult);
}
/// <summary>
/// Returns DNAAssaTraceHistory rather than DNATraceHistory and locates the door by a single id
/// instead of site, controller and door. It takes no access filters.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.TraceHistoryByAssaDoor")]
public virtual DNAAssaTraceHistory[] TraceHistoryByAssaDoor( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 id , DateTime startDate , DateTime stopDate )
{
 return (DNAAssaTraceHistory[])Invoke(this, "TraceHistoryByAssaDoor", new object[]{apiKey, skip, take, id, startDate, stopDate });
}
public virtual System.IAsyncResult BeginTraceHistoryByAssaDoor( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 id , DateTime startDate , DateTime stopDate , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("TraceHistoryByAssaDoor", new object[] {apiKey, skip, take, id, startDate, stopDate }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNAAssaTraceHistory[] EndTraceHistoryByAssaDoor(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNAAssaTraceHistory[]>(asyncResult);
}
/// <summary>
/// Count partner of TraceHistoryByAssaDoor: id and the date range.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.TraceHistoryByAssaDoorCount")]
public virtual System.Int32 TraceHistoryByAssaDoorCount( String apiKey , System.Int32 id , DateTime startDate , DateTime stopDate )
{
 return (System.Int32)Invoke(this, "TraceHistoryByAssaDoorCount", new object[]{apiKey, id, startDate, stopDate });
}
public virtual System.IAsyncResult BeginTraceHistoryByAssaDoorCount( String apiKey , System.Int32 id , DateTime startDate , DateTime stopDate , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("TraceHistoryByAssaDoorCount", new object[] {apiKey, id, startDate, stopDate }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndTraceHistoryByAssaDoorCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Per-user trace history with pageSize and pageIndex where PersonnelTraceHistory has skip and
/// take; otherwise the same eight positions.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.TraceHistoryByUserID")]
public virtual DNATraceHistory[] TraceHistoryByUserID( String apiKey , System.Int32 pageSize , System.Int32 pageIndex , System.Int32 userID , DateTime startDate , DateTime stopDate , System.Boolean FilterInAccessGrantedEvents , System.Boolean FilterInAccessDeniedEvents )
{
 return (DNATraceHistory[])Invoke(this, "TraceHistoryByUserID", new object[]{apiKey, pageSize, pageIndex, userID, startDate, stopDate, FilterInAccessGrantedEvents, FilterInAccessDeniedEvents });
}
public virtual System.IAsyncResult BeginTraceHistoryByUserID( String apiKey , System.Int32 pageSize , System.Int32 pageIndex , System.Int32 userID , DateTime startDate , DateTime stopDate , System.Boolean FilterInAccessGrantedEvents , System.Boolean FilterInAccessDeniedEvents , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("TraceHistoryByUserID", new object[] {apiKey, pageSize, pageIndex, userID, startDate, stopDate, FilterInAccessGrantedEvents, FilterInAccessDeniedEvents }, this, __Callback, __UserData, __CancellationToken);
}
public virtual DNATraceHistory[] EndTraceHistoryByUserID(System.IAsyncResult asyncResult)
{
 return EndInvoke<DNATraceHistory[]>(asyncResult);
}
/// <summary>
/// Lists WhoDoesNotHaveAccessToDoor records for the door at site, controller and door. Unlike the
/// trace queries, it has no date range. The element type shares the method's name.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.WhoDoesNotHaveAccessToDoor")]
public virtual WhoDoesNotHaveAccessToDoor[] WhoDoesNotHaveAccessToDoor( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 site , System.Int32 controller , System.Int32 door )
{
 return (WhoDoesNotHaveAccessToDoor[])Invoke(this, "WhoDoesNotHaveAccessToDoor", new object[]{apiKey, skip, take, site, controller, door });
}
public virtual System.IAsyncResult BeginWhoDoesNotHaveAccessToDoor( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 site , System.Int32 controller , System.Int32 door , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("WhoDoesNotHaveAccessToDoor", new object[] {apiKey, skip, take, site, controller, door }, this, __Callback, __UserData, __CancellationToken);
}
public virtual WhoDoesNotHaveAccessToDoor[] EndWhoDoesNotHaveAccessToDoor(System.IAsyncResult asyncResult)
{
 return EndInvoke<WhoDoesNotHaveAccessToDoor[]>(asyncResult);
}
/// <summary>
/// Count partner of WhoDoesNotHaveAccessToDoor.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.WhoDoesNotHaveAccessToDoorCount")]
public virtual System.Int32 WhoDoesNotHaveAccessToDoorCount( String apiKey , System.Int32 site , System.Int32 controller , System.Int32 door )
{
 return (System.Int32)Invoke(this, "WhoDoesNotHaveAccessToDoorCount", new object[]{apiKey, site, controller, door });
}
public virtual System.IAsyncResult BeginWhoDoesNotHaveAccessToDoorCount( String apiKey , System.Int32 site , System.Int32 controller , System.Int32 door , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("WhoDoesNotHaveAccessToDoorCount", new object[] {apiKey, site, controller, door }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndWhoDoesNotHaveAccessToDoorCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Count keyed on the same single id as TraceHistoryByAssaDoor. Its list partner is
/// WhoHasAccessToAssaDoor, further down.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.WhoHasAccessToAssaDoorCount")]
public virtual System.Int32 WhoHasAccessToAssaDoorCount( String apiKey , System.Int32 id )
{
 return (System.Int32)Invoke(this, "WhoHasAccessToAssaDoorCount", new object[]{apiKey, id });
}
public virtual System.IAsyncResult BeginWhoHasAccessToAssaDoorCount( String apiKey , System.Int32 id , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("WhoHasAccessToAssaDoorCount", new object[] {apiKey, id }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndWhoHasAccessToAssaDoorCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}
/// <summary>
/// Same arguments as WhoDoesNotHaveAccessToDoor, returning WhoHasAccessToDoor records.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.WhoHasAccessToDoor")]
public virtual WhoHasAccessToDoor[] WhoHasAccessToDoor( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 site , System.Int32 controller , System.Int32 door )
{
 return (WhoHasAccessToDoor[])Invoke(this, "WhoHasAccessToDoor", new object[]{apiKey, skip, take, site, controller, door });
}
public virtual System.IAsyncResult BeginWhoHasAccessToDoor( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 site , System.Int32 controller , System.Int32 door , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("WhoHasAccessToDoor", new object[] {apiKey, skip, take, site, controller, door }, this, __Callback, __UserData, __CancellationToken);
}
public virtual WhoHasAccessToDoor[] EndWhoHasAccessToDoor(System.IAsyncResult asyncResult)
{
 return EndInvoke<WhoHasAccessToDoor[]>(asyncResult);
}
/// <summary>
/// Returns the same WhoHasAccessToDoor element type as WhoHasAccessToDoor but selects the door by
/// id.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.WhoHasAccessToAssaDoor")]
public virtual WhoHasAccessToDoor[] WhoHasAccessToAssaDoor( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 id )
{
 return (WhoHasAccessToDoor[])Invoke(this, "WhoHasAccessToAssaDoor", new object[]{apiKey, skip, take, id });
}
public virtual System.IAsyncResult BeginWhoHasAccessToAssaDoor( String apiKey , System.Int32 skip , System.Int32 take , System.Int32 id , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("WhoHasAccessToAssaDoor", new object[] {apiKey, skip, take, id }, this, __Callback, __UserData, __CancellationToken);
}
public virtual WhoHasAccessToDoor[] EndWhoHasAccessToAssaDoor(System.IAsyncResult asyncResult)
{
 return EndInvoke<WhoHasAccessToDoor[]>(asyncResult);
}
/// <summary>
/// Count partner of WhoHasAccessToDoor.
/// </summary>
[XmlRpcMethod("FlexV1_InfoReady.WhoHasAccessToDoorCount")]
public virtual System.Int32 WhoHasAccessToDoorCount( String apiKey , System.Int32 site , System.Int32 controller , System.Int32 door )
{
 return (System.Int32)Invoke(this, "WhoHasAccessToDoorCount", new object[]{apiKey, site, controller, door });
}
public virtual System.IAsyncResult BeginWhoHasAccessToDoorCount( String apiKey , System.Int32 site , System.Int32 controller , System.Int32 door , System.AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
{
return BeginInvoke("WhoHasAccessToDoorCount", new object[] {apiKey, site, controller, door }, this, __Callback, __UserData, __CancellationToken);
}
public virtual System.Int32 EndWhoHasAccessToDoorCount(System.IAsyncResult asyncResult)
{
 return EndInvoke<System.Int32>(asyncResult);
}

        /// <summary>
        /// Task overload. Its first parameter is APIKey rather than string, so overload resolution
        /// picks this method over the blocking TraceHistoryByDoor of the same name. It starts the
        /// request and returns a task that completes only when the callback below runs.
        /// </summary>
        public virtual Task<DNATraceHistory[]> TraceHistoryByDoor(

        APIKey apiKey,
        int pageSize,
		int pageIndex, 
        int site, 
        int controller, 
        int door, 
        DateTime startDate, 
        DateTime stopDate, 
        bool accessOnly,
		bool FilterInAccessGrantedEvents, 
        bool FilterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            // The completion source links the callback to the caller. The callback settles it with
            // a result, a cancellation or an exception, and the caller only ever sees its Task.
            var tcs = new TaskCompletionSource<DNATraceHistory[]>();

            

            // apiKey.ToString() is what the server receives as the key. pageSize and pageIndex
            // keep the same positions as in the blocking overload.
            BeginTraceHistoryByDoor(
            apiKey.ToString(), 
            pageSize,
			pageIndex, 
            site, 
            controller, 
            door, 
            startDate, 
            stopDate, 
            accessOnly,
			FilterInAccessGrantedEvents, 
            FilterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    // The whole callback body sits in this try, so a failing cast or End call
                    // reaches the caller through the task rather than being thrown on whichever
                    // thread runs the callback.
                    try
                    {
                        // The cast assumes the callback gets an XmlRpcAsyncResult. If it does not,
                        // the InvalidCastException falls to the catch and faults the task.
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            // An aborted request ends the task as canceled without calling
                            // EndTraceHistoryByDoor. Awaiting the task then throws
                            // TaskCanceledException, and Result throws an AggregateException that
                            // wraps it.
                            tcs.SetCanceled();
                        }
                        else
                        {
                            // SetResult throws InvalidOperationException on a task that has
                            // already completed, so this check skips it when the task is already
                            // settled.
                            if (!tcs.Task.IsCompleted)
                            {
                                // EndTraceHistoryByDoor raises any error from the request, so a
                                // failed call takes the catch path instead of producing a result.
                                tcs.SetResult(EndTraceHistoryByDoor(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        // Stores the exception in the task. Awaiting rethrows it as it is, while
                        // Wait and Result wrap it in an AggregateException.
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            // Returned immediately, normally before the reply arrives. The caller awaits it or
            // attaches a continuation.
            return tcs.Task;
        }
        /// <summary>
        /// Task form of DoorTraceHistory taking skip and take. Apart from the Begin and End methods
        /// it calls, its body follows TraceHistoryByDoor step for step.
        /// </summary>
        public virtual Task<DNATraceHistory[]> DoorTraceHistory(

        APIKey apiKey,
        int skip,
        int take, 
        int site, 
        int controller, 
        int door, 
        DateTime startDate, 
        DateTime stopDate, 
		bool accessOnly,
		bool FilterInAccessGrantedEvents, 
        bool FilterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            // The completion source is created without options, so continuations that do not
            // resume on a captured context can run synchronously on the thread that calls
            // SetResult.
            var tcs = new TaskCompletionSource<DNATraceHistory[]>();

            

            // The eleven arguments go to BeginDoorTraceHistory in the order the blocking form
            // declares, with the key turned into its string form.
            BeginDoorTraceHistory(
            apiKey.ToString(), 
            skip,
			take, 
            site, 
            controller, 
            door, 
            startDate, 
            stopDate, 
		    accessOnly,
			FilterInAccessGrantedEvents,
            FilterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        // The callback never reads __CancellationToken. Only IsAborted on the
                        // result decides whether the task ends as canceled.
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndDoorTraceHistory(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of DoorTraceHistoryCount. Neither it nor DoorTraceHistory touches any field of
        /// this class, so a caller can start both with the same filters and await them together,
        /// for example with Task.WhenAll.
        /// </summary>
        public virtual Task<int> DoorTraceHistoryCount(

        APIKey apiKey,
        int site, 
        int controller, 
        int door, 
        DateTime startDate, 
        DateTime stopDate, 
		bool accessOnly,
		bool FilterInAccessGrantedEvents,
        bool FilterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            // Typed as int because the count reply is a single Int32.
            var tcs = new TaskCompletionSource<int>();

            

            BeginDoorTraceHistoryCount(
            apiKey.ToString(), 
            site, 
            controller, 
            door, 
            startDate, 
            stopDate, 
		    accessOnly,
			FilterInAccessGrantedEvents, 
            FilterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                // The Int32 from EndDoorTraceHistoryCount becomes the task's
                                // result. An aborted request never reaches this line.
                                tcs.SetResult(EndDoorTraceHistoryCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }

        /// <summary>
        /// Task form of TraceHistoryByUserID with pageSize and pageIndex. The flag parameters use
        /// lower-case names here, unlike the blocking overload, which has no effect on the request.
        /// </summary>
        public virtual Task<DNATraceHistory[]> TraceHistoryByUserID(

        APIKey apiKey,
        int pageSize,
		int pageIndex, 
        int userID, 
        DateTime startDate, 
        DateTime stopDate, 
        bool filterInAccessGrantedEvents, 
        bool filterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNATraceHistory[]>();

            

            // pageSize and pageIndex fill the same positions they hold in
            // BeginTraceHistoryByUserID, so here the names match on both sides.
            BeginTraceHistoryByUserID(
            apiKey.ToString(), 
            pageSize,
			pageIndex, 
            userID, 
            startDate, 
            stopDate, 
            filterInAccessGrantedEvents, 
            filterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndTraceHistoryByUserID(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of PersonnelTraceHistory. Its user parameter is named userID while the
        /// blocking form uses userId; the difference has no effect on the request.
        /// </summary>
        public virtual Task<DNATraceHistory[]> PersonnelTraceHistory(

        APIKey apiKey,
        int skip,
        int take,
        int userID, 
        DateTime startDate, 
        DateTime stopDate, 
        bool filterInAccessGrantedEvents, 
        bool filterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNATraceHistory[]>();

            

            // skip and take keep their names through to BeginPersonnelTraceHistory; only the user
            // parameter changes case.
            BeginPersonnelTraceHistory(
            apiKey.ToString(), 
            skip,
			take,
            userID, 
            startDate, 
            stopDate, 
            filterInAccessGrantedEvents, 
            filterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndPersonnelTraceHistory(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);

            // Like every Task overload here, this returns right after the Begin call, and nothing
            // after that call waits for the reply.
            return tcs.Task;
        }
        /// <summary>
        /// Task form of PersonnelTraceHistoryCount.
        /// </summary>
        public virtual Task<int> PersonnelTraceHistoryCount(

        APIKey apiKey,
        int userID, 
        DateTime startDate, 
        DateTime stopDate, 
        bool filterInAccessGrantedEvents, 
        bool filterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            // Six values, in the order of PersonnelTraceHistoryCount: the key, the user, the
            // range, then the granted flag before the denied flag.
            BeginPersonnelTraceHistoryCount(
            apiKey.ToString(), 
            userID, 
            startDate, 
            stopDate, 
            filterInAccessGrantedEvents, 
            filterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndPersonnelTraceHistoryCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of CredentialTraceHistory. credentialId is an int, unlike the string card
        /// number of LegacyCredentialTraceHistory.
        /// </summary>
        public virtual Task<DNATraceHistory[]> CredentialTraceHistory(

        APIKey apiKey,
        int skip,
        int take,
        int credentialId, 
        DateTime startDate, 
        DateTime stopDate, 
        bool filterInAccessGrantedEvents, 
        bool filterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNATraceHistory[]>();

            

            BeginCredentialTraceHistory(
            apiKey.ToString(), 
            skip,
			take,
            credentialId, 
            startDate, 
            stopDate, 
            filterInAccessGrantedEvents, 
            filterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndCredentialTraceHistory(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of CredentialTraceHistoryCount. Awaiting it with CredentialTraceHistory on
        /// identical filters gives a total and one window of rows.
        /// </summary>
        public virtual Task<int> CredentialTraceHistoryCount(

        APIKey apiKey,
        int credentialId, 
        DateTime startDate, 
        DateTime stopDate, 
        bool filterInAccessGrantedEvents,
        bool filterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginCredentialTraceHistoryCount(
            apiKey.ToString(), 
            credentialId, 
            startDate, 
            stopDate, 
            filterInAccessGrantedEvents, 
            filterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndCredentialTraceHistoryCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of LegacyCredentialTraceHistory. cardNumber is passed on without any change.
        /// </summary>
        public virtual Task<DNATraceHistory[]> LegacyCredentialTraceHistory(

        APIKey apiKey,
        int skip,
        int take,
        string cardNumber, 
        DateTime startDate, 
        DateTime stopDate, 
        bool filterInAccessGrantedEvents, 
        bool filterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNATraceHistory[]>();

            

            // The card number is the fourth value, after the key and the two window ints, exactly
            // as in the blocking form.
            BeginLegacyCredentialTraceHistory(
            apiKey.ToString(), 
            skip,
			take,
            cardNumber, 
            startDate, 
            stopDate, 
            filterInAccessGrantedEvents, 
            filterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndLegacyCredentialTraceHistory(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of LegacyCredentialTraceHistoryCount, sending the card number, range and
        /// flags.
        /// </summary>
        public virtual Task<int> LegacyCredentialTraceHistoryCount(

        APIKey apiKey,
        string cardNumber, 
        DateTime startDate, 
        DateTime stopDate, 
        bool filterInAccessGrantedEvents, 
        bool filterInAccessDeniedEvents, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginLegacyCredentialTraceHistoryCount(
            apiKey.ToString(), 
            cardNumber, 
            startDate, 
            stopDate, 
            filterInAccessGrantedEvents, 
            filterInAccessDeniedEvents, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndLegacyCredentialTraceHistoryCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }

        /// <summary>
        /// Task form of HardwareTraceHistory. hardwareType reaches BeginHardwareTraceHistory still
        /// as an enum value, so the library's enum handling, not this method, decides its encoding.
        /// </summary>
        public virtual Task<DNATraceHistory[]> HardwareTraceHistory(

        APIKey apiKey,
        int skip,
        int take,
        DNAHardwareType hardwareType, 
        int site, 
        int controller, 
        int subController, 
        int point, 
        DateTime startDate, 
        DateTime stopDate, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNATraceHistory[]>();

            

            // hardwareType goes fourth, after skip and take and ahead of the four location ints:
            // site, controller, subController and point.
            BeginHardwareTraceHistory(
            apiKey.ToString(), 
            skip,
			take,
            hardwareType, 
            site, 
            controller, 
            subController, 
            point, 
            startDate, 
            stopDate, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndHardwareTraceHistory(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of HardwareTraceHistoryCount, with the same enum and location values minus the
        /// window.
        /// </summary>
        public virtual Task<int> HardwareTraceHistoryCount(

        APIKey apiKey,
        DNAHardwareType hardwareType, 
        int site, 
        int controller, 
        int subController, 
        int point, 
        DateTime startDate, 
        DateTime stopDate, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginHardwareTraceHistoryCount(
            apiKey.ToString(), 
            hardwareType, 
            site, 
            controller, 
            subController, 
            point, 
            startDate, 
            stopDate, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndHardwareTraceHistoryCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of HasAccessToByCredential. Its pageSize and pageIndex fill the skip and take
        /// positions of BeginHasAccessToByCredential, in that order: pageSize 50 and pageIndex 2 go
        /// out as skip 50 and take 2.
        /// </summary>
        public virtual Task<DNAHasAccessTo[]> HasAccessToByCredential(

        APIKey apiKey,
        int pageSize,
		int pageIndex,
        int userId, 
        int credentialId, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNAHasAccessTo[]>();

            

            BeginHasAccessToByCredential(
            apiKey.ToString(), 
            pageSize,
			pageIndex,
            userId, 
            credentialId, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndHasAccessToByCredential(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of HasAccessToByCredentialCount, sending userId and credentialId.
        /// </summary>
        public virtual Task<int> HasAccessToByCredentialCount(

        APIKey apiKey,
        int userId, 
        int credentialId, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginHasAccessToByCredentialCount(
            apiKey.ToString(), 
            userId, 
            credentialId, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndHasAccessToByCredentialCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of HasAccessToByPersonnel. As with HasAccessToByCredential, pageSize fills the
        /// skip position and pageIndex the take position, so pageSize 20 and pageIndex 0 are sent
        /// as skip 20 and take 0.
        /// </summary>
        public virtual Task<DNAHasAccessTo[]> HasAccessToByPersonnel(

        APIKey apiKey,
        int pageSize,
		int pageIndex, 
        int userId, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNAHasAccessTo[]>();

            

            BeginHasAccessToByPersonnel(
            apiKey.ToString(), 
            pageSize,
			pageIndex, 
            userId, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndHasAccessToByPersonnel(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of HasAccessToByPersonnelCount; only the key and userId are sent.
        /// </summary>
        public virtual Task<int> HasAccessToByPersonnelCount(

        APIKey apiKey,
        int userId, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginHasAccessToByPersonnelCount(
            apiKey.ToString(), 
            userId, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndHasAccessToByPersonnelCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of LastUsed. Here the names skip and take match those of BeginLastUsed.
        /// </summary>
        public virtual Task<DNALastUsed[]> LastUsed(

        APIKey apiKey,
        int skip,
		int take,
        int personnelGroup, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNALastUsed[]>();

            

            BeginLastUsed(
            apiKey.ToString(), 
            skip,
			take,
            personnelGroup, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndLastUsed(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of LastUsedCount for one personnelGroup.
        /// </summary>
        public virtual Task<int> LastUsedCount(

        APIKey apiKey,
        int personnelGroup, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginLastUsedCount(
            apiKey.ToString(), 
            personnelGroup, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndLastUsedCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }

        /// <summary>
        /// Task form of NonUse. int[] and long[] are the same types as the System.Int32[] and
        /// System.Int64[] of the blocking form, so the same array references go into BeginNonUse.
        /// </summary>
        public virtual Task<DNANonUse[]> NonUse(

        APIKey apiKey,
	    int skip,
        int take,
        int personnelGroup, 
        DateTime eventDateTime, 
        int[] personnelTypes, 
        int[] cardTypes, 
        long[] packedAddresses, 
        bool onlyActiveCards, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNANonUse[]>();

            

            // All of the trailing filter values, including the three arrays, are forwarded
            // untouched and in declared order.
            BeginNonUse(
            apiKey.ToString(), 
			skip,
            take,
            personnelGroup, 
            eventDateTime, 
            personnelTypes, 
            cardTypes, 
            packedAddresses, 
            onlyActiveCards, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndNonUse(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of NonUseCount, with the same filters as NonUse minus skip and take.
        /// </summary>
        public virtual Task<int> NonUseCount(

        APIKey apiKey,
        int personnelGroup, 
        DateTime eventDateTime, 
        int[] personnelTypes, 
        int[] cardTypes, 
        long[] packedAddresses, 
        bool onlyActiveCards, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginNonUseCount(
            apiKey.ToString(), 
            personnelGroup, 
            eventDateTime, 
            personnelTypes, 
            cardTypes, 
            packedAddresses, 
            onlyActiveCards, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndNonUseCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of WhoHasAccessToDoor. pageSize and pageIndex fill the skip and take positions
        /// in that order, so pageSize 100 and pageIndex 3 go out as skip 100 and take 3.
        /// </summary>
        public virtual Task<WhoHasAccessToDoor[]> WhoHasAccessToDoor(

        APIKey apiKey,
        int pageSize,
        int pageIndex, 
        int site, 
        int controller, 
        int door, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<WhoHasAccessToDoor[]>();

            

            BeginWhoHasAccessToDoor(
            apiKey.ToString(), 
            pageSize,
            pageIndex, 
            site, 
            controller, 
            door, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndWhoHasAccessToDoor(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of WhoHasAccessToDoorCount, sending site, controller and door.
        /// </summary>
        public virtual Task<int> WhoHasAccessToDoorCount(

        APIKey apiKey,
        int site, 
        int controller, 
        int door, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginWhoHasAccessToDoorCount(
            apiKey.ToString(), 
            site, 
            controller, 
            door, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndWhoHasAccessToDoorCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of WhoDoesNotHaveAccessToDoor, with the same placement of pageSize into skip
        /// and pageIndex into take as WhoHasAccessToDoor.
        /// </summary>
        public virtual Task<WhoDoesNotHaveAccessToDoor[]> WhoDoesNotHaveAccessToDoor(

        APIKey apiKey,
        int pageSize,
        int pageIndex, 
        int site, 
        int controller, 
        int door, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<WhoDoesNotHaveAccessToDoor[]>();

            

            BeginWhoDoesNotHaveAccessToDoor(
            apiKey.ToString(), 
            pageSize,
            pageIndex, 
            site, 
            controller, 
            door, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndWhoDoesNotHaveAccessToDoor(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of WhoDoesNotHaveAccessToDoorCount, sending site, controller and door.
        /// </summary>
        public virtual Task<int> WhoDoesNotHaveAccessToDoorCount(

        APIKey apiKey,
        int site, 
        int controller, 
        int door, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginWhoDoesNotHaveAccessToDoorCount(
            apiKey.ToString(), 
            site, 
            controller, 
            door, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndWhoDoesNotHaveAccessToDoorCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of WhoHasAccessToAssaDoor. pageSize and pageIndex land in the skip and take
        /// positions, and id selects the door.
        /// </summary>
        public virtual Task<WhoHasAccessToDoor[]> WhoHasAccessToAssaDoor(

        APIKey apiKey,
        int pageSize,
        int pageIndex, 
		int id, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<WhoHasAccessToDoor[]>();

            

            BeginWhoHasAccessToAssaDoor(
            apiKey.ToString(), 
            pageSize,
            pageIndex, 
			id, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndWhoHasAccessToAssaDoor(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of WhoHasAccessToAssaDoorCount; the key and id are its only values.
        /// </summary>
        public virtual Task<int> WhoHasAccessToAssaDoorCount(

        APIKey apiKey,
		int id, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginWhoHasAccessToAssaDoorCount(
            apiKey.ToString(), 
			id, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndWhoHasAccessToAssaDoorCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }
        /// <summary>
        /// Task form of TraceHistoryByAssaDoorCount, sending id and the date range. No access flags
        /// apply to this group of queries.
        /// </summary>
        public virtual Task<int> TraceHistoryByAssaDoorCount(

        APIKey apiKey,
		int id, 
        DateTime startDate, 
        DateTime stopDate, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<int>();

            

            BeginTraceHistoryByAssaDoorCount(
            apiKey.ToString(), 
			id, 
            startDate, 
            stopDate, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndTraceHistoryByAssaDoorCount(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            return tcs.Task;
        }

        /// <summary>
        /// Task form of TraceHistoryByAssaDoor. Its result element type is DNAAssaTraceHistory, not
        /// the DNATraceHistory of the other trace queries.
        /// </summary>
        public virtual Task<DNAAssaTraceHistory[]> TraceHistoryByAssaDoor(

        APIKey apiKey,
		int skip,
		int take, 
		int id, 
        DateTime startDate, 
        DateTime stopDate, 
        object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
        {

            var tcs = new TaskCompletionSource<DNAAssaTraceHistory[]>();

            

            // Six values: the key, skip, take, id and the two dates, in the order of the blocking
            // form.
            BeginTraceHistoryByAssaDoor(
            apiKey.ToString(), 
			skip,
			take, 
			id, 
            startDate, 
            stopDate, 
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            tcs.SetCanceled();
                        }
                        else
                        {
                            if (!tcs.Task.IsCompleted)
                            {
                                tcs.SetResult(EndTraceHistoryByAssaDoor(lAsyncResult));
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        tcs.SetException(exx);
                    }
                }, __UserData, __CancellationToken);



            // As in every wrapper here, __UserData travels to the Begin call but the callback
            // never reads it, so the returned task is the caller's only handle on the outcome.
            return tcs.Task;
        }
    }
}
