/*
 * Contract for an object with a settable Selected flag and an OnSelectionChanged event.
 */
using System;

namespace Common.Silverlight
{
    public interface IIsSelected
    {
        bool Selected { get; set; }

        event EventHandler OnSelectionChanged;
    }
}
