namespace PrilaRio.dnaFusion.Flex
{
    /// <summary>
    /// Options of a verb that runs the managed installer (installutil) on this assembly.
    /// </summary>
    internal interface IManagedInstaller
    {
        /// <summary>
        /// The installer's arguments; with includeAssembly, ending with this assembly's path.
        /// </summary>
        string[] Parameters(bool includeAssembly);
    }
}
