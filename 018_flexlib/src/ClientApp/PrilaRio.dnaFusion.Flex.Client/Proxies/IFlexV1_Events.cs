/*
 * Declares the client contract for the server's FlexV1_Events XML-RPC methods, once as blocking
 * calls and once as Begin/End pairs that name the same remote methods. The calls cover adding and
 * reading event descriptions and groups, fetching events with Get, and Subscribe and Unsubscribe.
 * As in the DNAFusion proxies, apiKey leads every call, and transport settings come through
 * IXmlRpcProxy.
 */
using PrilaRio.dnaFusion.Flex.Common;
using System;

namespace PrilaRio.dnaFusion.Flex.V1
{
	[System.Reflection.Obfuscation(Exclude=true)]
	public interface IFlexV1_Events : IFlexV1_Base, IAFlexService, CookComputing.XmlRpc.IXmlRpcProxy
	{

		/// <summary>
		/// Returns the Int32 the server sends back. The four booleans are positional, so swapping
		/// log and display still compiles but sends them swapped. groupIndex is a plain number with
		/// no type tie to AddEventGroup's result.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_Events.AddEventDescription")]
		Int32 AddEventDescription(string apiKey, string description, Int32 groupIndex, Boolean log, Boolean display, Boolean returnToNormal, Boolean isAlarm, Int32 priority);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_Events.AddEventGroup")]
		Int32 AddEventGroup(string apiKey, string name, Int32 icon);

		/// <summary>
		/// sinceId and maxId are Int64, beyond standard XML-RPC's 32-bit int. filter is sent as an
		/// array of DNAEventFilter values, and the reply is decoded into a DNAFusionEvent array.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_Events.Get")]
		PrilaRio.dnaFusion.Flex.V1.DNAFusionEvent [] Get(string apiKey, Int64 sinceId, Int64 maxId, Int32 count, PrilaRio.dnaFusion.Flex.V1.DNAEventFilter [] filter);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_Events.PredefinedDispatches")]
		PrilaRio.dnaFusion.Flex.V1.TypeRecord [] PredefinedDispatches(string apiKey);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_Events.RetrieveEventDescriptions")]
		PrilaRio.dnaFusion.Flex.V1.DNAEventDescription [] RetrieveEventDescriptions(string apiKey);

		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_Events.RetrieveEventGroups")]
		PrilaRio.dnaFusion.Flex.V1.TypeRecord [] RetrieveEventGroups(string apiKey);

		/// <summary>
		/// The only Events method with an enum parameter, and so the only one carrying the mapping
		/// attribute; SubscribeTo goes by member name, and serviceUrl is passed through as a
		/// string.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_Events.Subscribe")]
		[CookComputing.XmlRpc.XmlRpcEnumMappingAttribute(CookComputing.XmlRpc.EnumMapping.String)]
		void Subscribe(string apiKey, string serviceUrl, PrilaRio.dnaFusion.Flex.V1.SubscribeTo subscribeTo);

		/// <summary>
		/// Sends only the key, with no URL or SubscribeTo value.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethod("FlexV1_Events.Unsubscribe")]
		void Unsubscribe(string apiKey);

	}

	/// <summary>
	/// Async twin: each End must receive the IAsyncResult from its own Begin, and it returns the
	/// same type as the sync method.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude=true)]
	public interface IFlexV1_Events_Async : IFlexV1_Base_Async, IAFlexService_Async, CookComputing.XmlRpc.IXmlRpcProxy
	{

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_Events.AddEventDescription")]
		IAsyncResult BeginAddEventDescription(string apiKey, string description, Int32 groupIndex, Boolean log, Boolean display, Boolean returnToNormal, Boolean isAlarm, Int32 priority, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		Int32 EndAddEventDescription(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_Events.AddEventGroup")]
		IAsyncResult BeginAddEventGroup(string apiKey, string name, Int32 icon, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		Int32 EndAddEventGroup(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_Events.Get")]
		IAsyncResult BeginGet(string apiKey, Int64 sinceId, Int64 maxId, Int32 count, PrilaRio.dnaFusion.Flex.V1.DNAEventFilter [] filter, AsyncCallback __Callback, object __UserData);

		/// <summary>
		/// The event array becomes available here; calling EndGet before the reply arrives blocks
		/// until it does.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnd]
		PrilaRio.dnaFusion.Flex.V1.DNAFusionEvent [] EndGet(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_Events.PredefinedDispatches")]
		IAsyncResult BeginPredefinedDispatches(string apiKey, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		PrilaRio.dnaFusion.Flex.V1.TypeRecord [] EndPredefinedDispatches(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_Events.RetrieveEventDescriptions")]
		IAsyncResult BeginRetrieveEventDescriptions(string apiKey, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		PrilaRio.dnaFusion.Flex.V1.DNAEventDescription [] EndRetrieveEventDescriptions(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_Events.RetrieveEventGroups")]
		IAsyncResult BeginRetrieveEventGroups(string apiKey, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		PrilaRio.dnaFusion.Flex.V1.TypeRecord [] EndRetrieveEventGroups(IAsyncResult __AsyncResult);

		/// <summary>
		/// Written as XmlRpcEnumMapping rather than XmlRpcEnumMappingAttribute; C# treats both as
		/// the same attribute, so SubscribeTo still goes by name.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_Events.Subscribe")]
		[CookComputing.XmlRpc.XmlRpcEnumMapping(CookComputing.XmlRpc.EnumMapping.String)]
		IAsyncResult BeginSubscribe(string apiKey, string serviceUrl, PrilaRio.dnaFusion.Flex.V1.SubscribeTo subscribeTo, AsyncCallback __Callback, object __UserData);

		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndSubscribe(IAsyncResult __AsyncResult);

		[CookComputing.XmlRpc.XmlRpcBeginAttribute("FlexV1_Events.Unsubscribe")]
		IAsyncResult BeginUnsubscribe(string apiKey, AsyncCallback __Callback, object __UserData);

		/// <summary>
		/// Completes BeginUnsubscribe, returns nothing, and surfaces any fault as an exception.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcEnd]
		void EndUnsubscribe(IAsyncResult __AsyncResult);

	}

}
