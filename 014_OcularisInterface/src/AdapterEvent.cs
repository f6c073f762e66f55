/*
 * Carries a text message and an optional camera from an adapter to subscribers, through an event
 * source that is explicitly started and stopped.
 */
namespace Ocularis
{
    public delegate void AdapterEventHandler(AdapterEvent alert);

    public class AdapterEvent
    {
        public string m_strText;
        public ICamera m_associatedCamera;

        public AdapterEvent()
        {
        }
    }

    public interface IAdapterEventSource
    {
        event AdapterEventHandler OnAdapterEvent;

        bool Start();
        void Stop();
    }
}
