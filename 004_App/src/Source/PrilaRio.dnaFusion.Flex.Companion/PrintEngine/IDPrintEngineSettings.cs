/*
 * Adds a set of settings properties to the print engine class through C# extension members, with
 * the values stored outside the COM object. A ConditionalWeakTable maps each engine instance to
 * its own Settings record, made on first access. The table does not keep the engine alive, and the
 * record can be collected once the engine is. Every property only reads or writes a field of that
 * record. No code here passes a value on to the engine, so any code that uses these settings must
 * read them back from the same engine object.
 */
using System.Runtime.CompilerServices;
using RallaZa;

namespace PrilaRio.dnaFusion.Flex.Companion.PrintEngine
{
    // The print engine's settings the Companion sets (the engine's newer type library has them as properties;
    // the interop assembly kept here is of a version without them). They are kept per engine object.
    public static class IDPrintEngineSettings
    {
        /// <summary>
        /// A class, not a struct, because a ConditionalWeakTable value must be a reference type.
        /// Fields start at their defaults: null strings, 0 for ints, and each enum's zero value.
        /// </summary>
        private sealed class Settings
        {
            public TDebugLevel DebugLevel;
            public int DebugMode;
            public TTemplateType TemplateType;
            public string TemplateFilename;
            public int PreviewScaledWidth;
            public int PreviewScaledHeight;
            public string Printer;
            public TPrinterType PrinterType;
            public int ProxComPort;
            public int iClassComPort;
            public int SmartCardComPort;
            public int ProxTimeOut;
            public int iClassTimeOut;
            public int SmartCardTimeOut;
            public TReaderType ProxReaderType;
            public TCardFormats ProxCardFormat;
            public TCardFormat ProxCustomFormat;
        }

        /// <summary>
        /// Entries are keyed by object identity, so two engine objects never share settings even if
        /// they compare equal. GetOrCreateValue is safe to call from several threads.
        /// </summary>
        private static readonly ConditionalWeakTable<IDPrintEngineClass, Settings> _settings = new ConditionalWeakTable<IDPrintEngineClass, Settings>();

        /// <summary>
        /// A C# extension block. Its members look like instance properties of IDPrintEngineClass at
        /// the call site.
        /// </summary>
        extension(IDPrintEngineClass engine)
        {
            // On the first access for an engine, GetOrCreateValue builds the record with the
            // parameterless constructor; later accesses return the same record. For example, after
            // engine A's Printer is set to "P1", engine B's Printer still reads null.
            private Settings Values => _settings.GetOrCreateValue(engine);

            // Even a getter goes through Values, so reading a property of a fresh engine creates
            // its record and returns the default value.
            public TDebugLevel DebugLevel { get => engine.Values.DebugLevel; set => engine.Values.DebugLevel = value; }
            public int DebugMode { get => engine.Values.DebugMode; set => engine.Values.DebugMode = value; }
            public TTemplateType TemplateType { get => engine.Values.TemplateType; set => engine.Values.TemplateType = value; }
            public string TemplateFilename { get => engine.Values.TemplateFilename; set => engine.Values.TemplateFilename = value; }
            public int PreviewScaledWidth { get => engine.Values.PreviewScaledWidth; set => engine.Values.PreviewScaledWidth = value; }
            public int PreviewScaledHeight { get => engine.Values.PreviewScaledHeight; set => engine.Values.PreviewScaledHeight = value; }
            public string Printer { get => engine.Values.Printer; set => engine.Values.Printer = value; }
            public TPrinterType PrinterType { get => engine.Values.PrinterType; set => engine.Values.PrinterType = value; }
            // The three COM port and three timeout ints are 0 until set; no defaults are applied
            // here.
            public int ProxComPort { get => engine.Values.ProxComPort; set => engine.Values.ProxComPort = value; }
            public int iClassComPort { get => engine.Values.iClassComPort; set => engine.Values.iClassComPort = value; }
            public int SmartCardComPort { get => engine.Values.SmartCardComPort; set => engine.Values.SmartCardComPort = value; }
            public int ProxTimeOut { get => engine.Values.ProxTimeOut; set => engine.Values.ProxTimeOut = value; }
            public int iClassTimeOut { get => engine.Values.iClassTimeOut; set => engine.Values.iClassTimeOut = value; }
            public int SmartCardTimeOut { get => engine.Values.SmartCardTimeOut; set => engine.Values.SmartCardTimeOut = value; }
            public TReaderType ProxReaderType { get => engine.Values.ProxReaderType; set => engine.Values.ProxReaderType = value; }
            public TCardFormats ProxCardFormat { get => engine.Values.ProxCardFormat; set => engine.Values.ProxCardFormat = value; }
            public TCardFormat ProxCustomFormat { get => engine.Values.ProxCustomFormat; set => engine.Values.ProxCustomFormat = value; }
        }
    }
}
