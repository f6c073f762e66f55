/*
 * Wraps a time schedule so a view can bind a command that opens its trace history window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class TimeScheduleViewModel : ViewModelBase<DNATimeSchedule>
    {
        DelegateCommand _traceHistoryCommand;

        /// <summary>
        /// The schedule goes to the base class, which exposes it as Source.
        /// </summary>
        public TimeScheduleViewModel(DNATimeSchedule source)
            : base(source)
        {

        }

        /// <summary>
        /// Gets the command to view trace history for this time schedule.
        /// </summary>
        public DelegateCommand TraceHistoryCommand
        {
            get
            {
                if (_traceHistoryCommand == null)
                {
                    // Built on first access and cached; each run opens a new window for the
                    // schedule's packed address and description.
                    _traceHistoryCommand = new DelegateCommand(p =>
                        {
                            var window = new InfoReadyHardwareTraceHistory(Source.PackedAddress, Source.Description);
                            window.Show();
                        });
                }

                return _traceHistoryCommand;
            }
        }
    }
}
