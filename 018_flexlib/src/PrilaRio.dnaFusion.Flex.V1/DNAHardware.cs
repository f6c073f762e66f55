/*
 * Serves as the shared base for the access area, input point, output point and reader classes in
 * this namespace. It adds only its name and version constants to ComplexType, so any member placed
 * here reaches all four subclasses.
 */
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.V1
{
	using System;
	using System.Reflection;
	using PrilaRio.dnaFusion;
	using PrilaRio.dnaFusion.Xml;
	using PrilaRio.dnaFusion.Flex.Common;

	[Serializable]
	[CookComputing.XmlRpc.XmlRpcMissingMapping(CookComputing.XmlRpc.MappingAction.Ignore)]
	[System.Reflection.Obfuscation(Exclude=true)]
	public class DNAHardware : PrilaRio.dnaFusion.Flex.Common.ComplexType
	{
		[NonSerialized] public const string FlexVersion = "1.26";
		[NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

	}
}

#pragma warning restore 1591
