// Missing class of the operator client (declared nowhere in the sources), written from its caller
// (HardwareTreeViewModel.LoadAssaHardware): the hardware tree node of an ASSA door (FlexV1_Hardware.FindAssaDoors),
// whose Trace History opens the InfoReady ASSA door trace history, as the other nodes' TraceHistoryCommand do.
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class AssaDsrViewModel : ViewModelBase<DNAAssaDsr>, IPollingReset
    {
        private DelegateCommand _traceHistoryCommand;

        public AssaDsrViewModel(DNAAssaDsr dsr)
            : base(dsr)
        {
        }

        /// <summary>
        /// Gets the command to view trace history for this ASSA door.
        /// </summary>
        public DelegateCommand TraceHistoryCommand
        {
            get
            {
                if (_traceHistoryCommand == null)
                {
                    _traceHistoryCommand = new DelegateCommand(p =>
                        {
                            var window = new InfoReadyAssaDoorTraceHistory(Source);
                            window.Show();
                        });
                }

                return _traceHistoryCommand;
            }
        }

        public void Reset()
        {
            // an ASSA door is not subscribed to the hardware status polling: nothing to release
        }
    }
}
