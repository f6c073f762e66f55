/*
 * Presents an output point to the view with a command that opens a trace-history window for that
 * point, identified by its packed address and description.
 */
using PrilaRio.dnaFusion.Flex.V1;
using FlexAPI.ViewModels;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class OutputPointViewModel : ViewModelBase<DNAOutputPoint>
    {
        private DelegateCommand _traceHistoryCommand;

        public OutputPointViewModel(DNAOutputPoint source) : base(source)
        {
        }

        public DelegateCommand TraceHistoryCommand
        {
            get
            {
                // The command is created lazily on first read and cached in the field, so later
                // reads return the same instance.
                if (_traceHistoryCommand == null)
                    _traceHistoryCommand = new DelegateCommand(p =>
                    {
                        var ihtw = new InfoReadyHardwareTraceHistory(Source.PackedAddress,Source.Description );
                        ihtw.Show();
                    });
                return _traceHistoryCommand;
            }
        }
    }
}
