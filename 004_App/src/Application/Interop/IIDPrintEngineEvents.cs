using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Flex.Companion.Interop
{
    /// <summary>
    /// The print engine's event interface (connection point IID 4F9B7034-...) as the Companion's sink receives it:
    /// previews as pictures, the values the engine asks for as out parameters.
    /// </summary>
    [ComImport]
    [Guid("4F9B7034-8AC5-42F0-ABA1-A75B2C87781C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIDPrintEngineEvents
    {
        void OnInitialized();
        void OnFinished();
        void OnProxCard(int NumberValue, string NumberTable, string NumberField, int FacilityCodeValue, string FacilityCodeTable, string FacilityCodeField, string BinaryValue, string BinaryTable, string BinaryField);
        void OnPreviewActual(stdole.IPictureDisp Side1, stdole.IPictureDisp Side2);
        void OnPreviewScaled(stdole.IPictureDisp Side1, stdole.IPictureDisp Side2);
        void OnSmartCard(string CUIDValue, string CUIDTable, string CUIDField, string CUIDMaskValue, string CUIDMaskTable, string CUIDMaskField);
        void OnProgress(int Min, int Max, int Current, string Description, ref bool Abort);
        void OnGetDBText(string table, string field, out string toPrint);
        void OnGetDBGraphic(string table, string field, out string name, out stdole.IPictureDisp graphic);
        void OnError(string param, int code, out bool abort);
    }
}
