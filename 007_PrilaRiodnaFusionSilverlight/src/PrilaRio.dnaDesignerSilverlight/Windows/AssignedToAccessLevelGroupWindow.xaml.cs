/*
 * Window for an access level group; the group constructor loads the XAML and then wraps the given
 * group in an AssignedToAccessLevelGroupModel as its DataContext.
 */
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class AssignedToAccessLevelGroupWindow
	{
		public AssignedToAccessLevelGroupWindow()
		{
			// Required to initialize variables
			InitializeComponent();
		}

        public AssignedToAccessLevelGroupWindow(DNAAccessLevelGroup group)
            :this()
        {
            DataContext = new AssignedToAccessLevelGroupModel(group);
        }

	}
}
