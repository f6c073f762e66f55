// Missing class of the operator client (declared nowhere in the sources), written from its callers:
// writes a diagnostic line to the browser's console (here: the host's debug trace, the stand-in for it).
using System.Diagnostics;

namespace PrilaRio.dnaFusion.Silverlight
{
    public static class Javascript
    {
        public static void Write(string format, params object[] args)
        {
            Debug.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
