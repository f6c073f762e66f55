namespace Ocularis
{
    public class VideoWallSite
    {
        public int ID { get; set; }
        public string Label { get; set; }

        /// <summary>
        /// Lists show Label; this returns null when Label is unset.
        /// </summary>
        public override string ToString() { return this.Label; }
    }

    /// <summary>
    /// X..X2 and Y..Y2 bound the panel in the video wall map's pixel space.
    /// </summary>
    public class JoinVideoWallPanel
    {
        //Map Id
        public int Id;

        //x anchor pixel location as defined in video wall specific map
        public int X;

        //x2 anchor pixel location as defined in video wall specific map
        public int X2;

        //y anchor pixel location as defined in video wall specific map
        public int Y;

        //y2 anchor pixel location as defined in video wall specific map
        public int Y2;

        public int DPI; //this is really an enum
    }

    public class VideoWallStation
    {
        //GUID associated with IIS workstation configuration
        public string Guid;

        //workstation/pc name
        public string Label;

        //Array of maps/panels included in workstation video wall configuration
        public JoinVideoWallPanel[] Panels;
    }
}
