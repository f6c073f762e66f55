// Plain stand-in for the dnaFusion core's COM library (DNALibrary): the objects the Flex V1 Badging module uses,
// namely the top-level object (key cards, persons), the hardware's stations and the station registration
// (RegClient) that grants the badging licence. The records are kept in the static lists below, which the host (or a
// test) fills; the objects handed out are copies, and their Add/Update methods write them back, as the COM server
// does with the database. The station licence always refuses: PingEx never grants a badging seat.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Library
{
    public class KeyCard
    {
        internal KeyCard record;

        public int CardID { get; set; }
        public int TenantID { get; set; }
        public int UserID { get; set; }
        public DateTime LastPrintDate { get; set; }

        public void UpdateLastPrintDate(DateTime printed)
        {
            LastPrintDate = printed;
            lock (TopLevelObject.KeyCards)
                (record ?? this).LastPrintDate = printed;
        }

        internal KeyCard Load()
        {
            return new KeyCard { record = this, CardID = CardID, TenantID = TenantID, UserID = UserID, LastPrintDate = LastPrintDate };
        }
    }

    public class Person
    {
        internal Person record;

        public int TenantID { get; set; }
        public int UserID { get; set; }
        public string LastBadgeTemplate { get; set; }

        public void UpdateLastBadgeTemplate()
        {
            lock (TopLevelObject.Persons)
                (record ?? this).LastBadgeTemplate = LastBadgeTemplate;
        }

        internal Person Load()
        {
            return new Person { record = this, TenantID = TenantID, UserID = UserID, LastBadgeTemplate = LastBadgeTemplate };
        }
    }

    public class TopLevelObject
    {
        /// <summary>The key card records of the dnaFusion database.</summary>
        public static readonly List<KeyCard> KeyCards = new List<KeyCard>();

        /// <summary>The person records of the dnaFusion database.</summary>
        public static readonly List<Person> Persons = new List<Person>();

        /// <summary>The object of that dnaFusion object type and ID; here key cards (type 16) by CardID, else null.</summary>
        public object FindKeyCardByID(int objectType, int id)
        {
            lock (KeyCards)
            {
                var record = KeyCards.FirstOrDefault(p => p.CardID == id);
                return record == null ? null : record.Load();
            }
        }

        public object GetPersonByID(int tenantId, int userId)
        {
            lock (Persons)
            {
                var record = Persons.FirstOrDefault(p => p.TenantID == tenantId && p.UserID == userId);
                return record == null ? null : record.Load();
            }
        }
    }

    public interface IStation
    {
        int Station { get; }
        int BadgeStation { get; set; }
        string StationDescription { get; set; }
        void Add();
        void Update();
    }

    /// <summary>The station coclass (new Station creates a StationClass, as with the COM type library).</summary>
    [ComImport]
    [Guid("6C0F2B1E-6F1A-4C3B-9D7E-5A1F0B2C3D4E")]
    [CoClass(typeof(StationClass))]
    public interface Station : IStation
    {
        int HostMacro { get; set; }
        string StationName { get; set; }
        int DBServerStation { get; set; }
        int StationType { get; set; }
    }

    public class StationClass : Station
    {
        internal StationClass record;

        public int Station { get; set; }
        public int BadgeStation { get; set; }
        public string StationDescription { get; set; }
        public int HostMacro { get; set; }
        public string StationName { get; set; }
        public int DBServerStation { get; set; }
        public int StationType { get; set; }

        /// <summary>Stores a new station and gives it the next station number.</summary>
        public void Add()
        {
            lock (Hardware.Stations)
            {
                Station = Hardware.Stations.Count == 0 ? 1 : Hardware.Stations.Max(p => p.Station) + 1;
                record = new StationClass();
                record.CopyFrom(this);
                Hardware.Stations.Add(record);
            }
        }

        public void Update()
        {
            lock (Hardware.Stations)
                (record ?? this).CopyFrom(this);
        }

        internal StationClass Load()
        {
            var copy = new StationClass { record = this };
            copy.CopyFrom(this);
            return copy;
        }

        private void CopyFrom(StationClass other)
        {
            Station = other.Station;
            BadgeStation = other.BadgeStation;
            StationDescription = other.StationDescription;
            HostMacro = other.HostMacro;
            StationName = other.StationName;
            DBServerStation = other.DBServerStation;
            StationType = other.StationType;
        }
    }

    public class Hardware
    {
        /// <summary>The station records of the dnaFusion database.</summary>
        public static readonly List<StationClass> Stations = new List<StationClass>();

        /// <summary>The web station of that machine name, or null.</summary>
        public object FindWebStation(int site, string machine)
        {
            lock (Stations)
            {
                var record = Stations.FirstOrDefault(p => string.Equals(p.StationName, machine, StringComparison.OrdinalIgnoreCase));
                return record == null ? null : record.Load();
            }
        }
    }

    /// <summary>Registers a client station with the dnaFusion core, which counts the licensed seats.</summary>
    public class RegClientClass
    {
        public int DNAObjectType { get; set; }
        public int Flags { get; set; }
        public int Site { get; set; }
        public int Subcontrollers { get; set; }
        public int StationID { get; set; }
        public string Operator { get; set; }
        public string ComputerName { get; set; }
        public string StationName { get; set; }
        public string IPAddress { get; set; }
        public bool bBadging { get; set; }
        public bool bSuceeded { get; set; }

        /// <summary>Connects to the dnaFusion core (the stand-in is always reachable).</summary>
        public void Connect()
        {
            bSuceeded = true;
        }

        /// <summary>Renews the station's registration and asks for its seats: the licence stand-in refuses the badging seat.</summary>
        public void PingEx(int stationId, int objectType)
        {
            bBadging = false;
        }
    }
}
