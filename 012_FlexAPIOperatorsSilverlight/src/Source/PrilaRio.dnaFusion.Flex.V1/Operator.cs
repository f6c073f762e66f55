/*
 * Client-side proxy for the remote FlexV1_Operator methods Validate and LogOff. Each has a
 * blocking call, a Begin/End pair and a Task form taking an APIKey. Validate returns an
 * OperatorValidationResult. LogOff returns nothing, so its Task form completes a
 * TaskCompletionSource<Object> with null.
 */
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.V1
{
	using System;
	using System.Reflection;
	using FlexAPI;
	using CookComputing.XmlRpc;
	using System.Threading.Tasks;
	
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class FlexV1_Operator : FlexV1_Base {
		[NonSerialized]
		public const string FlexVersion = "1.27";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Operator.LogOff")]
		public virtual void LogOff(string apiKey, string operatorName, string message) {
			base.Invoke(this, "LogOff", new object[] {
						apiKey,
						operatorName,
						message});
		}
		
		public virtual System.IAsyncResult BeginLogOff(string apiKey, string operatorName, string message, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("LogOff", new object[] {
						apiKey,
						operatorName,
						message}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual void EndLogOff(System.IAsyncResult asyncResult) {
			base.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// The reply is cast to OperatorValidationResult, so a reply of another type throws
		/// InvalidCastException.
		/// </summary>
		[CookComputing.XmlRpc.XmlRpcMethodAttribute("FlexV1_Operator.Validate")]
		public virtual OperatorValidationResult Validate(string apiKey, string operatorName, string password) {
			return ((OperatorValidationResult)(base.Invoke(this, "Validate", new object[] {
						apiKey,
						operatorName,
						password})));
		}
		
		public virtual System.IAsyncResult BeginValidate(string apiKey, string operatorName, string password, System.AsyncCallback __Callback, object __UserData, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken)) {
			return base.BeginInvoke("Validate", new object[] {
						apiKey,
						operatorName,
						password}, this, __Callback, __UserData, __CancellationToken);
		}
		
		public virtual OperatorValidationResult EndValidate(System.IAsyncResult asyncResult) {
			return base.EndInvoke<OperatorValidationResult>(asyncResult);
		}

		/// <summary>
		/// A null apiKey throws before any request starts. An aborted request ends the task as
		/// canceled without calling EndValidate, and otherwise the End result or its exception
		/// completes the task.
		/// </summary>
		public virtual Task<OperatorValidationResult> Validate(APIKey apiKey, string operatorName, string password, object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			TaskCompletionSource<OperatorValidationResult> tcs = new TaskCompletionSource<OperatorValidationResult>();
			this.BeginValidate(apiKey.ToString(), operatorName, password, delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						tcs.SetResult(this.EndValidate(lAsyncResult));
					}
				}
				catch (System.Exception ex)
				{
					tcs.SetException(ex);
				}
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}

		/// <summary>
		/// Same callback steps as Validate, but the task carries no value.
		/// </summary>
		public virtual Task LogOff(APIKey apiKey, string operatorName, string message, object __UserData = null, System.Threading.CancellationToken __CancellationToken = default(System.Threading.CancellationToken))
		{
			// An Object-typed source is used because the method returns a plain Task. Task<Object>
			// is a Task, and the null set below carries no value.
			TaskCompletionSource<Object> tcs = new TaskCompletionSource<Object>();
			this.BeginLogOff(apiKey.ToString(), operatorName, message, delegate(IAsyncResult lAsyncResult)
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						tcs.SetCanceled();
					}
					else if (!tcs.Task.IsCompleted)
					{
						// Called for completion only, so a failed call throws into the catch. The
						// task is marked done only after it returns.
						this.EndLogOff(lAsyncResult);
						tcs.SetResult(null);
					}
				}
				catch (System.Exception ex)
				{
					tcs.SetException(ex);
				}
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}
	}
}

#pragma warning restore 1591
