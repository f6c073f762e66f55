/*
 * Groups the input points, output points and readers of one DNAHardware item into three arrays for
 * XML-RPC transfer. Each array sits behind a setter that notifies through TriggerPropertyChanged
 * when a different array is assigned.
 */
using System;
using System.Reflection;
using CookComputing.XmlRpc;
using Common;
using PrilaRio;
using FlexAPI.Operators.V1;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [Obfuscation(Exclude=true)]
    public partial class DNAPoints: DNAHardware
    {
        #region Flex Versioning
        [System.NonSerialized]
        public const string FlexVersion = "1.27";
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";
        #endregion

        #region Propertes
        private DNAInputPoint[] __InputPoints;
        /// <summary>
        /// NullMappingAction.Error makes XML-RPC.NET treat a null array here as an error instead of
        /// leaving the member out, so assign an empty array when there are no input points.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAInputPoint[] InputPoints { 
            get {
                return __InputPoints;
            }
            set {
                // Array inequality compares references, so replacing the array with a new one of
                // equal contents still notifies, while changing elements inside the current array
                // notifies nothing.
                if (__InputPoints != value)
                {
                    __InputPoints = value; TriggerPropertyChanged("InputPoints", true, true);
                }
            }
        }

        private DNAOutputPoint[] __OutputPoints;
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAOutputPoint[] OutputPoints { 
            get {
                return __OutputPoints;
            }
            set {
                if (__OutputPoints != value)
                {
                    __OutputPoints = value; TriggerPropertyChanged("OutputPoints", true, true);
                }
            }
        }

        private DNAReader[] __Readers;
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAReader[] Readers { 
            get {
                return __Readers;
            }
            set {
                if (__Readers != value)
                {
                    __Readers = value; TriggerPropertyChanged("Readers", true, true);
                }
            }
        }
        #endregion
    }
}
