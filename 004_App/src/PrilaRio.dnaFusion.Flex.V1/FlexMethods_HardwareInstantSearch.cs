using System.Reflection;
using PrilaRio.dnaFusion.Flex;
using PrilaRio.dnaFusion.Flex.V1;
using System;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Word searches over doors and time schedules. The AutoComplete methods return matching names,
	/// and the others return one page of full records.
	/// </summary>
	[Obfuscation(Exclude=true)]	
	public class FlexV1_HardwareInstantSearch : PrilaRio.dnaFusion.Flex.V1.FlexV1_Base
	{
		/// <summary>
		/// These are compile-time copies of the same values as the other classes in this namespace.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.23";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// This function is similar to DoorsAutoComplete() but returns a list of the DNADoor record. The Total
		/// value will contain the total number of doors that adhere to the string criteria, not just those passed
		/// back with this response.
		/// </summary>
		/// <param name="apiKey">The assigned API Key</param>
		/// <param name="criteria">A criteria to search. This value will be searched with both the word(s) and the but with terminating asterisk.</param>
		/// <param name="pageIndex">The zero-based page index that should be retrieved. Use zero for the only or first page.</param>
		/// <param name="pageSize">The number of door records to include in this request.</param>
		/// <returns>A list of DNADoor records for the requested page.</returns>
		[XmlRpcMethod("FlexV1_HardwareInstantSearch.Doors")]
		public virtual DNADoor[] Doors(String apiKey, String criteria, Int32 pageIndex, Int32 pageSize)
		{
			// pageIndex is zero-based, so with pageSize 25, pageIndex 2 asks for matches 50
			// through 74. Words are split on single spaces and may match in any order, and the
			// last word is also matched as a prefix, so "Front Do" can match "Front Door East".
			return (DNADoor[]) Invoke(this, "Doors", new object[]{apiKey, criteria, pageIndex, pageSize});
		}

		/// <summary>
		/// This function is similar to DoorsAutoComplete() but returns a list of the DNADoor record. The Total
		/// value will contain the total number of doors that adhere to the string criteria, not just those passed
		/// back with this response.
		/// </summary>
		public virtual IAsyncResult BeginDoors(String apiKey, String criteria, Int32 pageIndex, Int32 pageSize, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			// The name string reuses the synchronous method's XmlRpcMethod name, and the argument
			// order must stay the same as in Doors.
			return BeginInvoke("Doors", new object[]{apiKey, criteria, pageIndex, pageSize}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual DNADoor[] EndDoors(IAsyncResult asyncResult)
		{
			return (DNADoor[]) EndInvoke<DNADoor[]>(asyncResult);
		}
		/// <summary>
		/// An auto-complete method that searchs doors that contain all of the words in the string, and with a final wildcard after the
		/// last word.
		/// </summary>
		/// <remarks>
		/// <para>The method will separate words by a single space and search for doors that contain all of the supplied
		/// words in any order. Any other character is considered part of a word including symbols, special characters,
		/// and any numbers. The criteria associated with the last word is also searched with a wildcard postfix. The
		/// wildcard is not required by the caller.</para>
		/// </remarks>
		/// <param name="apiKey">The assigned API Key</param>
		/// <param name="criteria">Search criteria that should decribe the doors to find. If an asterisk is not given
		/// automatically an asterisk is appended to the search criteria to allow for an instant search.</param>
		/// <returns>List, possibly empty of doors that contain the search criteria.</returns>
		[XmlRpcMethod("FlexV1_HardwareInstantSearch.DoorsAutoComplete")]
		public virtual String[] DoorsAutoComplete(String apiKey, String criteria)
		{
			// The caller need not add the trailing asterisk, because the remote side appends it
			// when it is missing. An empty result means no door matched.
			return (String[]) Invoke(this, "DoorsAutoComplete", new object[]{apiKey, criteria});
		}

		/// <summary>
		/// An auto-complete method that searchs doors that contain all of the words in the string, and with a final wildcard after the
		/// last word.
		/// </summary>
		public virtual IAsyncResult BeginDoorsAutoComplete(String apiKey, String criteria, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("DoorsAutoComplete", new object[]{apiKey, criteria}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual String[] EndDoorsAutoComplete(IAsyncResult asyncResult)
		{
			return (String[]) EndInvoke<String[]>(asyncResult);
		}
		/// <summary>
		/// This function is similar to TimeSchedulesAutoComplete() but returns a list of the DNATimeSchedule record. The Total
		/// value will contain the total number of time schedules that adhere to the string criteria, not just those passed
		/// back with this response.
		/// </summary>
		/// <param name="apiKey">The assigned API Key</param>
		/// <param name="criteria">A criteria to search. This value will be searched with both the word(s) and the but with terminating asterisk.</param>
		/// <param name="pageIndex">The zero-based page index that should be retrieved. Use zero for the only or first page.</param>
		/// <param name="pageSize">The number of time schedule records to include in this request.</param>
		/// <returns>A list of DNATimeSchedule records for the requested page.</returns>
		[XmlRpcMethod("FlexV1_HardwareInstantSearch.TimeSchedules")]
		public virtual DNATimeSchedule[] TimeSchedules(String apiKey, String criteria, Int32 pageIndex, Int32 pageSize)
		{
			// Paging works as in Doors: for example, pageSize 10 with pageIndex 0 asks for the
			// first ten matching schedules.
			return (DNATimeSchedule[]) Invoke(this, "TimeSchedules", new object[]{apiKey, criteria, pageIndex, pageSize});
		}

		/// <summary>
		/// This function is similar to TimeSchedulesAutoComplete() but returns a list of the DNATimeSchedule record. The Total
		/// value will contain the total number of time schedules that adhere to the string criteria, not just those passed
		/// back with this response.
		/// </summary>
		public virtual IAsyncResult BeginTimeSchedules(String apiKey, String criteria, Int32 pageIndex, Int32 pageSize, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("TimeSchedules", new object[]{apiKey, criteria, pageIndex, pageSize}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual DNATimeSchedule[] EndTimeSchedules(IAsyncResult asyncResult)
		{
			return (DNATimeSchedule[]) EndInvoke<DNATimeSchedule[]>(asyncResult);
		}
		/// <summary>
		/// An auto-complete method that searchs time schedules that contain all of the words in the string, and with a final wildcard after the
		/// last word.
		/// </summary>
		/// <remarks>
		/// <para>The method will separate words by a single space and search for schedules that contain all of the supplied
		/// words in any order. Any other character is considered part of a word including symbols, special characters,
		/// and any numbers. The criteria associated with the last word is also searched with a wildcard postfix. The
		/// wildcard is not required by the caller.</para>
		/// </remarks>
		/// <param name="apiKey">The assigned API Key</param>
		/// <param name="criteria">Search criteria that should decribe the time schedules to find. If an asterisk is not given
		/// automatically an asterisk is appended to the search criteria to allow for an instant search.</param>
		/// <returns>List, possibly empty of time schedules that contain the search criteria.</returns>
		[XmlRpcMethod("FlexV1_HardwareInstantSearch.TimeSchedulesAutoComplete")]
		public virtual String[] TimeSchedulesAutoComplete(String apiKey, String criteria)
		{
			// Word splitting and the automatic trailing wildcard work as in DoorsAutoComplete. An
			// empty result means no schedule matched.
			return (String[]) Invoke(this, "TimeSchedulesAutoComplete", new object[]{apiKey, criteria});
		}

		/// <summary>
		/// An auto-complete method that searchs time schedules that contain all of the words in the string, and with a final wildcard after the
		/// last word.
		/// </summary>
		public virtual IAsyncResult BeginTimeSchedulesAutoComplete(String apiKey, String criteria, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("TimeSchedulesAutoComplete", new object[]{apiKey, criteria}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual String[] EndTimeSchedulesAutoComplete(IAsyncResult asyncResult)
		{
			return (String[]) EndInvoke<String[]>(asyncResult);
		}
		public FlexV1_HardwareInstantSearch()
		{
		}
	}
}
