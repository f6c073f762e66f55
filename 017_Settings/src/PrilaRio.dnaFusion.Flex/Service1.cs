using System;
using System.ServiceProcess;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex
{
    /// <summary>
    /// The Windows service "PrilaRio.dnaFusion.Flex" (dnaFusion Flex): runs the Flex server (ServiceManager) while started.
    /// </summary>
    public class Service1 : ServiceBase
    {
        /// <summary>
        /// Set by the install verb when a user account (/username, /password) is given; the ProjectInstaller then
        /// installs the service under that account instead of LocalSystem.
        /// </summary>
        public static bool UseUserAccount { get; set; }

        public Service1()
        {
            ServiceName = "PrilaRio.dnaFusion.Flex";
            CanStop = true;
            CanShutdown = true;
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                ServiceManager.Instance.Start();
            }
            catch (Exception ex)
            {
                Main.LogException(ex);
                throw;
            }
        }

        protected override void OnStop()
        {
            ServiceManager.Instance.Stop();
        }

        protected override void OnShutdown()
        {
            OnStop();
        }
    }
}
