using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Gurock.SmartInspect;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Flex.Companion
{
    /// <summary>
    /// This station as the Flex server's badging heartbeat (/flexv1_badgingheartbeat) receives it.
    /// </summary>
    public class Station
    {
        public string Machine { get; set; }
        public string Description { get; set; }
        public bool Badging { get; set; }
        public string Operator { get; set; }
    }

    /// <summary>
    /// Tells the Flex server that this station is a badging station and asks whether a badging licence
    /// is available for it. While the program runs, the stations of the clients that took a licence keep
    /// telling the server every minute, so the server keeps the licence registered to them.
    /// </summary>
    public class StationHeartbeat : IDisposable
    {
        private const int Interval = 60000;
        private static readonly List<Client> _clients = new List<Client>();
        private readonly Timer _timer;

        public StationHeartbeat()
        {
            _timer = new Timer(Beat, null, Interval, Interval);
        }

        public static bool IsBadgingLicenseAvailable(Client client)
        {
            SiAuto.Main.EnterMethod(Level.Debug, "StationHeartbeat.IsBadgingLicenseAvailable");
            try
            {
                var station = new Station
                {
                    Machine = Environment.MachineName,
                    Description = Environment.MachineName,
                    Badging = client.Badging,
                    Operator = client.User
                };
                var url = client.ServiceUrl.Replace("/xmlrpc", "/flexv1_badgingheartbeat");
                using (var wc = new WebClient())
                {
                    wc.Headers[HttpRequestHeader.ContentType] = "text/json";
                    var answer = wc.UploadString(url, "POST", JsonConvert.SerializeObject(station));
                    var available = JsonConvert.DeserializeObject<bool>(answer);
                    lock (_clients)
                    {
                        _clients.Remove(client);
                        if (available && client.Badging)
                        {
                            _clients.Add(client);
                        }
                    }
                    SiAuto.Main.LogBool(Level.Debug, "available", available);
                    return available;
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                return false;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, "StationHeartbeat.IsBadgingLicenseAvailable");
            }
        }

        private static void Beat(object state)
        {
            Client[] clients;
            lock (_clients)
            {
                clients = _clients.ToArray();
            }
            foreach (var client in clients.Where(c => c.Badging))
            {
                client.BadgingLicenseTaken = IsBadgingLicenseAvailable(client);
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
