using System.Reflection;
using PrilaRio.dnaFusion.Flex;
using PrilaRio.dnaFusion.Flex.V1;
using System;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Allows retrieval of the current hardware and configuration state from the dnaFusion system.
	/// </summary>
	[Obfuscation(Exclude=true)]	
	public class FlexV1_HardwareStatus : PrilaRio.dnaFusion.Flex.V1.FlexV1_Base
	{
		/// <summary>
		/// These are compile-time copies of the same values as the other classes in this namespace.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.23";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// Retrieves the current connected to state of the specified sites.
		/// </summary>
		/// <param name="apiKey">API key associated with the session.</param>
		/// <param name="ASites">The list of sites for which the connected to state is required.</param>
		[XmlRpcMethod("FlexV1_HardwareStatus.ConnectedToSites")]
		public virtual bool[] ConnectedToSites(String apiKey, int[] ASites)
		{
			// The reply is cast to bool[], so a reply of any other shape throws
			// InvalidCastException here rather than later.
			return (bool[]) Invoke(this, "ConnectedToSites", new object[]{apiKey, ASites});
		}

		/// <summary>
		/// Retrieves the current connected to state of the specified sites.
		/// </summary>
		public virtual IAsyncResult BeginConnectedToSites(String apiKey, int[] ASites, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("ConnectedToSites", new object[]{apiKey, ASites}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual bool[] EndConnectedToSites(IAsyncResult asyncResult)
		{
			return (bool[]) EndInvoke<bool[]>(asyncResult);
		}
		/// <summary>
		/// Retrieves the current set of alarms that are registered within the system.
		/// </summary>
		/// <param name="apiKey">API key associated with the session.</param>
		/// <remarks>
		/// <para>An alarm is an acknowledgement only event registered with the dnaFusion system, acknowledgment can only occur
		/// inside the dnaFusion system and may occur on any client anywhere.</para>
		/// </remarks>
		/// <returns>A list of alarms that have not been acknowledged as of the time of the query.</returns>
		[XmlRpcMethod("FlexV1_HardwareStatus.CurrentAlarms")]
		public virtual DNAFusionAlarm[] CurrentAlarms(String apiKey)
		{
			// The list reflects only the alarms that are unacknowledged at the time of the query.
			// Acknowledgement happens inside dnaFusion, possibly on another client, so poll again
			// to see changes.
			return (DNAFusionAlarm[]) Invoke(this, "CurrentAlarms", new object[]{apiKey});
		}

		/// <summary>
		/// Retrieves the current set of alarms that are registered within the system.
		/// </summary>
		public virtual IAsyncResult BeginCurrentAlarms(String apiKey, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("CurrentAlarms", new object[]{apiKey}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual DNAFusionAlarm[] EndCurrentAlarms(IAsyncResult asyncResult)
		{
			return (DNAFusionAlarm[]) EndInvoke<DNAFusionAlarm[]>(asyncResult);
		}
		/// <summary>
		/// Retrieves the current status of the entire system.
		/// </summary>
		/// <param name="apiKey">API key associated with the session.</param>
		/// <remarks>
		/// <para>Status represents the raw status reported back from the field hardware. See alarms for events that
		/// can be 'cleared' and ready for re-use after they have been seen and acknowledged.</para>
		/// </remarks>
		/// <returns>A list representing the status of all hardware in the system, one entry per hardware item.</returns>
		[XmlRpcMethod("FlexV1_HardwareStatus.RetrieveStatus")]
		public virtual DNAStatus[] RetrieveStatus(String apiKey, long[] AHardware)
		{
			// AHardware selects the hardware types to report. The LastUpdateTime in the result is
			// the value to feed into RetrieveUpdatedStatus next.
			return (DNAStatus[]) Invoke(this, "RetrieveStatus", new object[]{apiKey, AHardware});
		}

		/// <summary>
		/// Retrieves the current status of the entire system.
		/// </summary>
		public virtual IAsyncResult BeginRetrieveStatus(String apiKey, long[] AHardware, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("RetrieveStatus", new object[]{apiKey, AHardware}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual DNAStatus[] EndRetrieveStatus(IAsyncResult asyncResult)
		{

			return (DNAStatus[]) EndInvoke<DNAStatus[]>(asyncResult);
		}
		/// <summary>
		/// Retrieves a list of hardware status representing all of the hardware that has changed since the time
		/// specified in ALastUpdate.
		/// </summary>
		/// <remarks>
		/// <para>This is an optimized version of the <see cref="RetrieveStatus"/> method that allows only changes
		/// that have occurred since a certain time. The time given as ALastUpdate should be set to the LastUpdateTime of
		/// a result from a previous <see cref="RetrieveStatus"/> or <see cref="RetrieveUpdatedStatus"/> call.</para>
		/// </remarks>
		/// <param name="apiKey">API key associated with the session.</param>
		/// <param name="AHardware">List of hardware types to retrieve updates for.</param>
		/// <param name="ALastUpdate">The last updated time of previously retrieved hardware status.</param>
		/// <returns>A list of hardware that has updated since the time specified in ALastUpdate, and the values of that status.</returns>
		[XmlRpcMethod("FlexV1_HardwareStatus.RetrieveUpdatedStatus")]
		public virtual DNAStatus[] RetrieveUpdatedStatus(String apiKey, long[] AHardware, System.DateTime ALastUpdate)
		{
			// Pass the LastUpdateTime from the previous result unchanged rather than a local clock
			// reading. A client clock that differs from the server's can skip or repeat changes.
			// XML-RPC dateTime values carry no time zone, so DateTime.Kind is not preserved across
			// the call.
			return (DNAStatus[]) Invoke(this, "RetrieveUpdatedStatus", new object[]{apiKey, AHardware, ALastUpdate});
		}

		/// <summary>
		/// Retrieves a list of hardware status representing all of the hardware that has changed since the time
		/// specified in ALastUpdate.
		/// </summary>
		public virtual IAsyncResult BeginRetrieveUpdatedStatus(String apiKey, long[] AHardware, System.DateTime ALastUpdate, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("RetrieveUpdatedStatus", new object[]{apiKey, AHardware, ALastUpdate}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual DNAStatus[] EndRetrieveUpdatedStatus(IAsyncResult asyncResult)
		{
			return (DNAStatus[]) EndInvoke<DNAStatus[]>(asyncResult);
		}
		public FlexV1_HardwareStatus()
		{
		}
	}
}
