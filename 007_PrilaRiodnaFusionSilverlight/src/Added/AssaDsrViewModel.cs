// Missing class of the operator client (declared nowhere in the sources), written from its caller
// (HardwareTreeViewModel.LoadAssaHardware): the hardware tree node of an ASSA door server.
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class AssaDsrViewModel : ViewModelBase<DNAAssaDsr>, IPollingReset
    {
        public AssaDsrViewModel(DNAAssaDsr dsr)
            : base(dsr)
        {
        }

        public void Reset()
        {
            // an ASSA door server is not subscribed to the hardware status polling: nothing to release
        }
    }
}
