/*
 * Declares the ten backing fields of dboDVR_Camera and the public virtual properties over them.
 * Each getter and setter forwards to the matching static OpenAccess accessor, so reads and writes
 * go through the attached StateManager whenever there is one.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.RT;
namespace PrilaRio.dnaFusion.Flex.V1.Cameras {
	public partial class dboDVR_Camera
	{
		/// <summary>
		/// These names are looked up by reflection in the static registration, so renaming a field
		/// also requires changing its string there.
		/// </summary>
		private int _index;
		private int? _serverIndex;
		private string _cameraString;
		private bool? _pTZControl;
		private string _description;
		private int? _cameraNumber;
		private int? _packedAddress;
		private int? _preAlarm;
		private int? _postAlarm;
		private int? _type;
		
		/// <summary>
		/// Index holds the int key used for the object's identity. Its getter never goes through
		/// the manager.
		/// </summary>
		public virtual int Index 
		{
			get { return OpenAccessEnhancedGet_index(this); }
			set { OpenAccessEnhancedSet_index(this, value); }
		}
		
		public virtual int? ServerIndex 
		{
			get { return OpenAccessEnhancedGet_serverIndex(this); }
			set { OpenAccessEnhancedSet_serverIndex(this, value); }
		}
		
		public virtual string CameraString 
		{
			get { return OpenAccessEnhancedGet_cameraString(this); }
			set { OpenAccessEnhancedSet_cameraString(this, value); }
		}
		
		public virtual bool? PTZControl 
		{
			get { return OpenAccessEnhancedGet_pTZControl(this); }
			set { OpenAccessEnhancedSet_pTZControl(this, value); }
		}
		
		public virtual string Description 
		{
			get { return OpenAccessEnhancedGet_description(this); }
			set { OpenAccessEnhancedSet_description(this, value); }
		}
		
		public virtual int? CameraNumber 
		{
			get { return OpenAccessEnhancedGet_cameraNumber(this); }
			set { OpenAccessEnhancedSet_cameraNumber(this, value); }
		}
		
		public virtual int? PackedAddress 
		{
			get { return OpenAccessEnhancedGet_packedAddress(this); }
			set { OpenAccessEnhancedSet_packedAddress(this, value); }
		}
		
		public virtual int? PreAlarm 
		{
			get { return OpenAccessEnhancedGet_preAlarm(this); }
			set { OpenAccessEnhancedSet_preAlarm(this, value); }
		}
		
		public virtual int? PostAlarm 
		{
			get { return OpenAccessEnhancedGet_postAlarm(this); }
			set { OpenAccessEnhancedSet_postAlarm(this, value); }
		}
		
		public virtual int? Type 
		{
			get { return OpenAccessEnhancedGet_type(this); }
			set { OpenAccessEnhancedSet_type(this, value); }
		}
	}
}
