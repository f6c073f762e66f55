// Plain stand-in for the dnaFusion core's COM library (DNALibrary): the operator and operator-profile COM objects.
// A record in DNAAuditTrails.Operators/Profiles is the stored row; GetDNAOperator/GetDNAOperatorProfiles hand out
// copies, and Modify() writes a copy back, as the COM server does with the database.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace PrilaRio.dnaFusion.Library
{
    public class DNAOperator : MarshalByRefObject
    {
        private Dictionary<uint, uint> privileges = new Dictionary<uint, uint>();
        private DNAOperator record;

        public string UserName { get; set; }
        public string OperatorPassword { get; set; }
        public int Attempts { get; set; }
        public int LogonLimit { get; set; }
        public int Logons { get; set; }
        public DateTime Creation { get; set; }
        public DateTime LastLogon { get; set; }
        public int LockoutLength { get; set; }
        public int ActiveDays { get; set; }
        public int OperatorID { get; set; }
        public int LogFailedAttempts { get; set; }
        public int AllowWebUse { get; set; }
        public int OperatorEnabled { get; set; }

        /// <summary>Name of the operator's profile (a record of DNAAuditTrails.Profiles).</summary>
        public string ProfileName { get; set; }

        /// <summary>The operator's privilege values, by DNA privilege number.</summary>
        [IndexerName("DNAPrivelege")]
        public uint this[uint uPrivelege]
        {
            get { uint value; return privileges.TryGetValue(uPrivelege, out value) ? value : 0; }
            set { privileges[uPrivelege] = value; }
        }

        /// <summary>COM property OperatorProfile[bGetTenants, bStartFresh] (C# can't declare indexed properties).</summary>
        public OperatorProfileProperty OperatorProfile
        {
            get { return new OperatorProfileProperty(this); }
        }

        public object get_OperatorProfile(int bGetTenants, int bStartFresh)
        {
            return DNAAuditTrails.ProfileNamed(ProfileName);
        }

        /// <summary>Saves the operator.</summary>
        public void Modify()
        {
            if (record == null)
                throw new InvalidOperationException("The operator was not loaded from DNAAuditTrails.");
            record.CopyFrom(this);
        }

        internal DNAOperator Load()
        {
            DNAOperator copy = new DNAOperator();
            copy.CopyFrom(this);
            copy.record = this;
            return copy;
        }

        private void CopyFrom(DNAOperator source)
        {
            foreach (PropertyInfo property in typeof(DNAOperator).GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
                property.SetValue(this, property.GetValue(source, null), null);
            privileges = new Dictionary<uint, uint>(source.privileges);
        }

        public class OperatorProfileProperty
        {
            private readonly DNAOperator owner;

            internal OperatorProfileProperty(DNAOperator owner)
            {
                this.owner = owner;
            }

            public object this[int bGetTenants, int bStartFresh]
            {
                get { return owner.get_OperatorProfile(bGetTenants, bStartFresh); }
            }
        }
    }

    public class DNAOperatorProfile
    {
        private Dictionary<uint, object> values = new Dictionary<uint, object>();
        private DNAOperatorProfile record;

        public string ProfileName { get; set; }
        public int OperatorAdminLevel { get; set; }

        /// <summary>Profile values by type; type 0 is the rights bits (byte[]).</summary>
        [IndexerName("DNAVariant")]
        public object this[uint uType]
        {
            get { object value; return values.TryGetValue(uType, out value) ? value : null; }
            set { values[uType] = value; }
        }

        /// <summary>Saves the profile.</summary>
        public void Modify()
        {
            if (record == null)
                throw new InvalidOperationException("The profile was not loaded from DNAAuditTrails.");
            record.CopyFrom(this);
        }

        internal DNAOperatorProfile Load()
        {
            DNAOperatorProfile copy = new DNAOperatorProfile();
            copy.CopyFrom(this);
            copy.record = this;
            return copy;
        }

        private void CopyFrom(DNAOperatorProfile source)
        {
            ProfileName = source.ProfileName;
            OperatorAdminLevel = source.OperatorAdminLevel;
            values = source.values.ToDictionary(p => p.Key, p => p.Value is byte[] ? ((byte[])p.Value).Clone() : p.Value);
        }
    }

    /// <summary>
    /// The COM object of an operator as its clients see it: castable to DNAOperator and to every COM interface of the
    /// coclass (the interop interface IDNAOperator that client assemblies embed), calls dispatched by member name.
    /// </summary>
    internal class ComObject : RealProxy, IRemotingTypeInfo
    {
        private static readonly Guid[] Interfaces = { new Guid("FF49F449-5D51-4544-ABEA-EAB0BE83B1D2") };

        private readonly object target;

        public ComObject(object target) : base(target.GetType())
        {
            this.target = target;
        }

        public string TypeName
        {
            get { return target.GetType().FullName; }
            set { }
        }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsInstanceOfType(target) || (fromType.IsInterface && Interfaces.Contains(fromType.GUID));
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == call.MethodName && m.GetParameters().Length == call.ArgCount);
            if (method == null)
                return new ReturnMessage(new MissingMethodException(target.GetType().Name, call.MethodName), call);
            try
            {
                ParameterInfo[] parameters = method.GetParameters();
                object[] args = call.Args.Select((a, i) => a == null || parameters[i].ParameterType.IsInstanceOfType(a) ? a : Convert.ChangeType(a, parameters[i].ParameterType)).ToArray();
                return new ReturnMessage(method.Invoke(target, args), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }
    }
}
