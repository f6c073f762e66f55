// The view models' DelegateCommand is the Flex V1 client library's (012, PrilaRio.dnaFusion.Flex.V1.DelegateCommand).
global using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;
