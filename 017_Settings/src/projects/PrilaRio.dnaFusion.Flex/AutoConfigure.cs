/*
 * Chooses the HTTP.sys listening bindings for the service at startup and saves them to the
 * writable configuration. Start runs only when no bindings exist or force is set. If IIS is
 * installed, it takes the bindings from the IIS site that listens on port 80 or 443, read through
 * the metabase for IIS 6 and through ServerManager for IIS 7 and later. It also writes
 * cross-domain policy files into that site's root folder. Without IIS it picks the first free port
 * from fixed lists. Each binding it adds has its firewall port opened, and HTTPS ports get a
 * certificate registered with HTTP.sys under the fixed AppId.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using Gurock.SmartInspect;
using Microsoft.Web.Administration;
using Microsoft.Win32;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.dnaFusion.Flex.Models;
using PrilaRio.SoftwareProtection;

namespace PrilaRio.dnaFusion.Flex
{
    /// <summary>
    /// Instances hold no state of their own; the only field is the static AppId, so each helper
    /// works purely from its arguments, the registry, IIS and the certificate store.
    /// </summary>
    class AutoConfigure
    {
        /// <summary>
        /// Application id passed to HTTP.sys with every SSL certificate registration;
        /// InstallCertificate only treats an existing registration as its own when the AppId
        /// matches, so changing this value hides earlier registrations from that lookup.
        /// </summary>
        private static readonly Guid AppId = new Guid("1A5D27D4-E56D-4D46-B920-F09C26832ACF");

        /// <summary>
        /// Private so that callers go through DoInitialStartupChecks.
        /// </summary>
        private AutoConfigure() {}

        /// <summary>
        /// force = true replaces any saved bindings; force = false lets the run change something
        /// only when no bindings are configured yet.
        /// </summary>
        public static void DoInitialStartupChecks(bool force)
        {
            var startup = new AutoConfigure();
            startup.Start(force);
        }

        private void Start(bool force)
        {
            // Changes made to this object are persisted only by the Save calls at the end of the
            // IIS path and the non-IIS path; the early abort below returns without saving.
            var configuration = Common.Configuration.GetWritable();
            var migratedFromOldWeb = IsMigratedOldWeb();
            var licensedForWebUsers = IsLicensedForWebUsers();

            SiAuto.Main.LogMessage("Force: {0}", force);

            if (configuration.Bindings.Any())
            {
                SiAuto.Main.LogMessage("Current Bindings:");
                configuration.Bindings.ForEach(p => SiAuto.Main.LogMessage("{0}", p));
            }
            else
            {
                SiAuto.Main.LogMessage("No bindings have been configured");
            }
            
            SiAuto.Main.LogMessage("Migrated from old web: {0}", migratedFromOldWeb);
            SiAuto.Main.LogMessage("Licensed for web users: {0}", licensedForWebUsers);
            
            // Example: force false with two saved bindings logs them and returns, leaving the
            // configuration untouched.
            if (!force && configuration.Bindings.Any())
            {
                SiAuto.Main.LogMessage("Aborted, bindings have already been configured and force option was not set.");
                return;
            }

            // ServeInfoPage is only ever switched off here, never on, and the change is stored by
            // whichever Save runs later.
            if (migratedFromOldWeb || licensedForWebUsers)
            {
                configuration.ServeInfoPage = false;
            }

            // 0 means the W3SVC registry key or its MajorVersion value is missing, which sends the
            // run down the non-IIS path.
            var majorVersion = IISMajorVersion();
            SiAuto.Main.LogMessage("IIS Version: {0}", majorVersion);
                
            // IIS found.  Lets add HTTPSys bindings for it and create a certificate
            if (majorVersion > 0)
            {              
                // Every version above 0 takes exactly one branch: 1 to 6 use the metabase, 7 and
                // up use ServerManager. Their boolean results are not checked. When no suitable
                // site is found, the earlier bindings are left as they were and still saved.
                if (majorVersion < 7)
                {
                    ConfiguredForIIS6(configuration.Bindings, "/dnafusion");                                                            
                }
                else if (majorVersion > 6)
                {                    
                    ConfiguredForIIS7(configuration.Bindings, "/dnafusion");                    
                }

                // Exceptions from certificate creation or installation inside the IIS helpers are
                // not caught here, so they leave Start before this Save.
                configuration.Save();
                SiAuto.Main.LogMessage("Auto configured bindings:");
                configuration.Bindings.ForEach(p => SiAuto.Main.LogMessage("{0}", p));
                return;
            }

            // IIS not found, we need to  configure our HTTPSys and HTTPS bindings.
            configuration.Bindings.Clear();
            // HTTP goes to the first of 80, 8080 and 8888 that has no active TCP listener.
            // Example: 80 is held by another server and 8080 is free, so the binding "*" on 8080
            // is added and 8080 is opened in the firewall. If all three are busy, no HTTP binding
            // is added.
            if (CheckAvailableServerPort(80))
            {
                configuration.Bindings.Add(new HttpSysBinding("*", 80));
                FirewallHelper.OpenFirewallPort(80);
            }
            else if (CheckAvailableServerPort(8080))
            {
                configuration.Bindings.Add(new HttpSysBinding("*", 8080));
                FirewallHelper.OpenFirewallPort(8080);
            }
            else if (CheckAvailableServerPort(8888))
            {
                configuration.Bindings.Add(new HttpSysBinding("*", 8888));
                FirewallHelper.OpenFirewallPort(8888);
            }
            
            // The certificate is reused when the LocalMachine personal store already holds one
            // with the friendly name "Flex API"; otherwise a new one is generated.
            if (IsWinVistaOrHigher())   // HTTPS requires HttpApi 2.0
            {
                // Any failure in the lookup, generation or installation is logged and swallowed,
                // so the HTTP binding is still saved. An HTTPS binding that was already added
                // before the failure also stays in the list and is saved.
                try
                {
                    var cert = LoadCertificates().FirstOrDefault(p => p.FriendlyName == "Flex API") ?? GenerateSelfCertViewModel.GenerateCertificate();

                    SiAuto.Main.LogMessage("Certificate: {0}", cert.FriendlyName);
                    SiAuto.Main.LogMessage("Thumbprint: {0}", cert.Thumbprint);

                    // 443 is tried before 8443. When both are busy, no HTTPS binding is added,
                    // although a certificate may already have been generated above.
                    if (CheckAvailableServerPort(443))
                    {
                        // Unlike the HTTP binding "*", the HTTPS binding carries the "/dnafusion"
                        // path in its host.
                        var binding = new HttpSysBinding("*/dnafusion", 443, true);
                        configuration.Bindings.Add(binding);
                        FirewallHelper.OpenFirewallPort(443);
                        InstallCertificate(cert, binding);
                    }
                    else if (CheckAvailableServerPort(8443))
                    {
                        var binding = new HttpSysBinding("*/dnafusion", 8443, true);
                        configuration.Bindings.Add(binding);
                        FirewallHelper.OpenFirewallPort(8443);
                        InstallCertificate(cert, binding);
                    }
                }
                catch (Exception e)
                {
                    SiAuto.Main.LogException("Unable to auto create self signed certificate", e);
                }
            }            

            configuration.Save();
            SiAuto.Main.LogMessage("Auto configured bindings:");
            configuration.Bindings.ForEach(p => SiAuto.Main.LogMessage("{0}", p));
        }

        private bool IsMigratedOldWeb()
        {
            // A missing uninstall key, a missing MajorVersion value or a value whose text is "0"
            // all count as not migrated.
            var key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall\{0713061F-3863-44AD-B918-0A4293EE92C8}_is1");
            if (key == null)
            {
                return false;
            }

            var value = key.GetValue("MajorVersion");
            return value != null && value.ToString() != "0";
        }

        /// <summary>
        /// Any failure, an invalid license or a missing "WebUsers" feature gives false; only a
        /// feature value above 0 gives true.
        /// </summary>
        private bool IsLicensedForWebUsers()
        {
            try
            {
                var license = new NRegsrvLicenseProvider();
                license.Validate();
                if (!license.Valid)
                {
                    SiAuto.Main.LogError("License is not valid");
                    return false;
                }

                Feature feature = license.License["WebUsers"];
                if (feature != null)
                {
                    return feature.AsInt32 > 0;
                }
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
            }

            return false;
        }

        private bool ConfiguredForIIS6(BindingsList bindings, string virtualDir)
        {
            // The first site found with a port-80 binding is preferred; a site bound only to 443
            // is used otherwise.
            var site = SiteUsingPort(80) ?? SiteUsingPort(443);
            if (site == null)
            {
                SiAuto.Main.LogMessage("Unable to locate a suitable IIS site");
                return false;
            }

            foreach (DirectoryEntry child in site.Children)
            {
                // Only the site's ROOT virtual directory is used; the method returns true after
                // handling it and false if the site has none.
                if (child.SchemaClassName != "IIsWebVirtualDir" || child.Name != "ROOT") continue;

                var physicalPathProperty = child.Properties["Path"];
                if (physicalPathProperty == null) continue;
                
                var physicalPath = physicalPathProperty.Value.ToString();
                SiAuto.Main.LogMessage("IIS physical path: {0}", physicalPath);
                // An empty path skips the policy files but still replaces the bindings, unlike the
                // IIS 7 path, which returns before touching them.
                if(!physicalPath.IsEmpty()) InstallCors(Environment.ExpandEnvironmentVariables(physicalPath));

                // Bindings are cleared only after a site and its root folder have been found, so a
                // failed lookup keeps the earlier bindings.
                bindings.Clear();
                if (!ConfigureBinding(bindings, site, "ServerBindings", 80, virtualDir, false))
                {
                    bindings.Add(new HttpSysBinding
                    {
                        Host = "*/dnafusion",
                        Port = 80,
                        UseSSL = false
                    });

                    FirewallHelper.OpenFirewallPort(80);
                }

                // No HTTPS port check or OS check is made here. The default 443 binding gets the
                // reused or new certificate, and InstallCertificate itself does nothing before
                // Vista.
                if (!ConfigureBinding(bindings, site, "SecureBindings", 443, virtualDir, true))
                {
                    var binding = new HttpSysBinding
                    {
                        Host = "*/dnafusion",
                        Port = 443,
                        UseSSL = true
                    };

                    bindings.Add(binding);

                    var cert = LoadCertificates().FirstOrDefault(p => p.FriendlyName == "Flex API") ?? GenerateSelfCertViewModel.GenerateCertificate();

                    SiAuto.Main.LogMessage("Certificate: {0}", cert.FriendlyName);
                    SiAuto.Main.LogMessage("Thumbprint: {0}", cert.Thumbprint);

                    FirewallHelper.OpenFirewallPort(443);
                    InstallCertificate(cert, binding);
                }
                
                return true;
            }

            return false;
        }

        private bool ConfiguredForIIS7(BindingsList bindings, string virtualDir)
        {
            // The ServerManager is disposed when the method ends, so the Site objects it returns
            // are used only inside this block.
            using (var server = new ServerManager())
            {
                var site = SiteUsingPort(server, 80) ?? SiteUsingPort(server, 443);
                if (site == null)
                {
                    SiAuto.Main.LogMessage("Unable to locate a suitable IIS site");
                    return false;
                }

                // The physical path of the root virtual directory of the site's root application
                // is where the policy files are written.
                var physicalPath = site.Applications["/"].VirtualDirectories["/"].PhysicalPath;
                SiAuto.Main.LogMessage("IIS physical path: {0}", physicalPath);
                // An empty path returns false before the bindings are cleared, so the caller saves
                // the earlier bindings unchanged.
                if (physicalPath.IsEmpty()) return false;

                InstallCors(Environment.ExpandEnvironmentVariables(physicalPath));

                bindings.Clear();

                if (!ConfigureBinding(bindings, site, 80, virtualDir, false))
                {
                    bindings.Add(new HttpSysBinding
                    {
                        Host = "*/dnafusion",
                        Port = 80,
                        UseSSL = false
                    });

                    FirewallHelper.OpenFirewallPort(80);
                }

                // Same as above for https bindings, with a certificate installed for the default
                // 443 binding.
                if (!ConfigureBinding(bindings, site, 443, virtualDir, true))
                {
                    var binding = new HttpSysBinding
                    {
                        Host = "*/dnafusion",
                        Port = 443,
                        UseSSL = true
                    };

                    bindings.Add(binding);

                    var cert = LoadCertificates().FirstOrDefault(p => p.FriendlyName == "Flex API") ?? GenerateSelfCertViewModel.GenerateCertificate();

                    SiAuto.Main.LogMessage("Certificate: {0}", cert.FriendlyName);
                    SiAuto.Main.LogMessage("Thumbprint: {0}", cert.Thumbprint);

                    FirewallHelper.OpenFirewallPort(443);
                    InstallCertificate(cert, binding);
                }

                return true;
            }
        }
        
        private bool ConfigureBinding(BindingsList bindings, DirectoryEntry site, string propertyName, int port, string virtualDir, bool useSSL)
        {
            // If the site lacks this metabase property, the result is false, and the caller adds
            // its default binding.
            var serverBindings = site.Properties[propertyName];
            if (serverBindings != null)
            {
                string[] bindingParts = null;
                // Metabase binding strings have the form "IP:port:host". The first well-formed
                // entry is kept as a fallback, but an entry whose port equals the requested one
                // wins. Example: [":8080:", ":80:intranet"] with port 80 selects ":80:intranet".
                // With only ":8080:", that entry is used and gives port 8080.
                foreach (string binding in serverBindings)
                {
                    var parts = binding.Split(':');
                    if (parts.Length == 3)
                    {
                        if (bindingParts == null)
                        {
                            bindingParts = parts;
                        }

                        if (parts[1] == port.ToString(CultureInfo.InvariantCulture))
                        {
                            bindingParts = parts;
                            break;
                        }
                    }
                }

                return ConfigureBinding(bindings, virtualDir, useSSL, bindingParts);
            }
            return false;
        }

        private bool ConfigureBinding(BindingsList bindings, Site site, int port, string virtualDir, bool useSSL)
        {
            string[] bindingParts = null;
            // Same selection rule as the metabase overload, applied to ServerManager
            // BindingInformation strings, which also have the form "IP:port:host". The IP part is
            // ignored in both overloads.
            foreach (Binding binding in site.Bindings.Where(p => p.Protocol.Equals(useSSL ? "HTTPS" : "HTTP", StringComparison.InvariantCultureIgnoreCase)))
            {
                var parts = binding.BindingInformation.Split(':');
                if (parts.Length == 3)
                {
                    if (bindingParts == null)
                    {
                        bindingParts = parts;
                    }

                    if (parts[1] == port.ToString(CultureInfo.InvariantCulture))
                    {
                        bindingParts = parts;
                        break;
                    }
                }
            }

            return ConfigureBinding(bindings, virtualDir, useSSL, bindingParts);
        }

        /// <summary>
        /// Turns the chosen parts into a binding. A null selection or a non-numeric port returns
        /// false, so nothing is added or opened.
        /// </summary>
        private bool ConfigureBinding(BindingsList bindings, string virtualDir, bool useSSL, string[] bindingParts)
        {
            if (bindingParts != null)
            {
                var hostName = bindingParts[2];
                if (hostName.IsEmpty()) hostName = "*";
                hostName = hostName.TrimEnd('/') + virtualDir;
                int port;
                if (int.TryParse(bindingParts[1], out port))
                {
                    bindings.Add(new HttpSysBinding(hostName, port, useSSL));
                    FirewallHelper.OpenFirewallPort(port);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes two cross-domain policy files into the site root, each only when it does not
        /// already exist, so existing files are never overwritten. Both files allow requests from
        /// any domain.
        /// </summary>
        private void InstallCors(string path)
        {
            // A path that is missing or not expanded to an existing folder is only logged at debug
            // level.
            if (!Directory.Exists(path))
            {
                SiAuto.Main.LogString(Level.Debug, "Path does not exist", path);
                return;
            }

            var policy = Path.Combine(path, "ClientAccessPolicy.xml");
            if (!File.Exists(policy))
            {
                Console.Write("Installing ClientAccessPolicy.xml");
                File.WriteAllText(policy, @"<?xml version=""1.0"" encoding=""utf-8""?><access-policy><cross-domain-access><policy><allow-from http-request-headers=""*""><domain uri=""*""/></allow-from><grant-to><resource path=""/"" include-subpaths=""true""/></grant-to></policy></cross-domain-access></access-policy>");
            }

            var xmlPolicy = Path.Combine(path, "CrossDomain.xml");
            if (!File.Exists(xmlPolicy))
            {
                SiAuto.Main.LogMessage("Installing CrossDomainPolicy.xml");
                File.WriteAllText(xmlPolicy, @"<?xml version=""1.0"" encoding=""utf-8""?><cross-domain-policy><site-control permitted-cross-domain-policies=""master-only""/><allow-access-from domain=""*""/><allow-http-request-headers-from domain=""*"" headers=""*""/></cross-domain-policy>");
            }
        }

        /// <summary>
        /// Returns the first site, in ServerManager order, that has a binding of any protocol whose
        /// port segment equals the requested port, or null when there is none.
        /// </summary>
        private Site SiteUsingPort(ServerManager server, int port)
        {
            return server.Sites.FirstOrDefault(p => p.Bindings.Any(b =>
                {
                    var parts = b.BindingInformation.Split(':');
                    if (parts.Length == 3 && parts[1] == port.ToString(CultureInfo.InvariantCulture))
                    {
                        return true;
                    }
                    return false;
                }));
        }

        /// <summary>
        /// Walks the web server entries under W3SVC and checks ServerBindings and then
        /// SecureBindings for an "IP:port:host" entry on the requested port. Any error, for example
        /// when metabase access is not installed, is logged and gives null.
        /// </summary>
        private DirectoryEntry SiteUsingPort(int port)
        {
            try
            {
                var entry = new DirectoryEntry("IIS://localhost/w3svc");

                foreach (DirectoryEntry child in entry.Children)
                {
                    if (child.SchemaClassName != "IIsWebServer") continue;

                    var serverBindings = child.Properties["ServerBindings"];
                    if (serverBindings == null)
                    {
                        return null;
                    }
                    foreach (string b in serverBindings)
                    {
                        var parts = b.Split(':');
                        if (parts.Length == 3 && parts[1] == port.ToString(CultureInfo.InvariantCulture))
                        {
                            return child;
                        }
                    }

                    var sslBindings = child.Properties["SecureBindings"];
                    if (sslBindings == null)
                    {
                        return null;
                    }
                    foreach (string b in sslBindings)
                    {
                        var parts = b.Split(':');
                        if (parts.Length == 3 && parts[1] == port.ToString(CultureInfo.InvariantCulture))
                        {
                            return child;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException("Error in EnumerateWebsites", e);
            }

            return null;
        }

        private bool IsIISUsingPort(int port)
        {
            try
            {
                var entry = new DirectoryEntry("IIS://localhost/w3svc");

                foreach (DirectoryEntry child in entry.Children)
                {
                    if (child.SchemaClassName != "IIsWebServer") continue;

                    var bindings = child.Properties["ServerBindings"];
                    if (bindings == null)
                    {
                        return false;
                    }
                    foreach (string b in bindings)
                    {
                        var parts = b.Split(':');
                        if (parts.Length == 3 && parts[1] == port.ToString(CultureInfo.InvariantCulture))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException("Error in EnumerateWebsites", e);
            }

            return false;
        }

        /// <summary>
        /// A port counts as taken when any active TCP listener uses it on any address, so a
        /// listener bound to a single interface also blocks it. This only reflects the moment of
        /// the call.
        /// </summary>
        private bool CheckAvailableServerPort(int port)
        {
            var properties = IPGlobalProperties.GetIPGlobalProperties();
            bool isAvailable = properties.GetActiveTcpListeners().All(endpoint => endpoint.Port != port);

            SiAuto.Main.LogMessage("Port {0} available: {1}", port, isAvailable);

            return isAvailable;
        }

        /// <summary>
        /// Reads the MajorVersion value that IIS stores under its W3SVC parameters. The cast
        /// expects a DWORD value, and a missing key or value gives 0.
        /// </summary>
        private int IISMajorVersion()
        {
            var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\services\W3SVC\Parameters");
            if (key == null)
            {
                return 0;
            }

            return (int)(key.GetValue("MajorVersion") ?? 0);
        }

        /// <summary>
        /// Returns every certificate in the LocalMachine personal store as a list. Any failure to
        /// open or read the store gives an empty list, which makes the callers' "??" fall through
        /// to generating a new certificate.
        /// </summary>
        private IEnumerable<X509Certificate2> LoadCertificates()
        {
            SiAuto.Main.EnterMethod("LoadCertificates");
            try
            {
                X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                try
                {
                    store.Open(OpenFlags.ReadWrite);
                    // ToList enumerates the collection here, inside the try, so read errors are
                    // caught and the list is complete when the finally block runs.
                    return store.Certificates.Cast<X509Certificate2>().ToList();
                }
                catch (Exception exception)
                {
                    SiAuto.Main.LogException("Unable to open store", exception);
                }
            }
            catch (Exception exception)
            {
                SiAuto.Main.LogException(exception);
                return new List<X509Certificate2>();
            }
            finally
            {
                SiAuto.Main.LeaveMethod("LoadCertificates");
            }

            return new List<X509Certificate2>();
        }

        //---------------------------------------------------------------------------------
        // Certificate Handling
        //---------------------------------------------------------------------------------
        public void InstallCertificate(X509Certificate2 certificate, HttpSysBinding binding)
        {
            // Before Vista nothing is done. Exceptions are logged and rethrown to the caller;
            // Start catches them on the non-IIS path only.
            try
            {
                SiAuto.Main.LogMessage("Binding certificate to end point.");

                if (IsWinVistaOrHigher())
                {
                    // Looks for an existing HTTP.sys SSL registration on the binding's port that
                    // belongs to this AppId; registrations made on the same port under another
                    // AppId are not matched.
                    var manager = new HttpSysManager.HttpAPI.HttpAPIManager();

                    // See if the endpoint exists and get back certificate thumbprint.  The port numbers may mismatch, or the certificate thumbprint may mismatch
                    var info = manager.GetSSLInfos().FirstOrDefault(p => p.Endpoint.Port == binding.Port && p.AppId == AppId);
                    var updateBinding = false;
                    if (info != null)
                    {
                        updateBinding = binding.Port != info.Endpoint.Port;
                    }

                    // No endpoint found, create a new one
                    if (info == null)
                    {
                        SetSSLInfo(certificate, manager, CreateSSLIPEndpoint(binding));
                        return;
                    }

                    // Certificate unknown
                    if (info.Certificate == null)
                    {
                        // A registration whose certificate could not be resolved is removed and
                        // then recreated with the given certificate.
                        manager.RemoveSSLInfo(info.Endpoint);
                        SetSSLInfo(certificate, manager, CreateSSLIPEndpoint(binding));
                        return;
                    }

                    // Certificate found and thumbprints match.  Nothing to do.
                    if (info.Certificate.Thumbprint == certificate.Thumbprint && !updateBinding)
                    {
                        // A matching thumbprint leaves the registration unchanged, so repeated
                        // runs do not churn HTTP.sys.
                        return;
                    }

                    // Remove previous binding(s) before assigning a new one.
                    var endPoint = CreateSSLIPEndpoint(binding);
                    // Otherwise the old registration is removed before the new one is set, because
                    // the endpoint already holds a certificate.
                    manager.RemoveSSLInfo(updateBinding ? info.Endpoint : endPoint);
                    SetSSLInfo(certificate, manager, endPoint);
                    return;
                }
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                throw;
            }
        }

        /// <summary>
        /// References the certificate by thumbprint in the personal store. A failure is only
        /// logged, so InstallCertificate returns normally even when the old registration was
        /// removed and the new one was not set.
        /// </summary>
        private void SetSSLInfo(X509Certificate2 certificate, HttpSysManager.HttpAPI.HttpAPIManager api, System.Net.IPEndPoint endPoint)
        {
            var sslInfo = new HttpSysManager.Native.SSLInfo();
            sslInfo.SetCertificate(StoreName.My, certificate.Thumbprint);
            try
            {
                api.SetSSLInfo(endPoint, sslInfo, AppId);
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
            }
        }

        private IPEndPoint CreateSSLIPEndpoint(HttpSysBinding binding)
        {
            return new IPEndPoint(IPAddress.Parse("0.0.0.0"), binding.Port);
        }

        //---------------------------------------------------------------------------------
        // Platform Utility Functions
        //---------------------------------------------------------------------------------

        private static bool IsWinXP()
        {
            OperatingSystem osInfo = Environment.OSVersion;
            return osInfo.Platform == PlatformID.Win32NT &&
                   osInfo.Version.Major == 5;
        }

        private static bool IsWinXPOrHigher()
        {
            OperatingSystem osInfo = Environment.OSVersion;
            return osInfo.Platform == PlatformID.Win32NT &&
                   ((osInfo.Version.Major > 5) ||
                    ((osInfo.Version.Major == 5) &&
                     (osInfo.Version.Minor >= 1)));
        }

        /// <summary>
        /// Major version 6 is Vista; later Windows releases report 6 or higher, so they also pass.
        /// </summary>
        private static bool IsWinVistaOrHigher()
        {
            OperatingSystem osInfo = Environment.OSVersion;
            return osInfo.Platform == PlatformID.Win32NT &&
                   osInfo.Version.Major >= 6;
        }
    }
}
