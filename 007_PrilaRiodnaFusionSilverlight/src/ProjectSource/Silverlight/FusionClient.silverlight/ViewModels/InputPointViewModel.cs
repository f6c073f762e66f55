/*
 * Presents an input point to the view with a command that opens a trace-history window for that
 * point, identified by its packed address and description.
 */
using PrilaRio.dnaFusion.Flex.V1;
using FlexAPI.ViewModels;


namespace PrilaRio.dnaFusion.Silverlight
{
    public class InputPointViewModel : ViewModelBase<DNAInputPoint>
    {
        private DelegateCommand _traceHistoryCommand;

        public InputPointViewModel(DNAInputPoint source) : base(source)
        {
        }

        public DelegateCommand TraceHistoryCommand
        {
            get
            {
                // The command is built on first read and then reused, so every binding shares one
                // instance.
                if (_traceHistoryCommand == null) 
                    _traceHistoryCommand = new DelegateCommand( p =>
                    {
                        var ihtw = new InfoReadyHardwareTraceHistory(Source.PackedAddress, Source.Description);
                        ihtw.Show();
                    } );
                return _traceHistoryCommand;
            }
        }
    }
}
