/*
 * Caches one snapshot per camera ID, loaded in the background from the camera's bitmap URL into a
 * PictureBox.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ocularis;


namespace OCAdapter
{
	class OCCameraSnapshotCache
	{
        Dictionary<string, PictureBox> _snapshots = new Dictionary<string, PictureBox>();
        List<string> _scheduled = new List<string>();

        public string _SnapshotPath = "";

		/// <summary>
		/// The first request for a camera starts the load and returns null. Later requests return
		/// the PictureBox image, which stays null until the load finishes. The lock keeps
		/// concurrent callers from adding the same key twice.
		/// </summary>
		internal Image GetSnapshot(ICamera camera )
		{
            lock (this)
            {
                if (_snapshots.ContainsKey(camera.GetID()))
                {
                    return _snapshots[camera.GetID()].Image;
                }
                else
                {
                    PictureBox pBox = new PictureBox();
                    pBox.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pBox_LoadCompleted);
                    pBox.LoadAsync((camera as OCCamera).GetBitmapUrl());
                    _snapshots.Add(camera.GetID(), pBox);
                }

                return null;
            }
		}

        void pBox_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }
	}
}
