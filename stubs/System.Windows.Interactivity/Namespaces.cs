// Stand-in for the Blend SDK's Microsoft.Expression.Interactions.dll (no package is served): the
// project only imports these namespaces (009's User_RightsVB.cs), so each holds one small type of the
// real library to make the namespace exist. Plain stand-in.
namespace Microsoft.Expression.Interactivity.Media
{
    /// <summary>
    /// What a storyboard action does to its storyboard.
    /// </summary>
    public enum ControlStoryboardOption
    {
        Play,
        Stop,
        TogglePlayPause,
        Pause,
        Resume,
        SkipToFill
    }
}

namespace Microsoft.Expression.Interactivity.Layout
{
    /// <summary>
    /// What a fluid-move tag refers to.
    /// </summary>
    public enum TagType
    {
        Element,
        DataContext
    }
}
