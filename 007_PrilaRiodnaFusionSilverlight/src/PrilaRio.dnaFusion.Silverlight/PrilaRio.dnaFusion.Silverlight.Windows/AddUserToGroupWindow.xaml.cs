/*
 * Shows a dialog listing personnel groups with a check box for each, pre-checked where the user
 * given to the constructor already belongs. The int constructor stores the user id and starts
 * LoadGroups, which fetches all groups and the user's memberships from the Flex service, merges
 * them into Group rows sorted by name and publishes them through the Groups dependency property
 * while IsBusy is true. OK and Cancel only set DialogResult and close, and the Group rows with
 * their IsChecked flags stay readable on the window afterward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class AddUserToGroupWindow : Telerik.Windows.Controls.RadWindow
    {
        #region Fields

        /// <summary>
        /// Set only by the int constructor; the parameterless constructor leaves it 0 and loads
        /// nothing.
        /// </summary>
        private readonly int userId;
        #endregion

        #region Methods

        public AddUserToGroupWindow()
        {
            InitializeComponent();
            // Makes the window its own binding source, so Groups and IsBusy are the values the
            // view binds to.
            DataContext = this;
        }

        public AddUserToGroupWindow(int userId)
            : this()
        {
            this.userId = userId;
            // LoadGroups is async void, so the constructor returns before the service answers and
            // Groups stays null until the load finishes or fails.
            LoadGroups();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the groups.
        /// </summary>
        /// <value>
        /// The groups.
        /// </value>
        public IEnumerable<Group> Groups
        {
            get { return (IEnumerable<Group>)GetValue(GroupsProperty); }
            set { SetValue(GroupsProperty, value); }
        }

        public static readonly DependencyProperty GroupsProperty =
            DependencyProperty.Register("Groups", typeof(IEnumerable<Group>), typeof(AddUserToGroupWindow), null);

        /// <summary>
        /// Gets or sets if the process is busy retrieving data from the server.
        /// </summary>
        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        // Using a DependencyProperty as the backing store for IsBusy.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(AddUserToGroupWindow), null);

        #endregion

        /// <summary>
        /// IsBusy brackets the whole load, and the finally block clears it on success and on
        /// failure alike.
        /// </summary>
        private async void LoadGroups()
        {
            IsBusy = true;

            try
            {
            APIKey apikey = (APIKey)Common.ServiceContainer.Resolve<APIKey>();
            string url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;

            FlexV1 service = new FlexV1() { Url = url };
            var groups = await service.RetrievePersonnelGroups(apikey);

            // Returns the keys of the groups the user belongs to; each group's UniqueKey is looked
            // up in this array.
            int[] memberOf = await service.PersonnelIsMemberOf(apikey, userId);

            List<Group> list = new List<Group>();

            foreach (var item in groups)
            {
                bool isMemberOf = memberOf.Contains(item.UniqueKey);

                // Groups keyed -1 are never listed, whatever the membership result.
                if(item.UniqueKey == -1)
                    continue;

                // IsChecked starts equal to IsMember, so a row whose two flags differ is one the
                // user toggled in the dialog.
                list.Add(new Group()
                 {
                     Name = item.Name,
                     HasDefaultAccessLevels = item.AccessLevels != null && item.AccessLevels.Length > 0,
                     IsMember = isMemberOf,
                     IsChecked = isMemberOf,
                     UniqueKey = item.UniqueKey
                 });
            }

            Groups = list.OrderBy(p => p.Name);
            }
            catch (Exception ex)
            {
                // On any failure the list is replaced by an empty one rather than left at its old
                // value, and the exception message is shown.
                Groups = Enumerable.Empty<Group>();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Row model for one group; only IsChecked raises change notification, so changes to the
        /// other properties after binding do not reach the view.
        /// </summary>
        public class Group : FlexAPI.ViewModels.ViewModelBase
        {
            #region Constructor
            public Group()
            {
            }
            #endregion

            #region Properties

            public int UniqueKey { get; set; }

            public bool HasDefaultAccessLevels { get; set; }

            public bool AddDefaultAccessLevels { get; set; }

            public string Name { get; set; }

            private bool _IsChecked;
            /// <summary>
            /// Gets or sets if this is checked.
            /// </summary>
            public bool IsChecked
            {
                get { return _IsChecked; }
                set
                {
                    _IsChecked = value;
                    RaisePropertyChanged("IsChecked");
                }
            }

            public bool IsMember { get; set; }

            #endregion
        }
    }
}
