using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Ocularis
{
    /// <summary>
    /// Handler signature for IAlert.OnAlertReceived; it receives the alert that fired.
    /// </summary>
    public delegate void AlertReceived(IAlert alert);

    /// <summary>
    /// Defines event categories.
    /// </summary>
    public enum AlertCategory
    {
        /// <summary>
        /// Implicit values 0 to 2. AlertCategoryNull follows as 3, a value of its own and not an
        /// alias of any name above.
        /// </summary>
        DETECTION,
        STATUS_INFORMATION,
        ERROR,

        // Names used by callers built against another version of the Ocularis SDK
        AlertCategoryNull
    }
	
	/// <summary>
	/// GetAlertCategory and GetHistory are hidden from COM. GetHistory returns null rather than an
	/// empty sequence when the span has no events. An iMaxEvents of -1 means no limit.
	/// </summary>
	[ComVisible(true)]
    public interface IAlert : IDevice, IBrowseable
    {
        /// <summary>
        /// Represents the event that will be raised when an alert has been generated.
        /// </summary>
		event AlertReceived OnAlertReceived;
		
		/// <summary>
        /// Determines whether an alert is issued in realtime
        /// </summary>
        /// <returns>True if an alert is issued in real time</returns>
        bool IsRealtime();

        /// <summary> Determines the category of the alert/event.</summary>
        /// <returns>Alert category.</returns>
		[ComVisible(false)]
        AlertCategory GetAlertCategory();
		
		/// <summary>
        /// Determines whether the source device has history
        /// </summary>
        /// <returns>True if history is available</returns>
        bool HasHistory();

        /// <summary>
        /// Manually trigger the event.
        /// </summary>
        void Trigger();
		
		/// <summary>
        /// Determines whether the alarm is a manual launching
        /// </summary>
        /// <returns>True if it's manual</returns>
        bool IsManual();

        /// <summary>Returns an enumerated interface for event times for the provided time span.</summary>
        /// <param name="dtStart">Start time of the provided time span.</param>
        /// <param name="dtStop">End time of the provided time span.</param>
        /// <param name="iMaxEvents">Maximum number of event times to return (-1 = no restrictions).</param>
        /// <returns>If no events could be found for the provided time period, returns null. First event time, if any, returned otherwise."</returns>
		[ComVisible(false)]
        IEnumerable<DateTime> GetHistory(DateTime dtStart, DateTime dtStop, int iMaxEvents);
    }
}
