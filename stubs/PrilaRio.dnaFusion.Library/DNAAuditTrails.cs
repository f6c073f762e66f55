// Plain stand-in for the dnaFusion core's COM library (DNALibrary, coclass DNAAuditTrails,
// CLSID DA1E7C2C-0E87-460E-AFB3-44DB1D176E21): hands out the operators and operator profiles of the dnaFusion
// database. The records are kept in the static lists below, which the host (or a test) fills.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Library
{
    [Guid("DA1E7C2C-0E87-460E-AFB3-44DB1D176E21")]
    public class DNAAuditTrails
    {
        /// <summary>The operator records of the dnaFusion database.</summary>
        public static readonly List<DNAOperator> Operators = new List<DNAOperator>();

        /// <summary>The operator profile records of the dnaFusion database.</summary>
        public static readonly List<DNAOperatorProfile> Profiles = new List<DNAOperatorProfile>();

        /// <summary>The operator as a COM object (reachable through the operator interfaces, e.g. IDNAOperator); Modify() saves it.</summary>
        public object GetDNAOperator(string userName)
        {
            DNAOperator record;
            lock (Operators)
                record = Operators.FirstOrDefault(p => string.Equals(p.UserName, userName, StringComparison.OrdinalIgnoreCase));
            if (record == null)
                throw new COMException("DNA Operator not found!");
            return new ComObject(record.Load()).GetTransparentProxy();
        }

        /// <summary>The profiles named so, or all profiles for an empty name.</summary>
        public object GetDNAOperatorProfiles(string profileName)
        {
            lock (Profiles)
                return new DNAOperatorProfiles(Profiles
                    .Where(p => string.IsNullOrEmpty(profileName) || string.Equals(p.ProfileName, profileName, StringComparison.OrdinalIgnoreCase))
                    .Select(p => p.Load()));
        }

        internal static DNAOperatorProfile ProfileNamed(string profileName)
        {
            lock (Profiles)
            {
                DNAOperatorProfile record = Profiles.FirstOrDefault(p => string.Equals(p.ProfileName, profileName, StringComparison.OrdinalIgnoreCase));
                return record != null ? record.Load() : null;
            }
        }
    }

    /// <summary>A profile collection (COM collection: items numbered from 1).</summary>
    public class DNAOperatorProfiles
    {
        private readonly List<DNAOperatorProfile> items;

        internal DNAOperatorProfiles(IEnumerable<DNAOperatorProfile> items)
        {
            this.items = items.ToList();
        }

        public int Count
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index - 1]; }
        }
    }
}
