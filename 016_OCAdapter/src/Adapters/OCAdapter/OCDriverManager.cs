/*
 * Keeps one process-wide table of loaded drivers, filled by scanning a folder for DLLs. Each DLL
 * goes through OCDriver.TryLoad, and each success is stored under its class name. Create later
 * hands out a new adapter instance from a stored driver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using OnssiLogger;

namespace OCAdapter
{	
	class OCDriverManager
	{
        static private LoggerWrapper Logger = LoggerWrapper.GetInstance("OCAdapter",false);
	
		static private Dictionary<String,OCDriver> _drivers = new Dictionary<string,OCDriver>();
		
		/// <summary>
		/// Scans only while the table is empty, so a second call returns the existing count without
		/// rescanning until UnloadDrivers clears it. When two DLLs expose the same class name, the
		/// first one loaded is kept. A failed add is logged and the scan goes on.
		/// </summary>
		static public Int32 LoadDrivers(String path)
		{
			if (_drivers.Count == 0)
			{
                Logger.WriteLine("LoadDrivers: \n" + path, OnssiLogger.LogLevels.Info);
				foreach (string s in Directory.GetFiles(path, "*.dll"))
				{
					OCDriver temp = new OCDriver();
					if (temp.TryLoad(s))
                    {
                        Logger.WriteLine("adding driver - ClassName: " + temp.ClassName,OnssiLogger.LogLevels.Info);
                        Console.WriteLine("adding driver - ClassName: " + temp.ClassName);
                        try
                        {

                            if( _drivers.ContainsKey(temp.ClassName) == false) 
							    _drivers.Add(temp.ClassName, temp);

                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLine("Exception adding",OnssiLogger.LogLevels.Info);
                            Logger.WriteLine(ex);
                            Console.WriteLine(ex);
                        }
                    }
				}
			}
			return _drivers.Count;
		}

		/// <summary>
		/// Emptying the table lets the next LoadDrivers call scan again.
		/// </summary>
		static public void UnloadDrivers()
		{
			if (_drivers.Count > 0)
			{
                Logger.WriteLine("Unloading Drivers");
				_drivers.Clear();
			}
		}

		/// <summary>
		/// Returns a fresh adapter from the driver stored under the given key, or null when no
		/// driver has that key.
		/// </summary>
		static public INVRAdapter Create(String protocol)
		{
			if (_drivers.ContainsKey(protocol))
				return _drivers[protocol].GetInstance();
			else
				return null;
		}
	}
}
