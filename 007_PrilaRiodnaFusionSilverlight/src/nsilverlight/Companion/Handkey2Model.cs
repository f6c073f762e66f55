/*
 * Runs a hand-reader enrollment through the companion connection and exposes the device's reported
 * state to the dialog bound to this model. Enroll registers the model as an IHandkey2EventSink on
 * a new event receiver. While the enrollment call is pending, OnStatus and OnLedStatus update the
 * bindable properties. When the call ends, Enroll stores the returned template, sets the owning
 * window's dialog result and closes it.
 */
using Common;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.Companion;
using RemObjects.SDK;
using Telerik.Windows.Controls;
using RemObjects.SDK.Types;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class Handkey2Model : ViewModelBase, IHandkey2EventSink
    {
        private bool _Connected;
        private bool _Busy;
        private bool _Failed;
        private string _Status;
        private int _TemplateScore;
        private byte[] _TemplateVector;
        private bool _Led1;
        private bool _Led2;
        private bool _Led3;
        private bool _Led4;

        /// <summary>
        /// The owner window receives the dialog result and is closed by Enroll when enrollment
        /// ends, so it must not be null.
        /// </summary>
        public Handkey2Model(RadWindow owner)
        {
            Owner = owner;
        }

        public RadWindow Owner { get; private set; }

        public bool Connected
        {
            get { return _Connected; }
            private set { _Connected = value; RaisePropertyChanged("Connected"); }
        }

        /// <summary>
        /// Busy is the device state reported through OnStatus. It is separate from the inherited
        /// IsBusy that Enroll sets around the whole call.
        /// </summary>
        public bool Busy
        {
            get { return _Busy; }
            private set { _Busy = value; RaisePropertyChanged("Busy"); }
        }

        public bool Failed
        {
            get { return _Failed; }
            private set { _Failed = value; RaisePropertyChanged("Failed"); }
        }

        public string Status
        {
            get { return _Status; }
            private set { _Status = value; RaisePropertyChanged("Status"); }
        }

        public int TemplateScore { get { return _TemplateScore; } private set { _TemplateScore = value; RaisePropertyChanged("TemplateScore"); } }
        public byte[] TemplateVector { get { return _TemplateVector; } private set { _TemplateVector = value; RaisePropertyChanged("TemplateVector"); } }

        public bool Led1 { get { return _Led1; } private set { _Led1 = value; RaisePropertyChanged("Led1"); } }
        public bool Led2 { get { return _Led2; } private set { _Led2 = value; RaisePropertyChanged("Led2"); } }
        public bool Led3 { get { return _Led3; } private set { _Led3 = value; RaisePropertyChanged("Led3"); } }
        public bool Led4 { get { return _Led4; } private set { _Led4 = value; RaisePropertyChanged("Led4"); } }

        /// <summary>
        /// Because this is async void, callers cannot await it or observe its exceptions. The only
        /// signs that it has finished are the owner's DialogResult and Close.
        /// </summary>
        public async void Enroll()
        {
            IsBusy = true;
            Status = "Connecting to companion";

            var mainPageModel = ServiceContainer.Resolve<MainPageModel>();

            using (var eventReceiver = mainPageModel.Companion.CreateEventReceiver())
            {
                // Registration must come before the proxy call so that status and LED events sent
                // during enrollment reach OnStatus and OnLedStatus.
                eventReceiver.RegisterEventHandler(this, typeof(IHandkey2EventSink));

                try
                {
                    var proxy = new FlexHandkey2_AsyncProxy(eventReceiver.Message, eventReceiver.Channel);
                    var result = await proxy.EnrollAsync();

                    // A null result leaves TemplateVector unchanged and reports false. An
                    // exception from the call skips both branches, so DialogResult stays unset and
                    // the error is shown instead.
                    if (result != null)
                    {
                        TemplateVector = result.ToArray();
                        Owner.DialogResult = true;
                    }
                    else
                    {
                        Owner.DialogResult = false;
                    }
                }
                catch (System.Exception ex)
                {
                    mainPageModel.Companion.ShowError(ex);
                }

                // This sits after the try/catch so the handler is removed after success and after
                // a caught error, before the receiver is disposed.
                eventReceiver.UnregisterEventHandler(this);
            }

            IsBusy = false;
            Owner.Close();
        }

        public void OnLedStatus(bool led1, bool led2, bool led3, bool led4)
        {
            Led1 = led1;
            Led2 = led2;
            Led3 = led3;
            Led4 = led4;
        }

        public void OnStatus(bool connected, bool busy, bool failed, string status)
        {
            Connected = connected;
            Busy = busy;
            Failed = failed;
            Status = status;
        }
    }
}
