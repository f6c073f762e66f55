/*
 * Adds two commands for rows of type DNAHasAccessTo: one opens a trace-history window for the
 * row's hardware and one opens the who-has-access window for a door. Both decode the row's
 * PackedAddress into a hardware type and numeric parts. They use that type to pick the window, or
 * to decide whether the command is enabled. Each command is created on first access and then
 * reused.
 */
using PrilaRio.dnaFusion.Flex;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight.Properties;

using FlexAPI.Utils;
using FlexAPI.ViewModels;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class InfoReadyHasAccessToBaseModel : InfoReadyBaseModel
    {
        #region Commands

        private DelegateCommand _traceHistoryByHardwareCommand;
        private DelegateCommand _hasAccessToByHardwareCommand;

        public DelegateCommand TraceHistoryByHardwareCommand
        {
            get
            {
                return _traceHistoryByHardwareCommand ??
                    (_traceHistoryByHardwareCommand = new DelegateCommand(p =>
                    {
                        // A null result, for a parameter that doesn't yield a row, makes execution
                        // do nothing.
                        var th = this.FromCommandParameter<DNAHasAccessTo>(p);

                        if (th != null)
                        {
                            DNAHardwareType type;
                            int a, b, c, d;

                            // Only the type and the first three decoded parts are used afterwards.
                            PackedAddress.Decode(th.PackedAddress, out type, out a, out b, out c, out d);

                            // The four door-like types open the door trace window with the first
                            // three parts. Any other type opens the hardware trace window with the
                            // whole packed address.
                            switch (type)
                            {
                                case DNAHardwareType.Access4200:
                                case DNAHardwareType.ReaderExpander:
                                case DNAHardwareType.Access2DoorAC:
                                case DNAHardwareType.Door:
                                    var dlg = new InfoReadyDoorTraceHistory(th.Address, th.Description, a, b, c);
                                    dlg.Show();
                                    break;

                                default:
                                    var dlg2 = new InfoReadyHardwareTraceHistory(th.PackedAddress, th.Description);
                                    dlg2.Show();
                                    break;
                            }
                        }   
                    },
                    p =>
                    {
                        var th = this.FromCommandParameter<DNAHasAccessTo>(p);

                        if (th == null)
                            return false;

                        DNAHardwareType type;
                        int a, b, c, d;
                        PackedAddress.Decode(th.PackedAddress, out type, out a, out b, out c, out d);

                        // Enabled only when the first two parts are positive and the type is
                        // neither Site nor Elevator. For example, a decoded a of 0 disables the
                        // command whatever the type.
                        return (a > 0 && b > 0) && type != DNAHardwareType.Site && type != DNAHardwareType.Elevator;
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
                    var ha = this.FromCommandParameter<DNAHasAccessTo>(p);

                    if (ha != null)
                    {
                        DNAHardwareType type;
                        int a, b, c, d;
                        PackedAddress.Decode(ha.PackedAddress, out type, out a, out b, out c, out d);

                        // Gets the same three decoded parts as the door branch of the trace
                        // command.
                        var dlg = new InfoReadyWhoHasAccessToDoor(ha.Address, ha.Description, a, b, c);
                        dlg.Show();
                    }
                },
                p =>
                {
                    var ha = this.FromCommandParameter<DNAHasAccessTo>(p);

                    if (ha == null)
                        return false;

                    DNAHardwareType type;
                    int a, b, c, d;
                    PackedAddress.Decode(ha.PackedAddress, out type, out a, out b, out c, out d);

                    // Enabled for exactly the four types that the trace command sends to the door
                    // window.
                    return type == DNAHardwareType.Access4200 || type == DNAHardwareType.ReaderExpander
                        || type == DNAHardwareType.Access2DoorAC  || type == DNAHardwareType.Door;
                }));
            }
        }

        #endregion
    }
}
