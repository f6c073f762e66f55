using System.Configuration;
using RallaZa;

namespace PrilaRio.dnaFusion.Flex.Companion.Configuration
{
	/// <summary>
	/// The Badging section of the SmartCompanion.App.config file.
	/// </summary>
	public class BadgingSection : BaseConfigurationSection
	{
		#region ProxComPort Property

		/// <summary>
		/// Gets or sets the proxCom port.
		/// </summary>
		/// <value>The proxCom port.</value>
		[ConfigurationProperty("proxComPort", DefaultValue = 4)]
		public int ProxComPort
		{
			// The getter casts the stored value. The cast holds because the property bag stores
			// this property as an int.
			get { return (int)this["proxComPort"]; }
			set 
			{ 
				// The value is stored before the notification, so a handler reading ProxComPort
				// already sees the new value.
				this["proxComPort"] = value;
				// This string must equal the property name for bindings to refresh. Renaming the
				// property means changing the string as well.
				TriggerPropertyChanged("ProxComPort");
			}
		}

		#endregion

		#region IClassComPort Property

		/// <summary>
		/// Gets or sets the iClass com port.
		/// </summary>
		/// <value>The iClass com port.</value>
		[ConfigurationProperty("iClassComPort", DefaultValue = 3)]
		public int iClassComPort
		{
			// "iClassComPort" is the attribute name in the saved file. Values saved under an old
			// name no longer reach this property after a rename.
			get { return (int)this["iClassComPort"]; }
			set 
			{ 
				this["iClassComPort"] = value;
				TriggerPropertyChanged("iClassComPort");
			}
		}

		#endregion

		#region SmartCardComPort Property

		/// <summary>
		/// Gets or sets the smart card com port.
		/// </summary>
		/// <value>The smart card com port.</value>
		[ConfigurationProperty("smartCardComPort", DefaultValue = 2)]
		public int SmartCardComPort
		{
			get { return (int)this["smartCardComPort"]; }
			set 
			{ 
				this["smartCardComPort"] = value;
				TriggerPropertyChanged("SmartCardComPort");
			}
		}

		#endregion

		#region IClassTimeOut Property

		/// <summary>
		/// Gets or sets the iClass time out.
		/// </summary>
		/// <value>The iClass time out.</value>
		[ConfigurationProperty("iClassTimeOut", DefaultValue = 10000)]
		public int iClassTimeOut
		{
			get { return (int)this["iClassTimeOut"]; }
			set 
			{ 
				this["iClassTimeOut"] = value;
				TriggerPropertyChanged("iClassTimeOut");
			}
		}

		#endregion

		#region SmartCardTimeOut Property

		/// <summary>
		/// Gets or sets the smartCard time out.
		/// </summary>
		/// <value>The smartCard time out.</value>
		[ConfigurationProperty("smartCardTimeOut", DefaultValue = 10000)]
		public int SmartCardTimeOut
		{
			get { return (int)this["smartCardTimeOut"]; }
			set 
			{ 
				this["smartCardTimeOut"] = value;
				TriggerPropertyChanged("SmartCardTimeOut");
			}
		}

		#endregion

		#region ProxTimeOut Property

		/// <summary>
		/// Gets or sets the proxCompanion time out.
		/// </summary>
		/// <value>The proxCom time out.</value>
		[ConfigurationProperty("proxTimeOut", DefaultValue = 10000)]
		public int ProxTimeOut
		{
			get { return (int)this["proxTimeOut"]; }
			set 
			{ 
				this["proxTimeOut"] = value;
				TriggerPropertyChanged("ProxTimeOut");
			}
		}

		#endregion

		#region ProxCardFormat Property

		/// <summary>
		/// Gets or sets the proxCard format.
		/// </summary>
		/// <value>The proxCard format.</value>
		[ConfigurationProperty("proxCardFormat", DefaultValue = TCardFormats._26bit_wiegand)]
		public TCardFormats ProxCardFormat
		{
			// The enum is written to the file through the configuration converter, and read back
			// as TCardFormats.
			get { return (TCardFormats)this["proxCardFormat"]; }
			set
			{
				this["proxCardFormat"] = value;
				TriggerPropertyChanged("ProxCardFormat");
			}
		}

		#endregion

		#region ProxReaderType Property

		/// <summary>
		/// Gets or sets the proxReader type.
		/// </summary>
		/// <value>The proxReader type.</value>
		[ConfigurationProperty("proxReaderType", DefaultValue = TReaderType.rt_as_customized)]
		public TReaderType ProxReaderType
		{
			get { return (TReaderType)this["proxReaderType"]; }
			set
			{
				this["proxReaderType"] = value;
				TriggerPropertyChanged("ProxReaderType");
			}
		}

		#endregion

		#region BitsOnCard Property

		/// <summary>
		/// Gets or sets the bits on card.
		/// </summary>
		/// <value>The bits on card.</value>
		[ConfigurationProperty("bitsOnCard", DefaultValue = 26)]
		public int BitsOnCard
		{
			// The defaults line up as follows. The facility field starts at offset 1 and spans 8
			// bits, ending just before card number offset 9. The 16 card number bits end at 25,
			// one short of the 26 bits on card.
			get { return (int)this["bitsOnCard"]; }
			set 
			{ 
				this["bitsOnCard"] = value;
				TriggerPropertyChanged("BitsOnCard");
			}
		}

		#endregion

		#region FacilityCodeOffset Property

		/// <summary>
		/// Gets or sets the facility code offset.
		/// </summary>
		/// <value>The facility code offset.</value>
		[ConfigurationProperty("facilityCodeOffset", DefaultValue = 1)]
		public int FacilityCodeOffset
		{
			// Changing this offset or FacilityCalcBits moves the end of the facility field
			// relative to CardNumberBitOffset.
			get { return (int)this["facilityCodeOffset"]; }
			set 
			{ 
				this["facilityCodeOffset"] = value;
				TriggerPropertyChanged("FacilityCodeOffset");
			}
		}

		#endregion

		#region FacilityCalcBits Property

		/// <summary>
		/// Gets or sets the facility calc bits.
		/// </summary>
		/// <value>The facility calc bits.</value>
		[ConfigurationProperty("facilityCalcBits", DefaultValue = 8)]
		public int FacilityCalcBits
		{
			get { return (int)this["facilityCalcBits"]; }
			set 
			{ 
				this["facilityCalcBits"] = value;
				TriggerPropertyChanged("FacilityCalcBits");
			}
		}

		#endregion

		#region CardNumberBitOffset Property

		/// <summary>
		/// Gets or sets the card number bit offset.
		/// </summary>
		/// <value>The card number bit offset.</value>
		[ConfigurationProperty("cardNumberBitOffset", DefaultValue = 9)]
		public int CardNumberBitOffset
		{
			// The card number offset plus CardNumberBits should not pass BitsOnCard. With the
			// defaults, 9 + 16 = 25, which stays within 26.
			get { return (int)this["cardNumberBitOffset"]; }
			set 
			{ 
				this["cardNumberBitOffset"] = value;
				TriggerPropertyChanged("CardNumberBitOffset");
			}
		}

		#endregion

		#region CardNumberBits Property

		/// <summary>
		/// Gets or sets the card number bits.
		/// </summary>
		/// <value>The card number bits.</value>
		[ConfigurationProperty("cardNumberBits", DefaultValue = 16)]
		public int CardNumberBits
		{
			get { return (int)this["cardNumberBits"]; }
			set 
			{ 
				this["cardNumberBits"] = value;
				TriggerPropertyChanged("CardNumberBits");
			}
		}

		#endregion

		#region Printer Property

		/// <summary>
		/// Gets or sets the printer.
		/// </summary>
		/// <value>The printer.</value>
		[ConfigurationProperty("printer", DefaultValue = "")]
		public string Printer
		{
			// A value missing from the file reads back as the declared default.
			get { return (string)this["printer"]; }
			set 
			{ 
				this["printer"] = value;
				TriggerPropertyChanged("Printer");
			}
		}

		#endregion

		#region PrinterType Property

		/// <summary>
		/// Gets or sets the type of the printer.
		/// </summary>
		/// <value>The type of the printer.</value>
		[ConfigurationProperty("printerType", DefaultValue = TPrinterType.CustomerPrinter)]
		public TPrinterType PrinterType
		{
			get { return (TPrinterType)this["printerType"]; }
			set 
			{ 
				this["printerType"] = value;
				TriggerPropertyChanged("PrinterType");
			}
		}

		#endregion
	}
}
