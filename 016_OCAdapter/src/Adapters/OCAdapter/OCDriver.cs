/*
 * Wraps one adapter assembly loaded from a file. TryLoad must succeed before GetInstance,
 * ProtocolName or ClassName are used, because it sets the assembly, the adapter type and the
 * protocol that those members read.
 */
using System;
using System.Reflection;
using Ocularis;

namespace OCAdapter
{
	class OCDriver
	{
		private Assembly _loadedAssembly;
		private Type _type;
		private String _protocol;

		/// <summary>
		/// Each call creates a new adapter object from the stored type's full name.
		/// </summary>
		public INVRAdapter GetInstance()
		{
			return (INVRAdapter) _loadedAssembly.CreateInstance(_type.ToString());
		}

		public String ProtocolName
		{
			get
			{
				return _protocol;
			}
		}

		public String ClassName
		{
			get
			{
				return _type.ToString();
			}
		}

		/// <summary>
		/// Picks the first class in the assembly that implements Ocularis.INVRAdapter and does not
		/// derive from OCAdapter. It creates one instance to read its protocol. The method returns
		/// false if the file is the calling assembly, if no type matches, or on any exception.
		/// </summary>
		public Boolean TryLoad(string filename)
		{
			try
			{
				_loadedAssembly = Assembly.LoadFrom(filename);
				if (_loadedAssembly == Assembly.GetCallingAssembly())
					return false;
				foreach (var t in _loadedAssembly.GetTypes())
				{
					if (t.IsClass && t.GetInterface("Ocularis.INVRAdapter") != null && !t.IsSubclassOf(typeof(OCAdapter)))
					{
						_type = t;
						_protocol = GetInstance().Protocol();
						return true;
					}
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
