// Plain stand-in for Microsoft.Web.Administration (IIS 7+ configuration): the sites, their bindings and the physical
// path of their root application, as the Flex control program's autoconfig (017) reads them. No IIS is installed
// here: the ServerManager starts with no site.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Web.Administration
{
    public class ServerManager : IDisposable
    {
        public ServerManager()
        {
            Sites = new SiteCollection();
        }

        public SiteCollection Sites { get; private set; }

        public void Dispose()
        {
        }
    }

    public class SiteCollection : List<Site>
    {
    }

    public class Site
    {
        public Site()
        {
            Bindings = new BindingCollection();
            Applications = new ApplicationCollection();
        }

        public string Name { get; set; }

        public BindingCollection Bindings { get; private set; }

        public ApplicationCollection Applications { get; private set; }
    }

    public class BindingCollection : List<Binding>
    {
    }

    public class Binding
    {
        /// <summary>"http" or "https".</summary>
        public string Protocol { get; set; }

        /// <summary>"address:port:host".</summary>
        public string BindingInformation { get; set; }
    }

    public class ApplicationCollection : List<Application>
    {
        public Application this[string path]
        {
            get { return this.FirstOrDefault(p => p.Path == path); }
        }
    }

    public class Application
    {
        public Application()
        {
            VirtualDirectories = new VirtualDirectoryCollection();
        }

        public string Path { get; set; }

        public VirtualDirectoryCollection VirtualDirectories { get; private set; }
    }

    public class VirtualDirectoryCollection : List<VirtualDirectory>
    {
        public VirtualDirectory this[string path]
        {
            get { return this.FirstOrDefault(p => p.Path == path); }
        }
    }

    public class VirtualDirectory
    {
        public string Path { get; set; }

        public string PhysicalPath { get; set; }
    }
}
