using System;

namespace FlexAPI
{
    /// <summary>
    /// Where the Flex API server is: FlexAPI is its base address (the address the client was served from).
    /// </summary>
    public class Config
    {
        public string FlexAPI { get; set; }

        /// <summary>
        /// The XML-RPC endpoint of the Flex API server.
        /// </summary>
        public string ServiceUrl
        {
            get { return CheckServiceUrl(FlexAPI, "/xmlrpc"); }
        }

        /// <summary>
        /// The Flex server's photo upload address (multipart form: ApiKey, UserID, image).
        /// </summary>
        public Uri UploadImageURL
        {
            get { return new Uri(CheckServiceUrl(FlexAPI, "/FlexV1_UploadImage")); }
        }

        /// <summary>
        /// Returns the address of a path on the server given by url.
        /// </summary>
        public string CheckServiceUrl(string url, string path)
        {
            if (string.IsNullOrEmpty(url))
                return url;
            var baseUrl = url.TrimEnd('/');
            if (baseUrl.EndsWith(path, StringComparison.OrdinalIgnoreCase))
                return baseUrl;
            return baseUrl + path;
        }
    }
}
