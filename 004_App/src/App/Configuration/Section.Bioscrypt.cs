using System.Configuration;

namespace PrilaRio.dnaFusion.Flex.Companion.Configuration
{
	/// <summary>
	/// The Bioscrypt section of the SmartCompanion.App.config file.
	/// </summary>
	public class BioscryptSection : BaseConfigurationSection
	{
		#region ComPort Property

		/// <summary>
		/// Gets or sets the bioscrypt com port.
		/// </summary>
		/// <value>The bioscrypt com port.</value>
		[ConfigurationProperty("comPort", DefaultValue = 3)]
		public int ComPort
		{
			// The attribute name "comPort" is the key in the saved file. The C# property name can
			// change without affecting stored values.
			get { return (int)this["comPort"]; }
			set
			{
				// The value is stored before the notification, so a listener sees the new value
				// when the event fires.
				this["comPort"] = value;
				TriggerPropertyChanged("ComPort");
			}
		}

		#endregion

		#region DeviceId Property

		/// <summary>
		/// Gets or sets the bioscrypt device id.
		/// </summary>
		/// <value>The bioscrypt device id.</value>
		[ConfigurationProperty("deviceId", DefaultValue = 0)]
		public int DeviceId
		{
			// DeviceId reads back as 0 when the attribute is absent from the file.
			get { return (int)this["deviceId"]; }
			set
			{
				this["deviceId"] = value;
				TriggerPropertyChanged("DeviceId");
			}
		}

		#endregion

		#region BaudRate Property

		/// <summary>
		/// Gets or sets the bioscrypt baud rate.
		/// </summary>
		/// <value>The bioscrypt baud rate.</value>
		[ConfigurationProperty("baudRate", DefaultValue = 115200)]
		public int BaudRate
		{
			// BaudRate reads back as 115200 when the attribute is absent from the file.
			get { return (int)this["baudRate"]; }
			set
			{
				this["baudRate"] = value;
				TriggerPropertyChanged("BaudRate");
			}
		}

		#endregion

		#region IpAddress Property

		/// <summary>
		/// Gets or sets the bioscrypt IP address.
		/// </summary>
		/// <value>The bioscrypt IP address.</value>
		[ConfigurationProperty("ipAddress", DefaultValue = "")]
		public string IpAddress
		{
			get { return (string)this["ipAddress"]; }
			set
			{
				this["ipAddress"] = value;
				TriggerPropertyChanged("IpAddress");
			}
		}

		#endregion

		#region ConnectByNetwork Property

		/// <summary>
		/// Gets or sets a value indicating whether to use connect by network.
		/// </summary>
		/// <value><c>true</c> if connect by network; otherwise, <c>false</c>.</value>
		[ConfigurationProperty("connectByNetwork", DefaultValue = true)]
		public bool ConnectByNetwork
		{
			// ConnectByNetwork reads back as true when the attribute is absent from the file.
			get { return (bool)this["connectByNetwork"]; }
			set
			{
				this["connectByNetwork"] = value;
				TriggerPropertyChanged("ConnectByNetwork");
			}
		}
		#endregion
	}
}
