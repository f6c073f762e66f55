/*
 * Holds a server's host, port, user name and password. The setters are private, so values are set
 * once through the constructor and cannot change afterwards.
 */
namespace Ocularis
{
    public class Server
    {
        public string Host { get; private set; }
        public int Port { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }

        public Server(string host, int port, string userName, string password)
        {
            Host = host;
            Port = port;
            UserName = userName;
            Password = password;
        }
    }
}
