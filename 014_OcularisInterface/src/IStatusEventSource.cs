/*
 * Requests a status refresh through one parameterless call.
 */
namespace Ocularis
{
    public interface IStatusEventSource
    {
        void UpdateStatus();
    }
}
