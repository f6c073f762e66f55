/*
 * Five settable properties, four integers and one position string, with no behaviour.
 */
namespace PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR
{
    public class OSD
    {
        public int timezone { get; set; }
        public string position { get; set; }
        public int date { get; set; }
        public int name { get; set; }
        public int time { get; set; }
    }
}
