// Names that Silverlight and its libraries gave one type and WPF plus the stand-ins give two: each alias picks
// the type the operator client's files mean (a compilation-unit alias wins over the namespaces they import).
global using DataTemplateSelector = System.Windows.Controls.DataTemplateSelector;
global using ExceptionEventArgs = RemObjects.SDK.ExceptionEventArgs;
global using ICommandSource = System.Windows.Input.ICommandSource;
global using SiAuto = Gurock.SmartInspect.SiAuto;
// The Flex client's services (ServiceContainer, APIKey, Config), which some files name without importing
// their namespaces (in the Silverlight client they were visible to every file).
global using Common;
global using FlexAPI;
// The InfoReady rows' members the Flex client supplies beside its records, for the windows that name the records
// without importing their namespace.
global using static PrilaRio.dnaFusion.Flex.V1.FlexRecordExtensions;
// One Flex V1 record under two names: the ASSA door that InfoReadyAssaDoorTraceHistory reports on is the record
// FlexV1_Hardware.FindAssaDoors returns for it (the hardware tree's AssaDsrViewModel).
global using DNAAssaDoor = PrilaRio.dnaFusion.Flex.V1.DNAAssaDsr;
