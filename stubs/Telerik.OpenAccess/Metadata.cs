// Stand-in for Telerik OpenAccess ORM (Telerik.OpenAccess.dll, not served by NuGet): configuration, metadata and parameter
// types the generated contexts use, and the namespaces their files import.
using System;
using System.Data;
using System.Data.Common;

namespace Telerik.OpenAccess
{
    /// <summary>Back-end settings of a context (the generated code names SQL Server; the replacement talks to PostgreSQL).</summary>
    public class BackendConfiguration
    {
        public BackendConfiguration()
        {
            Logging = new LoggingConfiguration();
        }

        public string Backend { get; set; }

        public string ProviderName { get; set; }

        public LoggingConfiguration Logging { get; private set; }

        public class LoggingConfiguration
        {
            public bool LogEventsToTrace { get; set; }

            public int MetricStoreSnapshotInterval { get; set; }
        }
    }
}

namespace Telerik.OpenAccess.Metadata
{
    /// <summary>Source of the mapping of a context.</summary>
    public abstract class MetadataSource
    {
    }

    /// <summary>
    /// Mapping from an .rlinq resource. The model resources are not in the repository, so the mapping follows the
    /// names of the enhanced classes: class "dboX" is table "dbo"."X", a persistent field is the column of its property.
    /// </summary>
    public class XmlMetadataSource : MetadataSource
    {
        private XmlMetadataSource(string resourceName)
        {
            ResourceName = resourceName;
        }

        public string ResourceName { get; private set; }

        public static XmlMetadataSource FromAssemblyResource(string resourceName)
        {
            return new XmlMetadataSource(resourceName);
        }
    }
}

namespace Telerik.OpenAccess.Metadata.Fluent
{
    internal static class NamespaceDoc
    {
    }
}

namespace Telerik.OpenAccess.Metadata.Fluent.Advanced
{
    internal static class NamespaceDoc
    {
    }
}

namespace Telerik.OpenAccess.Query
{
    internal static class NamespaceDoc
    {
    }
}

namespace Telerik.OpenAccess.Geo
{
    internal static class NamespaceDoc
    {
    }
}

namespace Telerik.OpenAccess.Exceptions
{
    /// <summary>Raised when GetObjectByKey finds no row for the key.</summary>
    public class NoSuchObjectException : Exception
    {
        public NoSuchObjectException(string message) : base(message)
        {
        }
    }
}

namespace Telerik.OpenAccess.Data.Common
{
    /// <summary>Provider-neutral command parameter (ExecuteQuery).</summary>
    public class OAParameter : DbParameter
    {
        private DbType dbType = DbType.Object;

        public OAParameter()
        {
            Direction = ParameterDirection.Input;
        }

        internal bool DbTypeSet { get; private set; }

        public override DbType DbType
        {
            get { return dbType; }
            set { dbType = value; DbTypeSet = true; }
        }

        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }

        public override void ResetDbType()
        {
            dbType = DbType.Object;
            DbTypeSet = false;
        }
    }
}
