using System.Reflection;
using PrilaRio.dnaFusion.Flex;
using PrilaRio.dnaFusion.Flex.V1;
using System;
using System.Threading.Tasks;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
	/// <summary>
	/// Allows the validation of dnaFusion system operators
	/// </summary>
	[Obfuscation(Exclude=true)]	
	public class FlexV1_Operator : PrilaRio.dnaFusion.Flex.V1.FlexV1_Base
	{
		/// <summary>
		/// These are compile-time copies of the same values as the other classes in this namespace.
		/// </summary>
		[NonSerialized]
		public const string FlexVersion = "1.23";
		[NonSerialized]
		public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
		/// <summary>
		/// The primary method that accomplishes log off for the system
		/// </summary>
		/// <param name="apiKey">Api key for the session</param>
		/// <param name="operatorName">The operator that has logged in. This method will log that operator off.</param>
		/// <param name="message">A message logged into the event history for operator log off.</param>
		[XmlRpcMethod("FlexV1_Operator.LogOff")]
		public virtual void LogOff(String apiKey, String operatorName, String message)
		{
			// operatorName should be the operator currently logged in, and message is written to
			// the event history along with the log off.
			Invoke(this, "LogOff", new object[]{apiKey, operatorName, message});
		}

		/// <summary>
		/// The primary method that accomplishes log off for the system
		/// </summary>
		public virtual IAsyncResult BeginLogOff(String apiKey, String operatorName, String message, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("LogOff", new object[]{apiKey, operatorName, message}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual void EndLogOff(IAsyncResult asyncResult)
		{
			EndInvoke(asyncResult);

		}
		/// <summary>
		/// Main method for the validation of an operator within the system. An operator may be internally defined or stored on an operator server.
		/// </summary>
		/// <param name="apiKey">API key associate with the session.</param>
		/// <param name="operatorName">The name of the operator to validate</param>
		/// <param name="password">The operator's password</param>
		/// <remarks>
		/// <para>All operator based authentications are stored in the audit log</para>
		/// </remarks>
		[XmlRpcMethod("FlexV1_Operator.Validate")]
		public virtual OperatorValidationResult Validate(String apiKey, String operatorName, String password)
		{
			// Every validation attempt is recorded in the audit log, so repeated retries after a
			// failure each leave a separate entry.
			return (OperatorValidationResult) Invoke(this, "Validate", new object[]{apiKey, operatorName, password});
		}

		/// <summary>
		/// Main method for the validation of an operator within the system. An operator may be internally defined or stored on an operator server.
		/// </summary>
		public virtual IAsyncResult BeginValidate(String apiKey, String operatorName, String password, AsyncCallback __Callback, Object __UserData, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			return BeginInvoke("Validate", new object[]{apiKey, operatorName, password}, this, __Callback, __UserData, __CancellationToken);
		}
		public virtual OperatorValidationResult EndValidate(IAsyncResult asyncResult)
		{

			return (OperatorValidationResult) EndInvoke<OperatorValidationResult>(asyncResult);
		}
		/// <summary>
		/// Main method for the validation of an operator within the system. An operator may be internally defined or stored on an operator server.
		/// </summary>
		public virtual Task<OperatorValidationResult> Validate(String apiKey, String operatorName, String password, System.Object __UserData = null, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			// A call with only the three credentials binds to the synchronous Validate. Pass
			// __UserData or a token to get this Task version.
			TaskCompletionSource<OperatorValidationResult> tcs = new TaskCompletionSource<OperatorValidationResult>();
			BeginValidate(apiKey, operatorName, password, delegate(IAsyncResult asyncResult)
				{
						try 
						{ 
							tcs.SetResult(EndValidate(asyncResult)); 
						} 
						catch (OperationCanceledException) 
						{ 
							tcs.SetCanceled(); 
						} 
						catch (Exception exc) 
						{ 
							tcs.SetException(exc); 
						} 

				}, __UserData, __CancellationToken);
			return tcs.Task;
		}
	
		/// <summary>
		/// The primary method that accomplishes log off for the system
		/// </summary>
		public virtual Task LogOff(String apiKey, String operatorName, String message, System.Object __UserData = null, System.Threading.CancellationToken __CancellationToken = new System.Threading.CancellationToken())
		{
			// There is no result value, so a Task<object> completed with null is returned as a
			// plain Task.
			TaskCompletionSource<object> tcs = new TaskCompletionSource<object>();
			BeginLogOff(apiKey, operatorName, message, delegate(IAsyncResult asyncResult)
				{
					try 
					{ 
						EndLogOff(asyncResult); 
						// SetResult runs only after EndLogOff returns, so a failed log off faults
						// the task instead of completing it.
						tcs.SetResult(null);
					} 
					catch (OperationCanceledException) 
					{ 
						tcs.SetCanceled(); 
					} 
					catch (Exception exc) 
					{ 
						tcs.SetException(exc); 
					} 

				}, __UserData, __CancellationToken);
			return tcs.Task;
		}
	}
}
