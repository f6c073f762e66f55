using System;
using System.Text;

namespace FlexAPI
{
    /// <summary>
    /// The key a client passes on every Flex API call: the operator's name and a session token, base64 encoded.
    /// The server accepts it once FlexV1_Operator.Validate has logged the operator on with it.
    /// </summary>
    public class APIKey
    {
        private readonly string _session = Guid.NewGuid().ToString("N");

        public string Operator { get; set; }

        public override string ToString()
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes((Operator ?? string.Empty) + ":" + _session));
        }
    }
}
