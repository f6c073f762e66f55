/*
 * Drives a relay open or closed, or pulses it, optionally for a given duration.
 */
using System;

namespace Ocularis
{
    public interface IRelay : IDevice
    {
        void Open();
        void Close();
        void Pulse();
        void Pulse(TimeSpan ts);
    }
}
