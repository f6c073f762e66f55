/*
 * Declares the COM dispatch interface for an operator profile, imported by GUID like the operator
 * interface. It carries a BSTR name, an int admin level, a uint-keyed indexer and a Modify call.
 * The indexer marshals as VARIANT (UnmanagedType.Struct), so values arrive as boxed objects whose
 * type depends on the key.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Library
{
    [ComImport, Guid("82D584BD-9E64-49AE-99BC-1A3B6EE17228"), TypeIdentifier]
    public interface IDNAOperatorProfile
    {
        string ProfileName
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        int OperatorAdminLevel
        {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In]
            set;
        }

        [IndexerName("DNAVariant")]
        object this[[In] uint uType]
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(10)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x15)]
        void Modify();
    }
}
