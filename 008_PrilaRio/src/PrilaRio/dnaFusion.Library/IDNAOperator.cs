/*
 * Declares a COM dispatch interface for an operator record, imported rather than implemented in
 * .NET. ComImport with TypeIdentifier lets the runtime match this type to the COM interface by its
 * GUID, and each property or method is reached through the DispId shown rather than by name.
 * Strings cross as BSTR, DateTime values as OLE Automation dates, and setters take [In] values
 * only. The profile is not a typed property but comes back as a late-bound IDispatch object from
 * get_OperatorProfile, which callers cast to the profile interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Library
{
    /// <summary>
    /// The GUID must stay identical to the COM interface's; type equivalence with any other
    /// embedded copy of this interface depends on it.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("FF49F449-5D51-4544-ABEA-EAB0BE83B1D2")]
    public interface IDNAOperator
    {
        string UserName
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string OperatorPassword
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(5)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IndexerName exposes the indexer as DNAPrivelege; the uint argument is the privilege
        /// index, and both the index and the stored value are unsigned.
        /// </summary>
        [IndexerName("DNAPrivelege")]
        uint this[[In] uint uPrivelege]
        {
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In]
            set;
        }

        int Attempts
        {
            [DispId(9)]
            get;
            [DispId(9)]
            [param: In]
            set;
        }

        int LogonLimit
        {
            [DispId(11)]
            get;
            [DispId(11)]
            [param: In]
            set;
        }

        int Logons
        {
            [DispId(14)]
            get;
            [DispId(14)]
            [param: In]
            set;
        }

        /// <summary>
        /// Creation and LastLogon use DispIds 15 and 16, so reordering members here does not change
        /// which COM member is called.
        /// </summary>
        DateTime Creation
        {
            [DispId(15)]
            get;
            [DispId(15)]
            [param: In]
            set;
        }

        DateTime LastLogon
        {
            [DispId(16)]
            get;
            [DispId(16)]
            [param: In]
            set;
        }

        /// <summary>
        /// SpecialName with the get_ prefix maps a COM property that takes arguments onto a plain
        /// method, since C# only allows parameters on indexers; both int arguments are passed
        /// through unchanged.
        /// </summary>
        [SpecialName, DispId(17)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_OperatorProfile([In] int bGetTenants, [In] int bStartFresh);

        int LockoutLength
        {
            [DispId(19)]
            get;
            [DispId(19)]
            [param: In]
            set;
        }

        int ActiveDays
        {
            [DispId(20)]
            get;
            [DispId(20)]
            [param: In]
            set;
        }

        int OperatorID
        {
            [DispId(21)]
            get;
            [DispId(21)]
            [param: In]
            set;
        }

        int LogFailedAttempts
        {
            [DispId(22)]
            get;
            [DispId(22)]
            [param: In]
            set;
        }

        /// <summary>
        /// Modify takes no arguments and returns nothing; a failing HRESULT from the COM side
        /// surfaces as a COMException.
        /// </summary>
        [DispId(28)]
        void Modify();

        int AllowWebUse
        {
            [DispId(38)]
            get;
            [DispId(38)]
            [param: In]
            set;
        }

        int OperatorEnabled
        {
            [DispId(39)]
            get;
            [DispId(39)]
            [param: In]
            set;
        }
    }
}
