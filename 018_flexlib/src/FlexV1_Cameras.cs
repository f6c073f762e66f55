/*
 * Defines two serializable XML-RPC records, a camera entry and a DVR server entry, both built on
 * the shared ComplexType base. Each value sits in a private double-underscore field behind a
 * virtual property. Every setter writes the field and calls TriggerPropertyChanged with the
 * property's name, but only when the new value differs from the stored one. The two classes share
 * no state, and each carries constant version and library strings.
 */
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1.Common;
using PrilaRio.dnaFusion.Flex.V1.Readers;
using System.Reflection;
using System.Windows.Markup;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras {
    /// <summary>
    /// MappingAction.Ignore lets the XML-RPC library fill this class from a struct that lacks some
    /// of these members, leaving each missing one at its default (0, false or null) instead of
    /// failing.
    /// </summary>
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class DNACamera : PrilaRio.dnaFusion.Flex.Common.ComplexType {
        /// <summary>
        /// This property indicates the version of Flex that we are referencing
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = @"1.26";

        /// <summary>
        /// This property indicates the version of the library this interface was generated from
        /// </summary>
        [NonSerialized]
        public const string FlexLibrary = @"PrilaRio.dnaFusion.Flex.V1.Cameras";

        #region Version 1.26
        /// <summary>
        /// Read and written only through CameraNumber; assigning the field directly from inside the
        /// class would skip the change notification.
        /// </summary>
        int __CameraNumber;
        public virtual int CameraNumber {
            get {
                return __CameraNumber;
            }
            set {
                // Comparing first means assigning the value already held, say 5 over 5, raises no
                // notification.
                if(__CameraNumber != value) {
                    __CameraNumber = value;
                    // The literal must spell the property name exactly; renaming the property
                    // without it would notify listeners under the old name.
                    TriggerPropertyChanged("CameraNumber");
                }
            }
        }
        string __Description;
        public virtual string Description {
            get {
                return __Description;
            }
            set {
                // String != compares content, so replacing "Lobby" with a different but equal
                // "Lobby" string stays silent, while going from null to an empty string counts as
                // a change and notifies.
                if(__Description != value) {
                    __Description = value;
                    TriggerPropertyChanged("Description");
                }
            }
        }
        int __Index;
        public virtual int Index {
            get {
                return __Index;
            }
            set {
                if(__Index != value) {
                    __Index = value;
                    TriggerPropertyChanged("Index");
                }
            }
        }
        /// <summary>
        /// Kept as a 64-bit long, unlike the int fields beside it; NonUse in FlexV1_InfoReady takes
        /// its address filter as long[] of the same width.
        /// </summary>
        long __PackedAddress;
        public virtual long PackedAddress {
            get {
                return __PackedAddress;
            }
            set {
                if(__PackedAddress != value) {
                    __PackedAddress = value;
                    TriggerPropertyChanged("PackedAddress");
                }
            }
        }
        bool __PTZControl;
        public virtual bool PTZControl {
            get {
                return __PTZControl;
            }
            set {
                if(__PTZControl != value) {
                    __PTZControl = value;
                    TriggerPropertyChanged("PTZControl");
                }
            }
        }
        int __ServerIndex;
        public virtual int ServerIndex {
            get {
                return __ServerIndex;
            }
            set {
                if(__ServerIndex != value) {
                    __ServerIndex = value;
                    TriggerPropertyChanged("ServerIndex");
                }
            }
        }
        #endregion // Version 1.26
    }
}
namespace PrilaRio.dnaFusion.Flex.V1.Cameras {
    /// <summary>
    /// Same pattern as DNACamera: absent XML-RPC members are ignored, and each property notifies
    /// only on a real change.
    /// </summary>
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class DNADVRServer : PrilaRio.dnaFusion.Flex.Common.ComplexType {
        /// <summary>
        /// This property indicates the version of Flex that we are referencing
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = @"1.26";

        /// <summary>
        /// This property indicates the version of the library this interface was generated from
        /// </summary>
        [NonSerialized]
        public const string FlexLibrary = @"PrilaRio.dnaFusion.Flex.V1.Cameras";

        #region Version 1.26
        int __Index;
        public virtual int Index {
            get {
                return __Index;
            }
            set {
                if(__Index != value) {
                    __Index = value;
                    TriggerPropertyChanged("Index");
                }
            }
        }
        string __Description;
        public virtual string Description {
            get {
                return __Description;
            }
            set {
                if(__Description != value) {
                    __Description = value;
                    TriggerPropertyChanged("Description");
                }
            }
        }
        /// <summary>
        /// The setter does no parsing or format check, so any text, including null or empty, is
        /// stored and notified when it differs.
        /// </summary>
        string __IPAddress;
        public virtual string IPAddress {
            get {
                return __IPAddress;
            }
            set {
                if(__IPAddress != value) {
                    __IPAddress = value;
                    TriggerPropertyChanged("IPAddress");
                }
            }
        }
        #endregion // Version 1.26
    }

}
