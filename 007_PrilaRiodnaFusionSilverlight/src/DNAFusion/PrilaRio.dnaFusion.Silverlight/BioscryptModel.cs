/*
 * Runs a fingerprint enrollment dialog hosted in a RadWindow. Enroll opens an event receiver on
 * the main page's companion and registers this model as its IBioscryptEventSink, so OnStatus and
 * OnAlert receive the companion's messages while the enrollment runs. It then asks the Bioscrypt
 * proxy to enroll the selected finger and copies the returned scores, template and images into
 * bindable properties. The accept command closes the window with a true result only when a usable
 * template exists. The cancel command empties the template and closes with a false result.
 */
using System;
using System.Windows.Media;
using Common;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Flex.Companion;
using RemObjects.SDK;
using RemObjects.SDK.Types;
using Telerik.Windows.Controls;
using Common.Silverlight;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

namespace PrilaRio.dnaFusion.Silverlight
{
  public class BioscryptModel : ViewModelBase, IBioscryptEventSink
  {
    public BioscryptModel(RadWindow owner)
    {
      Owner = owner;
      Finger = 6;
    }

    public RadWindow Owner { get; private set; }

    private bool _busy;
    public bool Busy
    {
      get { return _busy; }
      private set
      {
        _busy = value;
        RaisePropertyChanged("Busy");
      }
    }
    private bool _failed;
    public bool Failed
    {
      get { return _failed; }
      private set
      {
        _failed = value;
        RaisePropertyChanged("Failed");
      }
    }
    private string _status;
    public string Status
    {
      get { return _status; }
      private set
      {
        _status = value;
        RaisePropertyChanged("Status");
      }
    }
    private int _quality;
    public int Quality
    {
      get { return _quality; }
      private set
      {
        _quality = value;
        RaisePropertyChanged("Quality");
      }
    }
    private int _content;
    public int Content
    {
      get { return _content; }
      private set
      {
        _content = value;
        RaisePropertyChanged("Content");
      }
    }
    private int _minutiae;
    public int Minutiae
    {
      get { return _minutiae; }
      private set
      {
        _minutiae = value;
        RaisePropertyChanged("Minutiae");
      }
    }
    private byte[] _template;
    public byte[] Template
    {
      get { return _template; }
      private set
      {
        _template = value;
        RaisePropertyChanged("Template");
      }
    }
    private byte _finger;
    public byte Finger
    {
      get { return _finger; }
      set
      {
        _finger = value;
        RaisePropertyChanged("Finger");
      }
    }
    private ImageSource _fingerImage;
    public ImageSource FingerImage
    {
      get { return _fingerImage; }
      private set
      {
        _fingerImage = value;
        RaisePropertyChanged("FingerImage");
      }
    }
    private ImageSource _templateImage;
    public ImageSource TemplateImage
    {
      get { return _templateImage; }
      private set
      {
        _templateImage = value;
        RaisePropertyChanged("TemplateImage");
      }
    }
    private bool _lowQualityOrContent;
    public bool LowQualityOrContent
    {
      get { return _lowQualityOrContent; }
      set
      {
        _lowQualityOrContent = value;
        RaisePropertyChanged("LowQualityOrContent");
      }
    }
    private bool _acceptBadQuality;
    public bool AcceptBadQuality
    {
      get { return _acceptBadQuality; }
      set
      {
        _acceptBadQuality = value;
        RaisePropertyChanged("AcceptBadQuality");
      }
    }
    public async void Enroll()
    {
      IsBusy = true;
      // IsBusy comes from the base class. Busy is the property the accept and cancel commands
      // listen on, so both commands stay disabled while enrollment runs.
      Busy = true;

      Status = "Connecting to companion";
      MainPageModel page = ServiceContainer.Resolve<MainPageModel>();
      using (var receiver = page.Companion.CreateEventReceiver(null))
      {
        // Events are routed to this model only from here until UnregisterEventHandler below, which
        // covers exactly the span of the enrollment call.
        receiver.RegisterEventHandler(this, typeof(IBioscryptEventSink));
        try
        {
          var service = new FlexBioscrypt_AsyncProxy(receiver.Message, receiver.Channel);
          var results = await service.EnrollAsync(Finger);
          if (results != null)
          {
            Failed = results.Failed;
            Quality = results.Quality;
            Content = results.Content;
            Minutiae = results.Minutiae;
            Template = results.Template.ToArray();
            LowQualityOrContent = results.LowQualityOrContent;
            // An empty image array becomes null, so the view shows no picture and ToImage never
            // receives empty data.
            if (results.FingerImage.Length == 0)
              FingerImage = null;
            else
              FingerImage = results.FingerImage.ToImage();
            if (results.TemplateImage.Length == 0)
              TemplateImage = null;
            else
              TemplateImage = results.TemplateImage.ToImage();
          }
        }
        catch (Exception ex)
        {
          // After the error is shown, execution falls through to unregister the handler and clear
          // both busy flags.
          page.Companion.ShowError(ex);
        }

        // This sits after the try/catch, so it runs after a failure too, and before the using
        // block disposes the receiver.
        receiver.UnregisterEventHandler(this);
      }

      IsBusy = false;
      Busy = false;
    }

    public class BioscryptResult
    {
      public bool Connected { get; set; }
      public bool Failed { get; set; }
      public int Quality { get; set; }
      public int Content { get; set; }
      public int Minutiae { get; set; }
      public string Template { get; set; }
      public byte Finger { get; set; }
      public string FingerImage { get; set; }
      public string TemplateImage { get; set; }
      public bool LowQualityOrContent { get; set; }
    }

    private DelegateCommand _enrollCommand;
    public DelegateCommand EnrollCommand
    {
      get
      {
        if (_enrollCommand == null)
        {
          _enrollCommand = new DelegateCommand(p => Enroll());
        }
        return _enrollCommand;
      }
    }
    private DelegateCommand _acceptEnrollmentCommand;
    public DelegateCommand AcceptEnrollmentCommand
    {
      get
      {
        if (_acceptEnrollmentCommand == null)
        {
          // Accept is enabled only when the model is not busy and a non-empty template exists, and
          // the scan either passed the quality check or the user chose to accept low quality.
          // Example: Busy false, a 400-byte template, LowQualityOrContent true, AcceptBadQuality
          // false gives disabled. Setting AcceptBadQuality to true raises its change notification,
          // and the ListenOn link re-evaluates the check, which now gives enabled.
          _acceptEnrollmentCommand = new DelegateCommand(p =>
          {
            Owner.DialogResult = true;
            Owner.Close();
          },
            p => !Busy &&
              Template != null && Template.Length > 0 &&
              (!LowQualityOrContent ||
               (LowQualityOrContent && AcceptBadQuality)))
            .ListenOn<BioscryptModel, bool>(this, p => p.Busy)
            .ListenOn<BioscryptModel, bool>(this, p => p.LowQualityOrContent)
            .ListenOn<BioscryptModel, bool>(this, p => p.AcceptBadQuality)
            .ListenOn<BioscryptModel, byte[]>(this, p => p.Template);
        }
        return _acceptEnrollmentCommand;
      }
    }
    private DelegateCommand _cancelEnrollmentCommand;
    public DelegateCommand CancelEnrollmentCommand
    {
      get
      {
        if (_cancelEnrollmentCommand == null)
        {
          _cancelEnrollmentCommand = new DelegateCommand(p =>
          {
            // Clearing the template to length 0 before closing means a caller that reads Template
            // after a cancelled dialog gets no data.
            Template = new byte[0];
            Owner.DialogResult = false;
            Owner.Close();
          },
            p => !Busy)
            .ListenOn<BioscryptModel, bool>(this, p => p.Busy);
        }
        return _cancelEnrollmentCommand;
      }
    }

    public void OnStatus(string message)
    {
      // Called by the companion through the receiver during Enroll. It replaces the text in
      // Status.
      Status = message;
    }

    public void OnAlert(string message)
    {
      // Shows the companion's alert text in a RadWindow alert box.
      RadWindow.Alert(message);
    }
  }
}
