/*
 * Enumerations for a toast's animation progress, its screen placement, and the kind of
 * notification it shows.
 */
namespace Toast
{
	public enum ToastAnimationStage
	{
		None,
		Showing,
		Delay,
		Hiding,
		HoldingPattern
	}

	public enum ToastAlignment
	{
		TopRight,
		TopCenter,
		TopLeft,
		TopFullWidth,
		BottomRight,
		BottomCenter,
		BottomLeft,
		BottomFullWidth
	}

	public enum ToastNotificationStates
	{
		Error,
		Info,
		Success,
		Warning,
		Busy,
		Complete,
		Exclamation
	}
}
