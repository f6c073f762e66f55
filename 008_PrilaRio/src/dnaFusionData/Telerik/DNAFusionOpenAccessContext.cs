/*
 * Telerik OpenAccess context for a SQL Server database, mapped by the embedded
 * DNAFusionDomainModel.rlinq metadata, that exposes settings, card types and profile audit rows as
 * queries. Static factories build the connection string from an ODBC data source's registry entry
 * and fall back to local defaults. The context also reports object state through the underlying
 * scope and forwards IUnitOfWork calls to the base context's own methods.
 */
using System;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Metadata.Fluent;
using PrilaRio.dnaFusion.Operators;

namespace PrilaRio.dnaFusion.Operators
{
    public class DNAFusionDbContext : OpenAccessContext, IDNAFusionDbContextUnitOfWork, IUnitOfWork
    {
        private static string connectionStringName = @"NPowerDNAConnection";
        /// <summary>
        /// Static fields initialize in textual order. The backend and the metadata are shared by
        /// every context built through the factories and by the constructors that don't take them
        /// as arguments.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();

        private static  MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("DNAFusionDomainModel.rlinq");

        /// <summary>
        /// Each call returns a new context on the DNA Reports data source, and the caller owns and
        /// disposes it.
        /// </summary>
        public static  DNAFusionDbContext DbContext()
        {
          return FromODBC();
        }

        public static DNAFusionDbContext FromODBC()
        {
          return new DNAFusionDbContext(LoadConnection("DNA Reports"), backend, metadataSource);
        }

        public static DNAFusionDbContext FromODBC(string DSN)
        {
          return new DNAFusionDbContext(LoadConnection(DSN), backend, metadataSource);
        }

        public static string LoadConnection(string DSN)
        {
          var databaseName = "NPowerDNA";
          var serverName = "Localhost";

          try
          {
            // On a 64-bit OS the 32-bit ODBC registry view is read, so DSN DNA Reports gives
            // Software\Wow6432Node\ODBC\ODBC.INI\DNA Reports.
            var path = string.Format("Software\\{0}ODBC\\ODBC.INI\\{1}", PrilaRio.Common.OperatingSystem.Is64Bit ? @"Wow6432Node\" : string.Empty, DSN);
            var subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path);
            // A missing key keeps the Localhost and NPowerDNA defaults. A missing value throws in
            // ToString, which is swallowed and keeps whatever was already assigned, so Database
            // may be read while Server stays Localhost.
            if(subKey != null)
            {
              databaseName = subKey.GetValue("Database").ToString();
              serverName = subKey.GetValue("Server").ToString();
            }
          }
          catch (Exception)
          {            
          }

          // Windows integrated security is always used; no user name or password goes into the
          // string.
          var connection =string.Format( "Data Source={0};Initial Catalog={1};Integrated Security=SSPI;", serverName, databaseName);
          return connection;
        }

        public bool IsDirty(Object persistentObject)
        {
            return ((IObjectContext)this.GetScope()).IsDirty(persistentObject);
        }

        public bool IsRemoved(Object persistentObject)
        {
            return ((IObjectContext)this.GetScope()).IsRemoved(persistentObject);
        }

        public bool IsNew(Object persistentObject)
        {
            return ((IObjectContext)this.GetScope()).IsNew(persistentObject);
        }

        public bool IsHollow(Object persistentObject)
        {
            return ((IObjectContext)this.GetScope()).IsHollow(persistentObject);
        }

        public IObjectScope Scope()
        {
          return GetScope();
        }

        /// <summary>
        /// Queries through a new context from DbContext rather than this one, returning only rows
        /// whose rights changed for the profile, oldest first.
        /// </summary>
        public IQueryable<dboDNAOperatorProfiles_Audit> Audit(string profileName)
        {
          return DbContext().dboDNAOperatorProfiles_Audits.Where(p=>p.RightsChanged == 1 && p.ProfileName == profileName).OrderBy(p=>p.DateChanged);
        }

        public IQueryable<dboDNAOperatorProfiles_Audit> Audit(string profileName, DateTime? start, DateTime? stop)
        {
          // If either bound is null or DateTime.MinValue, the date filter is dropped entirely.
          if(start == null || start == DateTime.MinValue || stop == null || stop == DateTime.MinValue)
            return Audit(profileName);
          // Bounds compare by calendar date and are inclusive, so a start and stop on the same day
          // return that whole day's changes.
          return DbContext().dboDNAOperatorProfiles_Audits.Where(p => p.RightsChanged == 1 && p.ProfileName == profileName && p.DateChanged.Date >= start.Value.Date && p.DateChanged.Date <= stop.Value.Date).OrderBy(p => p.DateChanged);
        }

        /// <summary>
        /// Passes NPowerDNAConnection as the connection argument, together with the shared backend
        /// and metadata.
        /// </summary>
        public DNAFusionDbContext():
            base(connectionStringName, backend, metadataSource)
        {
        }
    
        public DNAFusionDbContext(string connection) : 
                base(connection, backend, metadataSource)
        {
        }
        
        public DNAFusionDbContext(BackendConfiguration backendConfiguration) :
            base(connectionStringName, backendConfiguration, metadataSource) {
        }

        public DNAFusionDbContext(string connection, MetadataSource metadataSource) : 
            base(connection, backend, metadataSource)
        {
        }

        public DNAFusionDbContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource):
                base(connection, backendConfiguration, metadataSource)
        {	
        }

        public IQueryable<dboDNASetting> dboDNASettings
        {
            get
            {
                return this.GetAll<dboDNASetting>();
            }
        }

        public IQueryable<dboDNAOperatorProfiles_Audit> dboDNAOperatorProfiles_Audits
        {
            get
            {
                return this.GetAll<dboDNAOperatorProfiles_Audit>();
            }
        }

      public IQueryable<dboDNACardType> dboDNACardTypes
      {
        get
        {
          return this.GetAll<dboDNACardType>();
        }
      }

        /// <summary>
        /// Selects the MS SQL backend through the System.Data.SqlClient provider; it runs when the
        /// static fields initialize.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration backend = new BackendConfiguration();
            backend.Backend = "mssql";
            backend.ProviderName = "System.Data.SqlClient";
            return backend;
        }
    
        /// <summary>
        /// Explicit IUnitOfWork members delegate to the base context methods of the same name, so
        /// calls through the interface and direct calls behave alike.
        /// </summary>
        void IUnitOfWork.Delete(Object p)
        {
            this.Delete(p);
        }
    
        void IUnitOfWork.SaveChanges()
        {
            this.SaveChanges();
        }
    
        void IUnitOfWork.ClearChanges()
        {
            this.ClearChanges();
        }
    
        void IUnitOfWork.Add(Object p)
        {
            this.Add(p);
        }
    
        IQueryable<T> IUnitOfWork.GetAll<T>()
        {
            return this.GetAll<T>();
        }
    
        T IUnitOfWork.GetObjectByKey<T>(ObjectKey p)
        {
            return this.GetObjectByKey<T>(p);
        }
    }
}
