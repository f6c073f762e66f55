// Missing class of the operator client (declared nowhere in the sources; Silverlight 5 has no Task.Delay),
// written from its caller: a task that completes after the given time.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Silverlight
{
    public static class TaskAsyncHelper
    {
        public static Task Delay(TimeSpan delay)
        {
            var completion = new TaskCompletionSource<bool>();
            Timer timer = null;
            timer = new Timer(state =>
            {
                timer.Dispose();
                completion.TrySetResult(true);
            }, null, delay, TimeSpan.FromMilliseconds(-1));
            return completion.Task;
        }
    }
}
