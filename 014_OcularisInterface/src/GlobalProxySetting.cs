using System.Net;

namespace Ocularis
{
    /// <summary>
    /// Encapsulates proxy settings for the current process used when providing any external links
    /// for the operator (i.e. manual, support http link for ePTZ tool)
    /// </summary>
    public static class GlobalProxySetting
    {
        public static HttpWebRequest m_httpWebRequest;
        public static WebClient m_webClient;

        /// <summary>
        /// Runs once, before the class is first used. Both objects get a null Proxy, so requests
        /// made through them go direct without any proxy.
        /// </summary>
        static GlobalProxySetting()
        {
            m_httpWebRequest= (HttpWebRequest)HttpWebRequest.Create("http://www.google.com");
            m_webClient = new WebClient();
            m_httpWebRequest.Proxy = null;
            m_webClient.Proxy = null;
        }

        public static void SetGlobalProxy()
        {
        }
    }
}
