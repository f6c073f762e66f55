/*
 * Edits the temporary-upgrade settings of one card access level as a flag plus a start and stop
 * date. The constructor turns the stored upgrade date and day count into Start and Stop, and OK
 * converts them back, marking the access level edited and keeping its undo values; Cancel leaves
 * it untouched.
 */
using PrilaRio.dnaFusion.Flex.V1;
using System;
using System.Windows;
using System.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class CardAccessLevelTemporaryUpgradeWindow : Telerik.Windows.Controls.RadWindow
    {
        #region Constructors

        public CardAccessLevelTemporaryUpgradeWindow()
        {
            InitializeComponent();
            DataContext = this;
        }

        public CardAccessLevelTemporaryUpgradeWindow(DNACardAccessLevel accessLevel)
            : this()
        {
            this.AccessLevel = accessLevel;

            this.TemporaryUpgrade = AccessLevel.TemporaryUpgrade;

            // A MinValue date or a duration of -1 is treated as no stored period, so a ten-day
            // span is offered instead: Start is midnight today and Stop is midnight ten days
            // later.
            if (AccessLevel.UpgradeDate == DateTime.MinValue || AccessLevel.UpgradeDuration == -1)
            {
                this.Start = DateTime.Now.Date;
                this.Stop = this.Start.AddDays(10);
            }
            else
            {
                this.Start = AccessLevel.UpgradeDate;
                this.Stop = AccessLevel.UpgradeDate.AddDays(AccessLevel.UpgradeDuration);
            }
        }

        #endregion

        /// <summary>
        /// Gets the access level.
        /// </summary>
        public DNACardAccessLevel AccessLevel { get; private set; }

        /// <summary>
        /// Gets or sets if the temporary upgrade flag is set.
        /// </summary>
        public bool TemporaryUpgrade
        {
            get { return (bool)GetValue(TemporaryUpgradeProperty); }
            set { SetValue(TemporaryUpgradeProperty, value); }
        }

        // Using a DependencyProperty as the backing store for TemporaryUpgrade.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TemporaryUpgradeProperty =
            DependencyProperty.Register("TemporaryUpgrade", typeof(bool), typeof(CardAccessLevelTemporaryUpgradeWindow), null);


        /// <summary>
        /// Gets or sets the start datetime.
        /// </summary>
        public DateTime Start
        {
            get { return (DateTime)GetValue(StartProperty); }
            set { SetValue(StartProperty, value); }
        }

        public static readonly DependencyProperty StartProperty =
            DependencyProperty.Register("Start", typeof(DateTime), typeof(CardAccessLevelTemporaryUpgradeWindow), null);

        /// <summary>
        /// Gets or sets the stop datetime.
        /// </summary>
        public DateTime Stop
        {
            get { return (DateTime)GetValue(StopProperty); }
            set { SetValue(StopProperty, value); }
        }

        public static readonly DependencyProperty StopProperty =
            DependencyProperty.Register("Stop", typeof(DateTime), typeof(CardAccessLevelTemporaryUpgradeWindow), null);



        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Undo values are stored only on the first edit; an item already modified keeps its
            // earlier snapshot.
            if (AccessLevel.EditState != EditState.dnaEdModified)
                AccessLevel.StoreUndoValues();

            // An item in the new state stays new; any other item becomes modified.
            if (AccessLevel.EditState != EditState.dnaEdNew)
                AccessLevel.EditState = EditState.dnaEdModified;

            AccessLevel.TemporaryUpgrade = TemporaryUpgrade;
            AccessLevel.UpgradeDate = this.Start;
            // TimeSpan.Days keeps whole days only: a Stop ten days and six hours after Start
            // stores 10, and a stored 10 reloads as Start plus exactly ten days.
            AccessLevel.UpgradeDuration = (this.Stop - this.Start).Days;

            DialogResult = true;
            Close();
        }

        /// <summary>
        /// Edits live only in the window's own properties until OK, so Cancel leaves AccessLevel as
        /// it was.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
