// Missing class of the operator client (declared nowhere in the sources), written from its callers
// (ControllerViewModel and the Door/Elevator/TimeSchedule/MonitorPointGroup collections): a folder node of
// a controller in the hardware tree, filled on demand by its populate action when the node is expanded.
using System;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class BaseCollection<T> : RadObservableCollection<T>, IPopulation
    {
        public BaseCollection(ControllerViewModel parent, Action<RadTreeViewItem> populate)
        {
            Parent = parent;
            Populate = populate;
            CanPopulate = true;
        }

        public ControllerViewModel Parent { get; private set; }

        public bool NeedsToByPopulated()
        {
            return CanPopulate && Count == 0;
        }

        public bool CanPopulate { get; set; }

        public Action<RadTreeViewItem> Populate { get; set; }
    }
}
