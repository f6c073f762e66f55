/*
 * Declares the print engine's COM event interface, an empty event interface and the coclass
 * interface. It also declares the delegates for the events that pass values back to the engine.
 * The event interface uses the same GUID as the program's own sink interface. Here, though, reply
 * parameters are ref and previews arrive as raw pointers, while that interface uses out parameters
 * and IPictureDisp.
 */
using System;
using System.Runtime.InteropServices;

namespace RallaZa
{
    #pragma warning disable 1591

    // The print engine's event interface (source interface of the IDPrintEngine coclass), as the
    // event sink helper of the interop assembly implements it.
    [ComImport]
    [Guid("4F9B7034-8AC5-42F0-ABA1-A75B2C87781C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType((short)0x1000)]
    public interface IIDPrintEngineEvents
    {
        /// <summary>
        /// With ref, whatever the handler writes into c is what the engine reads back. The matching
        /// delegate declares it out, so a handler must always assign it.
        /// </summary>
        void OnGetDBText(string a, string b, ref string c);
        void OnGetDBGraphic(string a, string b, ref string c, ref stdole.IPictureDisp d);
        void OnError(string a, int b, ref bool c);
        void OnProgress(int a, int b, int c, string d, ref bool e);
        void OnSmartCard(string a, string b, string c, string d, string e, string f);
        /// <summary>
        /// The two preview sides arrive as untyped IntPtr values. Turning them into pictures is
        /// left to the code that receives them.
        /// </summary>
        void OnPreviewScaled(IntPtr a, IntPtr b);
        void OnProxCard(int a, string b, string c, int d, string e, string f, string g, string h, string i);
        void OnFinished();
        void OnPreviewActual(IntPtr a, IntPtr b);
        void OnInitialized();
    }

    // The events interface of the coclass. Its add_/remove_ members are implemented by the event provider.
    [ComVisible(false)]
    public interface IIDPrintEngineEvents_Event
    {
    }

    // The coclass interface.
    [ComImport]
    [Guid("3BCFDA09-B421-43FF-81F7-122B4F2CE53D")]
    [CoClass(typeof(IDPrintEngineClass))]
    public interface IDPrintEngine : IIDPrintEngine
    {
    }

    /// <summary>
    /// The out parameter forces every handler to assign ToPrint before it returns, even if only
    /// with an empty string.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIDPrintEngineEvents_OnGetDBTextEventHandler(string Table, string Field, out string ToPrint);

    [ComVisible(false)]
    public delegate void IIDPrintEngineEvents_OnGetDBGraphicEventHandler(string Table, string Field, out string Name, out stdole.IPictureDisp Graphic);

    /// <summary>
    /// Abort is out, so each handler has to decide explicitly whether the engine stops.
    /// </summary>
    [ComVisible(false)]
    public delegate void IIDPrintEngineEvents_OnErrorEventHandler(string Param, int Code, out bool Abort);

    [ComVisible(false)]
    public delegate void IIDPrintEngineEvents_OnSmartCardEventHandler(string CUIDValue, string CUIDTable, string CUIDField, string CUIDMaskValue, string CUIDMaskTable, string CUIDMaskField);

    [ComVisible(false)]
    public delegate void IIDPrintEngineEvents_OnProxCardEventHandler(int NumberValue, string NumberTable, string NumberField, int FacilityCodeValue, string FacilityCodeTable, string FacilityCodeField, string BinaryValue, string BinaryTable, string BinaryField);

    #pragma warning restore 1591
}
