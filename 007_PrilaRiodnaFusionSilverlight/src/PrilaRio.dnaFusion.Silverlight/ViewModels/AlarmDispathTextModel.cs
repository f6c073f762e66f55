/*
 * View models for a dialog in a RadWindow that collects alarm dispatch text. OK sets DialogResult
 * to true and Cancel sets it to false, and both close the window. OK is enabled only while
 * DispatchText is not empty. The subclass adds the predefined dispatch types from cached data,
 * sorted by description.
 */
using PrilaRio.dnaFusion.Flex.V1;
using System.Linq;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using FlexAPI.ViewModels;
using Common;
using System.Collections.Generic;


namespace PrilaRio.dnaFusion.Silverlight
{
    public class AlarmDispatchTextModel : ViewModelBase
    {
        protected RadWindow window;
        private string _DispatchText;
        private DelegateCommand _OkButtonCommand;
        private DelegateCommand _CancelButtonCommand;

        public AlarmDispatchTextModel(RadWindow window)
        {
            this.window = window;
        }

        public string DispatchText { get { return _DispatchText; } set { _DispatchText = value; RaisePropertyChanged("DispatchText"); } }
        
        public DelegateCommand OkButtonCommand { get {
            // ListenOn ties the can-execute check to DispatchText changes, so OK is re-evaluated
            // whenever the text is edited.
            return _OkButtonCommand ?? (
                _OkButtonCommand = new DelegateCommand(
                    p => {
                        window.DialogResult = true;
                        window.Close();
                    },
                    p => { return !DispatchText.IsEmpty(); }
                ).ListenOn(this, p=>p.DispatchText) 
            );
        } }

        public DelegateCommand CancelButtonCommand
        {
            get
            {
                return _CancelButtonCommand ?? (
                    _CancelButtonCommand = new DelegateCommand(
                        p => {
                            window.DialogResult = false;
                            window.Close();
                        }
                    )
                );
            }
        }

    }

    public class AlarmPredefinedDispatchTextModel : AlarmDispatchTextModel
    {
        private IEnumerable<TypeRecord> _PredefinedDispatches;

        public AlarmPredefinedDispatchTextModel(RadWindow window)
            : base(window)
        {
            // OrderBy is deferred, so the sort runs each time the list is enumerated, over
            // whatever the cached collection holds then.
            PredefinedDispatches = Common.ServiceContainer.Resolve<CachedData>().PredefinedDispatches.OrderBy(p=>p.Description);
        }

        public IEnumerable<TypeRecord> PredefinedDispatches { get { return _PredefinedDispatches; } set { _PredefinedDispatches = value; RaisePropertyChanged("PredefinedDispatches"); } }


    }

}
