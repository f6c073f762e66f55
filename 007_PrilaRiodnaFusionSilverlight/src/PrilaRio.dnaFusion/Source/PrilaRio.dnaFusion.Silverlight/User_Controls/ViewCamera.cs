/*
 * Shows one camera's MJPEG stream and drives its pan-tilt-zoom from the keyboard. Setting Camera
 * stops the current stream, installs a new MJpegViewModel and caches the camera's Index and PTZ
 * flag. Key presses then use those cached values to send moves to the Flex camera service. Once
 * loaded, the control listens for the docking host's Close event so its stream stops when its pane
 * closes.
 */
using Common;
using FlexAPI;
using Microsoft.Runtime.CompilerServices;
using PrilaRio.dnaFusion.Flex.V1.Cameras;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;

namespace PrilaRio.dnaFusion.Silverlight
{
  public partial class ViewCamera : UserControl
  {
    #region Constructor - public
    public ViewCamera()
    {
      this.InitializeComponent();

      // Design Mode
      if (DesignerProperties.IsInDesignTool)
      {
        // Leaving here in the designer means the Loaded hook is never attached, so no services are
        // resolved from ServiceContainer.
        return;
      }

      Loaded += (s, e) =>
      {
        var dock = ServiceContainer.Resolve<RadDocking>();
        WeakEventManager.SetAnyHandler<RadDocking, StateChangeEventArgs>(
          dock,
          h =>
          {
            dock.Close += h;
          },
          h =>
          {
            dock.Close -= h;
          },
          (sender, args) =>
          {
            // Only panes holding this control are handled, and the stream is stopped before the
            // pane's content is cleared.
            args.Panes.Where(p => p.Content == this).ForEach(p =>
              {
                p.RemoveFromParent();
                StopStream();
                p.Content = null;
              });
          });
      };
    }

    #endregion

    #region Properties - public

    public DNACamera Camera
    {
      get { return (DNACamera)GetValue(DNACameraProperty); }
      set { SetValue(DNACameraProperty, value); }
    }

    #endregion

    #region Dependency Properties - public

    public static readonly DependencyProperty DNACameraProperty =
        DependencyProperty.Register(
        "Camera",
        typeof(DNACamera),
        typeof(ViewCamera),
        new PropertyMetadata(DNACameraChangedCallback));

    #endregion

    #region Event Handlers - private

    private static void DNACameraChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      var viewCamera = d as ViewCamera;
      if (viewCamera != null)
      {
        // The old view model is stopped first, because once DataContext is replaced StopStream can
        // no longer reach it.
        viewCamera.StopStream();
        viewCamera.DataContext = new MJpegViewModel(viewCamera.Camera);
        // Move sends this cached Index, so it must track the current Camera.
        viewCamera.Index = viewCamera.Camera.Index;
        viewCamera.PTZEnabled = viewCamera.Camera.PTZControl;
      }
    }

    #endregion

    public int Index { get; private set; }
    public bool PTZEnabled { get; private set; }

    private void ViewCamera_KeyUp(object sender, KeyEventArgs e)
    {
      if (!this.PTZEnabled)
        return;

      switch (e.Key)
      {
        // End and Home are caught but send no movement.
        case Key.End:
        case Key.Home:
          break;
        case Key.Left:
          Move(PTZMovement.Left);
          break;
        case Key.Right:
          Move(PTZMovement.Right);
          break;
        case Key.Up:
          Move(PTZMovement.Up);
          break;
        case Key.Down:
          Move(PTZMovement.Down);
          break;
        case Key.Subtract:
        case Key.PageDown:
          Move(PTZMovement.ZoomOut);
          break;
        case Key.PageUp:
        case Key.Add:
          Move(PTZMovement.ZoomIn);
          break;
      }
    }

    /// <summary>
    /// Each call resolves the API key and service URL anew and sends one MoveCamera request.
    /// </summary>
    async void Move(PTZMovement movement)
    {
      var apiKey = ServiceContainer.Resolve<APIKey>();
      await new FlexV1_Camera
      {
        Url = ServiceContainer.Resolve<Config>().ServiceUrl,
      }.MoveCamera(apiKey, Index, movement);
    }

    public void StopStream()
    {
      // When DataContext is not an MJpegViewModel, nothing happens.
      var viewCamera = DataContext as MJpegViewModel;
      if (viewCamera != null)
      {
        viewCamera.Stop();
      }
    }
  }
}
