/*
 * Supplies a timeline URL; cameras, streamers, alerts, inputs and audio devices inherit it.
 */
using System.Runtime.InteropServices;

namespace Ocularis
{
    [ComVisible(true)]
	public interface IBrowseable
	{
		string GetTimelineUrl();
	}
}
