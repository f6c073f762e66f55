// Missing class of the operator client (declared nowhere in the sources), written after its siblings
// DoorCollection, TimeScheduleCollection and MonitorPointGroupCollection: a controller's elevators node.
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class ElevatorCollection : BaseCollection<ElevatorViewModel>
    {
        public ElevatorCollection(ControllerViewModel parent, System.Action<RadTreeViewItem> populate)
            : base(parent, populate)
        {
        }
    }
}
