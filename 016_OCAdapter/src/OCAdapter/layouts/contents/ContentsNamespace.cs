namespace OCAdapter.Layouts.Contents
{
    // Namespace of the layout contents' WPF controls, named by a using directive of OCBlankScreenContent.cs;
    // its controls are declared in namespace OCAdapter, so a type keeps the namespace in the assembly.
    internal static class ContentsNamespace
    {
    }
}
