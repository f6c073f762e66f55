namespace PrilaRio.dnaFusion.Flex.XmlRpc
{
	/// <summary>
	/// The kind of XML-RPC document a message holds: a methodCall, a methodResponse or a fault response.
	/// </summary>
	public enum XmlRpcType
	{
		Request,
		Response,
		FaultResponse
	}
}
