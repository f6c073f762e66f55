/*
 * Builds a stream address for one camera from the API key, the camera's index and any quality
 * settings saved in isolated storage, then hands it to an MJPEG decoder. Decoded frames and error
 * messages come back through the decoder's events and are exposed as properties that raise change
 * notifications for binding. Stop ends the stream.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using FlexAPI;
using MjpegProcessor;
using PrilaRio.dnaFusion.Flex.V1.Cameras;

namespace PrilaRio.dnaFusion.Silverlight
{
	public class MJpegViewModel : FlexAPI.ViewModels.ViewModelBase
	{
		private readonly MjpegDecoder decoder;

		public MJpegViewModel(DNACamera camera)
		{
			Camera = camera;

			var queryString = new Dictionary<string, string>
			{
				{"ApiKey", Common.ServiceContainer.Resolve<APIKey>().ToString()},
				{"Camera", camera.Index.ToString()}
			};

			// get current camera quality settings from local storage
			// add to query string
			var settings = System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings;

			// Each setting is added only when it has been saved, so keys the user never stored are
			// left out of the query entirely.
			if (settings.Contains("CameraTimeout"))
			{
				queryString.Add("Timeout", settings["CameraTimeout"].ToString());
			}

			if (settings.Contains("MilestoneQuality"))
			{
				queryString.Add("Quality", settings["MilestoneQuality"].ToString());
			}

			if (settings.Contains("MilestoneKeepAspectRatio"))
			{
				// Booleans are sent as 1 or 0, and the cast throws if the stored value is not a
				// bool.
				queryString.Add("KeepAspectRatio", (bool) settings["MilestoneKeepAspectRatio"] ? "1" : "0");
			}

			if (settings.Contains("MilestoneKeyFramesOnly"))
			{
				queryString.Add("KeyFramesOnly", (bool)settings["MilestoneKeyFramesOnly"] ? "1" : "0");
			}

			// stream via flexapi
			var webStreamUri = new UriBuilder(Common.ServiceContainer.Resolve<Config>().CheckServiceUrl(
				Common.ServiceContainer.Resolve<Config>().FlexAPI, "/FlexV1_MJpeg"))
			{
				Query = queryString.ToQueryString()
			}.Uri;

			decoder = new MjpegDecoder();
			// Both handlers are attached before ParseStream starts the stream, so the first frame
			// or error is not missed.
			decoder.FrameReady += (s, e) => CurrentFrame = e.BitmapImage;
			decoder.Error += (s,e) => ErrorMessage = e.Message;
			decoder.ParseStream(webStreamUri);
		}

		public DNACamera Camera
		{
			get { return _Camera; }
			private set
			{
				_Camera = value;
				RaisePropertyChanged("Camera");
			}
		}
		private DNACamera _Camera;

		public string ErrorMessage
		{
			get { return _ErrorMessage; }
			private set
			{
				_ErrorMessage = value;
				RaisePropertyChanged("ErrorMessage");
			}
		}
		private string _ErrorMessage;

		public BitmapImage CurrentFrame
		{
			get { return _CurrentFrame; }
			set
			{
				_CurrentFrame = value;
				RaisePropertyChanged("CurrentFrame");
			}
		}
		private BitmapImage _CurrentFrame;

		/// <summary>
		/// Stops the decoder, but the last frame and error message keep their values.
		/// </summary>
		public void Stop()
		{
			decoder.StopStream();
		}
	}
}
