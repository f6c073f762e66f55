/*
 * A COM-visible device contract whose one action is firing the trigger.
 */
namespace Ocularis
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface ITrigger : IDevice
    {
        void Trigger();
    }
}
