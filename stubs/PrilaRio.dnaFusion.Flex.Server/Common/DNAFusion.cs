// Plain stand-in for the dnaFusion Flex server framework (PrilaRio.dnaFusion.Flex.Common, server side): where the
// dnaFusion installation keeps its files. The real server reads them from dnaFusion's settings; here the setting
// "dnaFusion.TemplatePath" of the host's configuration, else the Templates folder beside the host.
using System;
using System.Configuration;
using System.IO;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public static class DNAFusion
    {
        private static string templateFolder = ConfigurationManager.AppSettings["dnaFusion.TemplatePath"];

        /// <summary>The folder of the badge templates (.bdg); the host may point it elsewhere.</summary>
        public static string TemplateFolder
        {
            get { return templateFolder ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates"); }
            set { templateFolder = value; }
        }

        public static string TemplatePath()
        {
            return TemplateFolder;
        }
    }
}
