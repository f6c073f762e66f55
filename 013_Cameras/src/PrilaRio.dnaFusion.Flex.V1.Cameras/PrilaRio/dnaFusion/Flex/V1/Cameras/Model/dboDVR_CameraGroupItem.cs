/*
 * Holds one camera group item's data in three virtual get/set properties, each reading and writing
 * its own backing field without checks.
 */
using System;
using Telerik.OpenAccess;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    public partial class dboDVR_CameraGroupItem
    {
        /// <summary>
        /// Index is a non-nullable int, so it reads 0 until set.
        /// </summary>
        private int _index;
        public virtual int Index
        {
            get { return this._index; }
            set { this._index = value; }
        }
        
        /// <summary>
        /// GroupID is nullable and reads null until set, unlike Index.
        /// </summary>
        private System.Nullable<int> _groupID;
        public virtual System.Nullable<int> GroupID
        {
            get { return this._groupID; }
            set { this._groupID = value; }
        }
        
        /// <summary>
        /// CameraID is nullable as well and can be assigned null.
        /// </summary>
        private System.Nullable<int> _cameraID;
        public virtual System.Nullable<int> CameraID
        {
            get { return this._cameraID; }
            set { this._cameraID = value; }
        }
    }
}
