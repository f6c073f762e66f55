/*
 * Wraps the Windows calls behind the command-line verbs, and every member is virtual so RunVerb
 * can be given another ServiceControl. Start and Stop open a ServiceController for the named
 * service and return early when it already has the target status. Otherwise they wait up to the
 * timeout, given in milliseconds.
 */
using System;
using System.Configuration.Install;
using System.ServiceProcess;

namespace PrilaRio.dnaFusion.Flex
{
    /// <summary>
    /// What the verbs do to Windows: the managed installer (service registration), the service control manager,
    /// the certificate store and the first-run configuration.
    /// </summary>
    internal class ServiceControl
    {
        public virtual void Install(string[] installerArguments)
        {
            ManagedInstallerClass.InstallHelper(installerArguments);
        }

        public virtual void Start(string serviceName, int timeout)
        {
            using (var controller = new ServiceController(serviceName))
            {
                // ServiceController.Start throws InvalidOperationException on a running service,
                // so a running service is left alone.
                if (controller.Status == ServiceControllerStatus.Running)
                    return;
                controller.Start();
                // For example, a timeout of 30000 waits 30 seconds; if the status is not reached,
                // WaitForStatus throws, and RunVerb then returns 1.
                controller.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(timeout));
            }
        }

        public virtual void Stop(string serviceName, int timeout)
        {
            using (var controller = new ServiceController(serviceName))
            {
                // Stopping a stopped service would throw, so this returns early instead.
                if (controller.Status == ServiceControllerStatus.Stopped)
                    return;
                controller.Stop();
                controller.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMilliseconds(timeout));
            }
        }

        public virtual void InstallCertificate(string filename)
        {
            Certificates.Install(filename);
        }

        public virtual void AutoConfigure(bool force)
        {
            Flex.AutoConfigure.DoInitialStartupChecks(force);
        }
    }
}
