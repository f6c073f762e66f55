// Plain stand-in for the Flex API server program: FlexServer.exe [port] [operator=password ...]
// Without arguments the port and the operator come from App.config; the doors in alarm (Alarms), time schedules,
// access levels, personnel groups and ASSA doors always do (FlexStore's defaults where a key is missing).
using System;
using System.Configuration;
using System.Linq;
using System.Threading;

namespace FlexServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var port = int.Parse(ConfigurationManager.AppSettings["Port"] ?? "8095");
            var store = new FlexStore(ConfigurationManager.AppSettings["TimeSchedules"] ?? FlexStore.DefaultTimeSchedules,
                ConfigurationManager.AppSettings["AccessLevels"] ?? FlexStore.DefaultAccessLevels,
                ConfigurationManager.AppSettings["PersonnelGroups"] ?? FlexStore.DefaultPersonnelGroups,
                ConfigurationManager.AppSettings["AssaDoors"] ?? FlexStore.DefaultAssaDoors);
            foreach (var arg in args)
            {
                var eq = arg.IndexOf('=');
                if (eq > 0)
                    store.Operators[arg.Substring(0, eq)] = arg.Substring(eq + 1);
                else
                    port = int.Parse(arg);
            }
            if (store.Operators.Count == 0)
                store.Operators[ConfigurationManager.AppSettings["Operator"] ?? "admin"] = ConfigurationManager.AppSettings["Password"] ?? "admin";
            foreach (var door in (ConfigurationManager.AppSettings["Alarms"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                store.AddAlarm(door.Trim());

            using (var server = new FlexApiServer(store))
            {
                // the Flex server's modules (015, 013, 011...) from the Modules folder, served at the API's address
                server.Modules.LoadFromConfiguration();
                server.Start(port);
                Console.WriteLine("Flex API stand-in listening on {0}, modules: {1}", server.Url, string.Join(", ", server.Modules.Services.Select(s => s.Name)));
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
