// Stand-in for Silverlight's Application.RootVisual and DesignerProperties.IsInDesignTool (plain stand-in):
// the root element of the application, hosted in the WPF application's main window; design tools are never
// running here.
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace System.Windows
{
    public static class SilverlightApplicationExtensions
    {
        private static readonly ConditionalWeakTable<Application, UIElement> RootVisuals = new ConditionalWeakTable<Application, UIElement>();

        extension(Application application)
        {
            public UIElement RootVisual
            {
                get
                {
                    UIElement root;
                    return RootVisuals.TryGetValue(application, out root) ? root : null;
                }
                set
                {
                    RootVisuals.Remove(application);
                    RootVisuals.Add(application, value);
                    var window = application.MainWindow ?? new Window();
                    window.Content = value;
                    application.MainWindow = window;
                    window.Show();
                }
            }
        }

        extension(DesignerProperties)
        {
            public static bool IsInDesignTool
            {
                get { return false; }
            }
        }
    }
}
