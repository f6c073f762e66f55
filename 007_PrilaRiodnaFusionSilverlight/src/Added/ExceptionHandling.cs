// Missing class of the operator client (declared nowhere in the sources), written from its callers:
// an error is logged to SmartInspect and shown to the operator as an error toast on the UI thread.
using System;
using System.ComponentModel;
using Common;

namespace PrilaRio.dnaFusion.Silverlight
{
    public static class ExceptionHandling
    {
        public static void LogAndDisplay(this Exception exception)
        {
            LogAndDisplay(exception, null);
        }

        /// <summary>Logs and displays the error, then runs onDisplayed on the UI thread.</summary>
        public static void LogAndDisplay(this Exception exception, Action onDisplayed)
        {
            SiAuto.Main.LogException(exception);
            ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
            {
                ServiceContainer.Resolve<Toast.Toast>().Error(exception.Message, "Error");
                if (onDisplayed != null)
                    onDisplayed();
            }), null);
        }
    }
}
