/*
 * Declares the managed side of a COM print engine. The interface forwards each call to an
 * unmanaged object. The delegates give the signatures of the engine's event callbacks. The enums
 * and the struct mirror the engine's type library, so numeric values and field order must match
 * what the unmanaged side expects.
 */
namespace RallaZa
{
    #pragma warning disable 1591

    /// <summary>
    /// ComImport means the runtime supplies no managed implementation: instances come from the COM
    /// object, and the Guid is the interface ID used to query it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("3BCFDA09-B421-43FF-81F7-122B4F2CE53D")]
	[System.Runtime.InteropServices.TypeLibType((short)0x1040)]
	public interface IIDPrintEngine
	{
		/// <summary>
		/// For an imported interface, declaration order sets the vtable slot of each method, so
		/// moving or inserting a method breaks early-bound calls even though every DispId stays the
		/// same for late-bound calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(212)]
		void Print();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(213)]
		void PreviewScaled();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(214)]
		void PreviewActual();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(219)]
		void ShowPreviewDialog();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(222)]
		void ShowDebugDialog();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(223)]
		void ShowVersionDialog();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(211)]
		bool ShowPrinterDialog();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(217)]
		void AddDBField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.InteropServices.In] System.String Value);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(226)]
		void ClearDBFields();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(233)]
		void ReadProx();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(234)]
		void EjectCard();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(235)]
		void WriteMagData();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(239)]
		void ProxRetry();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(240)]
		void Version([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref System.String aVersion);
		/// <summary>
		/// aVersion's in/out pattern applies to aValid here: read it after the call rather than
		/// relying on the value passed in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(241)]
		void License([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.InteropServices.In] System.String aLicense, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref System.Boolean aValid);
	}

    /// <summary>
    /// ComVisible(false) hides these delegates from COM clients; they exist only as managed
    /// signatures for handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IIDPrintEngineEvents_OnFinishedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IIDPrintEngineEvents_OnInitializedEventHandler();

    /// <summary>
    /// Side1 and Side2 arrive as raw interface pointers, not managed objects, so a handler must
    /// wrap them itself before use.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IIDPrintEngineEvents_OnPreviewActualEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] System.IntPtr Side1, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] System.IntPtr Side2);

    [System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IIDPrintEngineEvents_OnPreviewScaledEventHandler([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] System.IntPtr Side1, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] System.IntPtr Side2);

    /// <summary>
    /// Abort is an out parameter, so every handler must assign it before returning. A handler
    /// showing a percentage as (Current-Min)*100/(Max-Min) gets 50 for Min 0, Max 10, Current 5,
    /// and must guard Max equal to Min.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public delegate void IIDPrintEngineEvents_OnProgressEventHandler([System.Runtime.InteropServices.In] int Min, [System.Runtime.InteropServices.In] int Max, [System.Runtime.InteropServices.In] int Current, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Description, out bool Abort);

    [System.Runtime.InteropServices.Guid("8394E127-E14F-42A3-B7C4-EFAE936679B7")]
	public enum TCardFormats
	{
		cfCustom,
		cfH10301,
		cfH10302,
		cfH10304,
		cfProprietary,
		cfM32Bit,
		cfM37Bit,
		/// <summary>
		/// This alias shares value 1 with cfH10301; with duplicate values, Enum.ToString may return
		/// either name.
		/// </summary>
		_26bit_wiegand = cfH10301
	}

	[System.Runtime.InteropServices.Guid("7E4356D9-4568-4DB6-938E-79008685D884")]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
	public struct TCardFormat
	{
		public int BitsOnCard;
		public int FacilityCodeOffset;
		public int FacilityCalcBits;
		public int CardNumberBitOffset;
		public int CardNumberBits;
	}

    [System.Runtime.InteropServices.Guid("4A977F48-C8D6-42BC-8031-18B2CB889E3E")]
	public enum TDebugLevel
	{
		dlInterface,
		dlPrintEngine,
		dlBadge,
		/// <summary>
		/// Informative is an alias for dlBadge, value 2.
		/// </summary>
		Informative = dlBadge
	}

    [System.Runtime.InteropServices.Guid("DCE55238-EB0F-49CE-9496-E82D46AF8326")]
	public enum TDebugMode
	{
		/// <summary>
		/// The four modes take values 0 to 3 in declaration order.
		/// </summary>
		dmNone,
		dmFile,
		dmViewer,
		dmFileViewer
	}

    [System.Runtime.InteropServices.Guid("F2EDB865-7636-4CF8-88B6-4E95A67BA575")]
	public enum TErrorCode
	{
		ecImageObject,
		ecTextObject,
		ecShapeObject,
		ecMissingFile,
		ecInvalidDBField,
		ecVersionVerification,
		ecMissingDBField,
		ecNewerTemplate,
		ecInvalidTemplate,
		ecStartingDocument,
		ecStartingPage,
		ecWritingDocument,
		ecComTimeOut,
		ecComBuffer,
		ecInvalidMagData,
		ecComAlreadyOpen,
		ecScript,
		ecMissingTemplate,
		ecTemplateType,
		ecDatabaseFields,
		ecNoPrinterSelected,
		ecNoPrintersInstalled,
		ecPrint,
		ecComFailed,
		ecComAborted,
		ecCallBack
	}

    [System.Runtime.InteropServices.Guid("DA648848-5FB0-41CA-AC98-06621A1703B1")]
	public enum TPrinterType
	{
		ptFargo,
		ptNisca,
		ptMagicard,
		ptCustom,
		ptZebra,
		/// <summary>
		/// CustomerPrinter is an alias for ptCustom, value 3.
		/// </summary>
		CustomerPrinter = ptCustom
	}

    [System.Runtime.InteropServices.Guid("1F41A92F-F6B4-4369-B402-CFCB1AF1ECF6")]
	public enum TReaderType
	{
		rtHIDProx232,
		rtIClass,
		rtCVT2232,
		rtCVT2247,
		rtHIDOmniKey,
		rtAllegionOEM200,
		/// <summary>
		/// rt_as_customized takes value 6 by position.
		/// </summary>
		rt_as_customized
	}

    [System.Runtime.InteropServices.Guid("85019FEA-3A8D-47A7-B3DE-2217CE489FE6")]
	public enum TTemplateType
	{
		/// <summary>
		/// Values here are explicit, so declaration order does not matter; ttBadge shares value 2
		/// with ttFilename.
		/// </summary>
		ttFilename = 2,
		ttIStrings = 1,
		ttNone = 0,
		ttBadge = ttFilename
	}

    #pragma warning restore 1591
}
