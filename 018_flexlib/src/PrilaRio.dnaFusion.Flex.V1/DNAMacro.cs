/*
 * Holds a small XML-RPC struct on DNAHardware: integer IDs and addressing values plus a
 * description string. Each setter stores a different value and then passes the property name to
 * TriggerPropertyChanged; assigning the same value does nothing.
 */
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Serializable, XmlRpcMissingMapping(MappingAction.Ignore), Obfuscation( Exclude = true )]
    public class DNAMacro : DNAHardware
    {
        /// <summary>
        /// Hides the inherited constant of this name; reads typed as DNAMacro get this literal.
        /// </summary>
        [NonSerialized]
        new public const string FlexVersion = "1.26";

        [NonSerialized]
        new public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// All ints start at 0 and Description starts null until assigned or deserialized.
        /// </summary>
        private int __Controller;
        private string __Description;
        private int __MacroID;
        private int __PackedAddress;
        private int __RightsMask;
        private int __Site;

        virtual public int Controller
        {
            get { return __Controller; }
            set { if (__Controller != value) { __Controller = value; TriggerPropertyChanged( "Controller" ); } }
        }

        virtual public string Description
        {
            get { return __Description; }
            // String != compares text, so reassigning equal text raises nothing, while null to ""
            // raises "Description".
            set { if (__Description != value) { __Description = value; TriggerPropertyChanged( "Description" ); } }
        }

        virtual public int MacroID
        {
            get { return __MacroID; }
            set { if (__MacroID != value) { __MacroID = value; TriggerPropertyChanged( "MacroID" ); } }
        }

        virtual public int PackedAddress
        {
            get { return __PackedAddress; }
            // Stored as given; nothing here derives it from Controller or Site.
            set { if (__PackedAddress != value) { __PackedAddress = value; TriggerPropertyChanged( "PackedAddress" ); } }
        }

        virtual public int RightsMask
        {
            get { return __RightsMask; }
            set { if (__RightsMask != value) { __RightsMask = value; TriggerPropertyChanged( "RightsMask" ); } }
        }

        virtual public int Site
        {
            get { return __Site; }
            set { if (__Site != value) { __Site = value; TriggerPropertyChanged( "Site" ); } }
        }
    }
}
