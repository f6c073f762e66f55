/*
 * View model for a certificate import dialog: the user picks a .pfx file, and the certificate is
 * loaded with its password and added to the local machine's personal store. ImportCommand runs the
 * load on a background delegate while Busy blocks re-entry. The result is then handed back on the
 * UI dispatcher. OkCommand receives the certificate only when no error message was recorded, and
 * CancelCommand simply forwards to the caller's cancel action.
 */
using Microsoft.Win32;
using PrilaRio.Common;
using System;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Windows;

namespace PrilaRio.dnaFusion.Flex.Models
{
    public class ImportCertViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Path of the chosen .pfx file; while it is null or empty, ImportCommand cannot execute.
        /// </summary>
        private string _CertFilename;

        private string _Password;

        /// <summary>
        /// When true, a certificate without a private key is rejected with an error instead of
        /// being stored.
        /// </summary>
        private bool _ShouldHavePrivateKey;

        /// <summary>
        /// True from the start of Import until the dispatcher callback finishes; it guards against
        /// a second concurrent import.
        /// </summary>
        private bool _Busy;

        private string _ErrorMessage;

        private DelegateCommand _ImportCommand;

        private DelegateCommand _browseForCertificateCommand;

        /// <summary>
        /// Both callbacks come from the owner of the dialog; cancelCommand is wrapped so it can be
        /// bound as an ICommand, and the command parameter is ignored.
        /// </summary>
        public ImportCertViewModel(Action<X509Certificate2> okCommand, Action cancelCommand)
        {
            OkCommand = okCommand;
            CancelCommand = new DelegateCommand(p => cancelCommand());
        }

        public Action<X509Certificate2> OkCommand { get; private set; }

        public System.Windows.Input.ICommand CancelCommand { get; private set; }

        public string CertFilename
        {
            get { return _CertFilename; }
            set { _CertFilename = value; RaisePropertyChanged("CertFilename"); }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; RaisePropertyChanged("Password"); }
        }

        public bool ShouldHavePrivateKey
        {
            get { return _ShouldHavePrivateKey; }
            set { _ShouldHavePrivateKey = value; RaisePropertyChanged("ShouldHavePrivateKey"); }
        }

        public bool Busy
        {
            get { return _Busy; }
            set { _Busy = value; RaisePropertyChanged("Busy"); }
        }
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; RaisePropertyChanged("ErrorMessage"); }
        }

        /// <summary>
        /// Created lazily on first access; the ListenOn calls name the two properties that its
        /// can-execute test reads.
        /// </summary>
        public DelegateCommand ImportCommand
        {
            get
            {
                if (_ImportCommand == null)
                    _ImportCommand = new DelegateCommand(p => Import(),
                                                         p => !Busy && !string.IsNullOrEmpty(CertFilename))
                                                       .ListenOn(this, p => p.Busy)
                                                       .ListenOn(this, p => p.CertFilename);

                return _ImportCommand;
            }
        }

        /// <summary>
        /// Repeats the Busy check because Import can be reached even if the command's can-execute
        /// state is out of date.
        /// </summary>
        private void Import()
        {
            if (Busy)
                return;

            // Set before the work starts, so further calls return early and the command is
            // disabled until the callback clears it.
            Busy = true;

            Func<X509Certificate2> import = () =>
                                                {
                                                    try
                                                    {
                                                        // MachineKeySet keeps the private key in the machine
                                                        // key set rather than the user's, and PersistKeySet
                                                        // keeps it after the object is gone. A wrong
                                                        // password or unreadable file throws here and ends
                                                        // in the catch below.
                                                        var cert =
                                                            new X509Certificate2(CertFilename, Password,
                                                                                 X509KeyStorageFlags.MachineKeySet |
                                                                                 X509KeyStorageFlags.PersistKeySet);
                                                        if (cert != null)
                                                        {
                                                            if (ShouldHavePrivateKey && !cert.HasPrivateKey)
                                                                ErrorMessage = "The selected certificate does not have any private key attached";
                                                            else
                                                            {
                                                                // This is the Personal (My) store of the local
                                                                // machine, so the certificate is imported for the
                                                                // whole computer.
                                                                var store = new X509Store(StoreName.My,
                                                                                          StoreLocation.LocalMachine);
                                                                store.Open(OpenFlags.ReadWrite);

                                                                try
                                                                {
                                                                    store.Add(cert);
                                                                    // An empty message marks success; the dispatcher
                                                                    // callback checks it before calling OkCommand.
                                                                    ErrorMessage = string.Empty;

                                                                    return cert;
                                                                }
                                                                finally
                                                                {
                                                                    // The store is closed even if Add throws; that
                                                                    // exception then reaches the outer catch, and the
                                                                    // result is null.
                                                                    store.Close();
                                                                }
                                                            } 
                                                        }
                                                        else
                                                            ErrorMessage = "Enable to load certificate.";

                                                        return null;
                                                    }
                                                    catch (Exception e)
                                                    {
                                                        // For example, with a wrong password the exception's
                                                        // message becomes ErrorMessage, OkCommand is not
                                                        // called, and the dialog stays open.
                                                        ErrorMessage = e.Message;
                                                        return null;
                                                    }
                                                };

            import.BeginInvoke(lAsyncResult =>
                                    {
                                        var result = import.EndInvoke(lAsyncResult);
                                        // Busy and OkCommand are touched only on the UI thread,
                                        // after the background work has ended.
                                        Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                                                                                  {
                                                                                                      Busy = false;
                                                                                                      if (string.IsNullOrEmpty(ErrorMessage))
                                                                                                          OkCommand.Invoke(result);
                                                                                                  }));
                                    }, null);
        }

        public DelegateCommand BrowseForCertificateCommand
        {
            get
            {
                return _browseForCertificateCommand ?? (_browseForCertificateCommand = new DelegateCommand(p => BrowseForCertificate()));
            }
        }

        private void BrowseForCertificate()
        {
            OpenFileDialog dlg = new OpenFileDialog
                                 {
                                     DefaultExt = ".pfx",
                                     Filter = "SSL Certificate (*.pfx)|*.pfx"
                                 };
            // ShowDialog returns a nullable bool, so both cancel (false) and null leave the
            // current filename unchanged.
            if (dlg.ShowDialog() == true)
                CertFilename = dlg.FileName;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        void RaisePropertyChanged(string propertyName)
        {
            // The null check covers the case where nothing has subscribed yet.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
