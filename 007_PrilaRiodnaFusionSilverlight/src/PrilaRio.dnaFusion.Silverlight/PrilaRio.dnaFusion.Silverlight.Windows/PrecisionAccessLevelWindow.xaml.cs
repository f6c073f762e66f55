/*
 * Lets the user pick a time schedule for one card access level. The access-level constructor
 * copies its current schedule into TimeSchedule and, outside the designer, asks the hardware
 * service for the schedules of the level's site and controller. The answer is applied on the UI
 * thread to TimeSchedules, choosing the Always schedule when none was set. OK writes TimeSchedule
 * back to the access level and marks it edited; Cancel leaves it unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class PrecisionAccessLevelWindow : Telerik.Windows.Controls.RadWindow
    {
        #region Constructors

        public PrecisionAccessLevelWindow()
        {
            InitializeComponent();

            // -1 marks no schedule chosen; RetrieveTimeSchedules replaces it with the Always
            // schedule when one exists.
            TimeSchedule = -1;
            DataContext = this;
        }

        public PrecisionAccessLevelWindow(DNACardAccessLevel accessLevel)
            : this()
        {
            this.AccessLevel = accessLevel;
            this.TimeSchedule = AccessLevel.TimeSchedule;

            if (!DesignerProperties.IsInDesignTool)
            {
                RetrieveTimeSchedules();
            }
        }
        #endregion

        /// <summary>
        /// Gets the access level.
        /// </summary>
        public DNACardAccessLevel AccessLevel { get; private set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Undo values are stored only on the first edit, and an item in the new state is not
            // switched to modified.
            if (AccessLevel.EditState != EditState.dnaEdModified)
                AccessLevel.StoreUndoValues();

            if (AccessLevel.EditState != EditState.dnaEdNew)
                AccessLevel.EditState = EditState.dnaEdModified;

            AccessLevel.TimeSchedule = TimeSchedule;

            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Gets or sets the time schedules.
        /// </summary>
        public IEnumerable<DNATimeSchedule> TimeSchedules
        {
            get { return (IEnumerable<DNATimeSchedule>)GetValue(TimeSchedulesProperty); }
            set { SetValue(TimeSchedulesProperty, value); }
        }

        public static readonly DependencyProperty TimeSchedulesProperty =
            DependencyProperty.Register("TimeSchedules", typeof(IEnumerable<DNATimeSchedule>), typeof(PrecisionAccessLevelWindow), null);

        /// <summary>
        /// Gets or sets the selected time schedule
        /// </summary>
        public int TimeSchedule
        {
            get { return (int)GetValue(TimeScheduleProperty); }
            set { SetValue(TimeScheduleProperty, value); }
        }

        public static readonly DependencyProperty TimeScheduleProperty =
            DependencyProperty.Register("TimeSchedule", typeof(int), typeof(PrecisionAccessLevelWindow), null);

        public void RetrieveTimeSchedules()
        {
            CachedData data = Common.ServiceContainer.Resolve<CachedData>();

            // Without permission for FindTimeSchedules nothing is requested, the busy indicator
            // never shows and TimeSchedules stays null.
            if (data.CanInvokeAny("FlexV1_Hardware.FindTimeSchedules"))
            {
                busyIndicator.IsBusy = true;

                var service = new FlexV1_Hardware() { Url = Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl };
                // The completion callback only collects the result and hands all work on
                // dependency properties and the busy indicator to ISynchronizeInvoke, since those
                // belong to the UI thread.
                service.BeginFindTimeSchedules(((FlexAPI.APIKey)Common.ServiceContainer.Resolve<FlexAPI.APIKey>()).ToString(), AccessLevel.Site, AccessLevel.Controller, (lAsyncResult) =>
                      {
                          IEnumerable<DNATimeSchedule> result = null;
                          try
                          {
                              result = service.EndFindTimeSchedules(lAsyncResult);
                          }
                          catch (Exception)
                          {
                              // Any service error counts as no answer: the list and selection stay
                              // as they were, but the busy indicator is still cleared below.
                              result = null;
                          }

                          ISynchronizeInvoke sync = Common.ServiceContainer.Resolve<ISynchronizeInvoke>();
                          sync.Invoke(new Action(() =>
                          {

                              if (result != null)
                              {
                                  // Copied into a List so the service result is enumerated once
                                  // and the bound collection is independent of it.
                                  TimeSchedules = new List<DNATimeSchedule>(result);

                                  if (TimeSchedule == -1)
                                  {
                                      // Matches the description ignoring case, so "ALWAYS" also
                                      // qualifies; if nothing matches, TimeSchedule stays -1.
                                      var always = TimeSchedules.FirstOrDefault(p => p.Description.Equals("Always", StringComparison.OrdinalIgnoreCase));

                                      if (always != null)
                                          TimeSchedule = always.TimeSchedule;
                                  }
                              }

                              busyIndicator.IsBusy = false;
                          }), null);

                      }, null);
            }
        }
    }
}
