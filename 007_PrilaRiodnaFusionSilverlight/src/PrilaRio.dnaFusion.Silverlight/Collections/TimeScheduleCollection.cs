/*
 * Tree collection of TimeScheduleViewModel items with no members of its own; the constructor
 * forwards the controller parent and populate callback to BaseCollection.
 */
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.ViewModels;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class TimeScheduleCollection : BaseCollection<TimeScheduleViewModel>
    {
        public TimeScheduleCollection(ControllerViewModel parent, System.Action<RadTreeViewItem> populate)
            : base(parent, populate)
        {
        }
    }
}
