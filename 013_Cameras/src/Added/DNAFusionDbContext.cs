/*
 * Defines a Telerik OpenAccess context over SQL Server that exposes three queryable tables, plus a
 * hand-registered persistent class for a settings row. The backend and the mapping metadata are
 * static: they are built once, before the first context, and shared by every instance. Each
 * instance adds only its connection string. A row class becomes usable by the runtime through the
 * registration in its static constructor.
 */
using System;
using System.Linq;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    /// <summary>
    /// The module's view of the NPowerDNA database: the DVR servers and cameras, and the global settings
    /// (temporary licences). DNAFusion.DbContext() makes one per request.
    /// </summary>
    public class DNAFusionDbContext : OpenAccessContext
    {
        /// <summary>
        /// Static initializers run in textual order, before any constructor reads these fields.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();

        /// <summary>
        /// The mapping is read from an embedded resource. If loading it throws, the type's
        /// initialization fails, and so does every later construction.
        /// </summary>
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("FlexV1_Cameras.rlinq");

        public DNAFusionDbContext(string connection) :
            base(connection, backend, metadataSource)
        {
        }

        /// <summary>
        /// GetAll only builds a query. The query runs when it is enumerated, which must happen
        /// before the context is disposed.
        /// </summary>
        public IQueryable<dboDVR_Camera> dboDVR_Cameras
        {
            get { return this.GetAll<dboDVR_Camera>(); }
        }

        public IQueryable<dboDVR_Server> dboDVR_Servers
        {
            get { return this.GetAll<dboDVR_Server>(); }
        }

        public IQueryable<dboDNASetting> dboDNASettings
        {
            get { return this.GetAll<dboDNASetting>(); }
        }

        /// <summary>
        /// Returns a fresh configuration on each call; the static field holds the one that all
        /// contexts share.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration backend = new BackendConfiguration();
            backend.Backend = "mssql";
            backend.ProviderName = "System.Data.SqlClient";
            return backend;
        }
    }

    /// <summary>
    /// A row of dbo.DNASetting (the columns the module reads).
    /// </summary>
    public class dboDNASetting : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// OpenAccess maps these fields, not the properties, by the names given in the static
        /// constructor. Renaming a field without changing its string there makes GetField return
        /// null.
        /// </summary>
        private int _settingID;
        private string _stationName;
        private string _keyName;
        private string _settingName;
        private string _stringSetting1;

        static dboDNASetting()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // The array length must match the five entries filled in below.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[5];
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_settingID", flags), true, false, false, "SettingID");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_stationName", flags), false, true, false, "StationName");
            fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_keyName", flags), false, true, false, "KeyName");
            fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_settingName", flags), false, true, false, "SettingName");
            fields[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(dboDNASetting).GetField("_stringSetting1", flags), false, true, false, "StringSetting1");
            // The identity type is IntIdentity, matching the int SettingID. The factory lambda
            // lets the runtime create empty rows.
            PersistentClassesRegistry.RegisterType(typeof(dboDNASetting), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fields, null, () => new dboDNASetting());
        }

        public virtual int SettingID
        {
            get { return this._settingID; }
            set { this._settingID = value; }
        }

        public virtual string StationName
        {
            get { return this._stationName; }
            set { this._stationName = value; }
        }

        public virtual string KeyName
        {
            get { return this._keyName; }
            set { this._keyName = value; }
        }

        public virtual string SettingName
        {
            get { return this._settingName; }
            set { this._settingName = value; }
        }

        public virtual string StringSetting1
        {
            get { return this._stringSetting1; }
            set { this._stringSetting1 = value; }
        }
    }
}
