using System;
using System.Net.Sockets;
using System.Diagnostics;

namespace OCAdapter
{
	/// <summary>
	/// Maintains hierarchy between an NVR and a Ocularis.ITrigger object
	/// </summary>
	internal class OCTrigger : Ocularis.ITrigger
	{
		internal bool Load(OCService.SourceInfo sourceInfo, OCAdapter parent, OCNVRWrapper nvr)
		{
			_info = sourceInfo;
			_nvr = nvr;
			_parent = parent;

			return true;
		}

		/// <summary>
		/// Signal this object to execute is associated action (similar to clicking
		/// the trigger button in a cameras Alert page)
		/// </summary>
		public void Trigger()
		{
			// The peer is cached after the first successful lookup. Lookups give null until the
			// NVR connects, so early triggers are dropped with a warning.
			if (_peer == null)
			{
				_peer = _nvr.GetTrigger(GetID());
			}
			if (_peer == null)
			{
				Trace.TraceWarning("Unknown trigger was attempted");
				return;
			}

			_peer.Trigger();
		}

		/// <summary>
		/// Guid of this trigger 
		/// </summary>
		public string GetID() { return _info.GUID; }

		public String GetDisplayName() { return _info.Label; }

		internal int GetOCID() { return _info.SourceID; }

		public override String ToString() { return GetDisplayName(); }

		OCService.SourceInfo _info;
		OCNVRWrapper _nvr;
		OCAdapter _parent;
		Ocularis.ITrigger _peer;
	}
}
