using System;
using System.Threading;
using System.Threading.Tasks;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1.Badging
{
	/// <summary>The Companion's client of the Flex API badging methods (XML-RPC at Url).</summary>
	public class FlexV1_Badging : XmlRpcClientProtocol
	{
		/// <summary>The underlying XML-RPC function TemplatePackage.</summary>
		/// <param name="apiKey">The Flex API key.</param>
		/// <param name="templateName">Name of a badge template.</param>
		/// <returns>The template package: a zip of the template's files.</returns>
		[XmlRpcMethod("FlexV1_Badging.TemplatePackage")]
		public virtual byte[] TemplatePackage(string apiKey, string templateName)
		{
			return (byte[])Invoke(this, "TemplatePackage", new object[] { apiKey, templateName });
		}

		/// <summary>Begins an async call to the underlying XML-RPC function TemplatePackage.</summary>
		public virtual IAsyncResult BeginTemplatePackage(string apiKey, string templateName, AsyncCallback __Callback, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
		{
			return BeginInvoke("TemplatePackage", new object[] { apiKey, templateName }, this, __Callback, __UserData, __CancellationToken);
		}

		/// <summary>The implementation of the XML-RPC function TemplatePackage.</summary>
		public virtual byte[] EndTemplatePackage(IAsyncResult asyncResult)
		{
			return EndInvoke<byte[]>(asyncResult);
		}

		/// <summary> The Task wrapper for TemplatePackage.</summary>
		/// <param name="__UserData">Pass to the AsyncCallback.AsyncState, or null.</param>
		public virtual Task<byte[]> TemplatePackage(string apiKey, string templateName, object __UserData, CancellationToken __CancellationToken = default(CancellationToken))
		{
			var tcs = new TaskCompletionSource<byte[]>();
			BeginTemplatePackage(apiKey, templateName, lAsyncResult =>
			{
				try
				{
					if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
						tcs.SetCanceled();
					else if (!tcs.Task.IsCompleted)
						tcs.SetResult(EndTemplatePackage(lAsyncResult));
				}
				catch (Exception exc) { tcs.SetException(exc); }
			}, __UserData, __CancellationToken);
			return tcs.Task;
		}
	}
}
