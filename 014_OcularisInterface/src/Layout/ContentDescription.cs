namespace Ocularis
{
    /// <summary>A kind of viewport content the client offers (camera, hotspot, web page...).</summary>
    public class ContentDescription
    {
        public object m_icon;
        public string m_strGuid;
        public string m_strDisplayName;

        public override string ToString()
        {
            return m_strDisplayName;
        }
    }
}
