/*
 * Lets the user pick a door mode and a kind of duration, then sends a temporary mode override for
 * one door when OK is clicked. The constructor fills in the description and the mode list and
 * bounds the time picker. OK dispatches on whichever radio option is checked. Each override method
 * resolves the API key and the service URL from the service container.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight {
    public partial class TemporaryDoorOverrideWindow : RadWindow {
        private readonly IDoorType _door;

        public TemporaryDoorOverrideWindow(IDoorType door) {
            InitializeComponent();

            _door = door;

            DoorDescription.Text = String.Format("{0} - {1}", door.PackedAddressToStr, door.Description);

            // Selectable times run from one minute to 16383 minutes after the window is built, and
            // the default is one hour ahead.
            TimeOfDayPicker.SelectableDateStart = DateTime.Now.AddMinutes(1);
            TimeOfDayPicker.SelectableDateEnd = DateTime.Now.AddMinutes(16383);
            TimeOfDayPicker.SelectedValue = DateTime.Now.AddHours(1);
            // Each override casts the list's selected position to DNADoorMode, so these entries
            // must stay in an order whose positions equal the enum values.
            DoorMode.ItemsSource = new Dictionary<DNADoorMode, string> {
                {DNADoorMode.Disabled, "Disabled"},
                {DNADoorMode.Unlocked, "Unlocked"},
                {DNADoorMode.Locked, "Locked"},
                {DNADoorMode.FacilityCode, "Facility Code"},
                {DNADoorMode.CardOnly, "Card Only"},
                {DNADoorMode.PinPadOnly, "Pin Only"},
                {DNADoorMode.CardAndPinPad, "Card and Pin"},
                {DNADoorMode.CardOrPinPad, "Card or Pin"}
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e) {
            // Only the first checked option is acted on; if none is checked no override is sent,
            // and the dialog closes with a true result either way.
            if (IndefiniteGroupButton.IsChecked == true) {
                OverrideIndefinite();
            } else if (MinutesGroupButton.IsChecked == true) {
                OverrideByMinutes();
            } else if (TimeOfDayGroupButton.IsChecked == true) {
                OverrideByTime();
            }

            DialogResult = true;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
            Close();
        }

        #region OverrideIndefinite
        private void OverrideIndefinite() {
            _door.ControlDoorModeTemporaryOverrideIndefinite(ServiceContainer.Resolve<APIKey>(),
                ServiceContainer.Resolve<Config>().ServiceUrl, (DNADoorMode)DoorMode.SelectedIndex);
        }
        #endregion

        #region OverrideByMinutes
        private void OverrideByMinutes() {
            _door.ControlDoorModeTemporaryOverrideByMinutes(ServiceContainer.Resolve<APIKey>(),
                ServiceContainer.Resolve<Config>().ServiceUrl, (DNADoorMode)DoorMode.SelectedIndex, Convert.ToInt32(MinutesBox.Value));
        }
        #endregion

        #region OverrideByTime
        private void OverrideByTime() {
            // With no time chosen nothing is sent, while OK still closes the dialog.
            if (TimeOfDayPicker.SelectedValue == null)
                return;

            _door.ControlDoorModeTemporaryOverrideByTimeOfDay(ServiceContainer.Resolve<APIKey>(),
                ServiceContainer.Resolve<Config>().ServiceUrl, (DNADoorMode)DoorMode.SelectedIndex, (DateTime)TimeOfDayPicker.SelectedValue);
        }
        #endregion
    }
}
