/*
 * Supplies the context-menu commands for trace-history rows of type DNATraceHistory. They show a
 * personnel record, activate or deactivate a card, or open trace or access windows by person, by
 * card or by hardware. Each command pulls the row out of its parameter with FromCommandParameter
 * and does nothing when that gives null. Most commands are enabled only for card events. The two
 * hardware commands decode the row's PackedAddress and decide from the hardware type. Every
 * command is built on first access and cached in its field. The date and access-filter properties
 * are plain auto-properties that raise no change notification.
 */
using System;

using PrilaRio.dnaFusion.Flex;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight.Properties;

using FlexAPI.Utils;
using FlexAPI.ViewModels;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class InfoReadyTraceHistoryBaseModel : InfoReadyBaseModel
    {
        #region Properties

        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool AccessGranted { get; set; }
        public bool AccessDenied { get; set; }

        #endregion

        #region Commands

        /// <summary>
        /// Backing fields for the lazily created commands: null until the matching property is
        /// first read, then the same instance is returned each time.
        /// </summary>
        private DelegateCommand _showPersonnelRecordCommand;
        private DelegateCommand _ActivateCredentialCommand;
        private DelegateCommand _DeactivateCredentialCommand;
        private DelegateCommand _traceHistoryByPersonCommand;
        private DelegateCommand _traceHistoryByCredentialCommand;
        private DelegateCommand _traceHistoryByHardwareCommand;
        private DelegateCommand _hasAccessToByPersonCommand;
        private DelegateCommand _hasAccessToByHardwareCommand;

        public DelegateCommand ShowPersonnelRecordCommand
        {
            get
            {
                return _showPersonnelRecordCommand ?? (_showPersonnelRecordCommand = new DelegateCommand(p =>
                {
                    // Opens the record for the user who produced the event.
                    var th = this.FromCommandParameter<DNATraceHistory>(p);

                    if (th != null)
                        ShowPersonnelRecord(th.UserId);
                },
                p =>
                {
                    var th = this.FromCommandParameter<DNATraceHistory>(p);

                    // A UserId of -1 disables the command even for a card event, so no record
                    // lookup is attempted for it.
                    return th != null && th.IsCardEvent && th.UserId != -1;
                }));
            }
        }

        public DelegateCommand ActivateCredentialCommand
        {
            get
            {
                return _ActivateCredentialCommand ??
                    (_ActivateCredentialCommand = new DelegateCommand(p =>
                    {
                        // The parameter must be a FrameworkElement whose DataContext is a
                        // TypeRecord. Otherwise the command returns silently before reading the
                        // trace row.
                        var element = p as System.Windows.FrameworkElement;

                        if (element == null)
                            return;

                        var records = element.DataContext as TypeRecord;

                        if (records == null)
                            return;

                        // The same parameter is passed on to get the trace row. The element
                        // supplies the record set, and the row supplies the card number.
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        // The card-event test is repeated here, because execution can be reached
                        // without CanExecute having been checked.
                        if (th != null && th.IsCardEvent)
                            ActivateCredential(th.LegacyCardNumber, records);
                    },
                    p =>
                    {
                        // Enabled for any card event. The FrameworkElement and TypeRecord
                        // requirements are checked only when the command runs.
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        return th != null && th.IsCardEvent;
                    }));
            }
        }

        public DelegateCommand DeactivateCredentialCommand
        {
            get
            {
                return _DeactivateCredentialCommand ??
                    (_DeactivateCredentialCommand = new DelegateCommand(p =>
                    {
                        // Mirrors activation: the same element and DataContext checks, then
                        // DeactivateCredential with the row's legacy card number.
                        var element = p as System.Windows.FrameworkElement;

                        if (element == null)
                            return;

                        var records = element.DataContext as TypeRecord;

                        if (records == null)
                            return;

                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        if (th != null && th.IsCardEvent)
                            DeactivateCredential(th.LegacyCardNumber, records);
                    },
                    p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        return th != null && th.IsCardEvent;
                    }));
            }
        }

        public DelegateCommand TraceHistoryByPersonCommand
        {
            get
            {
                return _traceHistoryByPersonCommand ??
                    (_traceHistoryByPersonCommand = new DelegateCommand(p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        if (th != null)
                        {
                            // Trace history by person is keyed on the event's UserId. The name is
                            // passed to the window for display.
                            var dlg = new InfoReadyPersonnelTraceHistory(th.UserId, th.LastNameFirstFullName);
                            dlg.Show();
                        }
                    },
                    p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        // Only card events carry a person, so other events disable this command.
                        return th != null && th.IsCardEvent;
                    }));
            }
        }

        public DelegateCommand TraceHistoryByCredentialCommand
        {
            get
            {
                return _traceHistoryByCredentialCommand ??
                    (_traceHistoryByCredentialCommand = new DelegateCommand(p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        if (th != null)
                        {
                            // Trace history by credential uses only the legacy card number from
                            // the row.
                            var dlg = new InfoReadyLegacyCredentialTraceHistory(th.LegacyCardNumber);
                            dlg.Show();
                        }
                    },
                    p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        return th != null && th.IsCardEvent;
                    }));
            }
        }

        public DelegateCommand TraceHistoryByHardwareCommand
        {
            get
            {
                return _traceHistoryByHardwareCommand ??
                    (_traceHistoryByHardwareCommand = new DelegateCommand(p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        if (th != null)
                        {
                            DNAHardwareType type;
                            int a, b, c, d;

                            // Decodes the packed address into a hardware type and numeric parts.
                            // Only the type and the first three parts are used.
                            PackedAddress.Decode(th.PackedAddress, out type, out a, out b, out c, out d);

                            // The door-like types open the door trace window with the address and
                            // hardware descriptions and the first three parts. Other types open
                            // the hardware trace window with the whole packed address.
                            switch (type)
                            {
                                case DNAHardwareType.Access4200:
                                case DNAHardwareType.ReaderExpander:
                                case DNAHardwareType.Access2DoorAC:
                                case DNAHardwareType.Door:
                                    var dlg = new InfoReadyDoorTraceHistory(th.AddressDescription, th.HardwareDescription, a, b, c);
                                    dlg.Show();
                                    break;

                                default:
                                    var dlg2 = new InfoReadyHardwareTraceHistory(th.PackedAddress, th.HardwareDescription);
                                    dlg2.Show();
                                    break;
                            }
                        }
                    },
                    p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        if (th == null)
                            return false;

                        DNAHardwareType type;
                        int a, b, c, d;
                        PackedAddress.Decode(th.PackedAddress, out type, out a, out b, out c, out d);

                        // Enabled only when the first two parts are positive and the type isn't
                        // Site or Elevator. A row whose address decodes with b equal to 0 leaves
                        // the command disabled.
                        return (a > 0 && b > 0) && type != DNAHardwareType.Site && type != DNAHardwareType.Elevator;
                    }));
            }
        }

        public DelegateCommand HasAccessToByPersonCommand
        {
            get
            {
                return _hasAccessToByPersonCommand ??
                (_hasAccessToByPersonCommand = new DelegateCommand(p =>
                 {
                     var th = this.FromCommandParameter<DNATraceHistory>(p);

                     if (th != null)
                     {
                         // Lists the hardware that the event's user can access, identified by
                         // UserId.
                         var dlg = new InfoReadyHasAccessToByPersonnel(th.UserId, th.LastNameFirstFullName);
                         dlg.Show();
                     }
                 },
                p =>
                {
                    var th = this.FromCommandParameter<DNATraceHistory>(p);

                    return th != null && th.IsCardEvent;
                }));
            }
        }

        public DelegateCommand HasAccessToByHardwareCommand
        {
            get
            {
                return _hasAccessToByHardwareCommand ??
                (_hasAccessToByHardwareCommand = new DelegateCommand(p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        if (th != null)
                        {
                            DNAHardwareType type;
                            int a, b, c, d;
                            PackedAddress.Decode(th.PackedAddress, out type, out a, out b, out c, out d);

                            // Opens the who-has-access window for the door with the first three
                            // decoded parts.
                            var dlg = new InfoReadyWhoHasAccessToDoor(th.AddressDescription, th.HardwareDescription, a, b, c);
                            dlg.Show();
                        }
                    },
                    p =>
                    {
                        var th = this.FromCommandParameter<DNATraceHistory>(p);

                        if (th == null)
                            return false;

                        DNAHardwareType type;
                        int a, b, c, d;
                        PackedAddress.Decode(th.PackedAddress, out type, out a, out b, out c, out d);

                        // Enabled only for the four door-like types that
                        // TraceHistoryByHardwareCommand sends to its door window.
                        return type == DNAHardwareType.Access4200 || type == DNAHardwareType.ReaderExpander
                            || type == DNAHardwareType.Access2DoorAC || type == DNAHardwareType.Door;
                    }));
            }
        }

        #endregion
    }
}
