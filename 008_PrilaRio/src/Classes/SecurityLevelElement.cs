/*
 * Works out a DNASecurityLevel from an arbitrary context object through reflection or late
 * binding, falling back to Normal.
 */
using PrilaRio.dnaFusion.Library;
using System;
using System.Reflection;

namespace PrilaRio.dnaFusion.Operators
{
    internal class SecurityLevelElement
    {
        public DNASecurityLevel SecurityLevel { get; private set; }

        private static uint GetDWordBits(uint bits, int index)
        {
            // The index packs a shift in its high byte and a width in its low byte: 0x140C gives
            // (bits >> 0x14) & ((1 << 0x0C) - 1), which is (bits >> 20) & 0xFFF, the same field
            // the COM branch reads.
            long value = bits >> ((index >> 8)) & ((1 << (byte)(index)) - 1);
            return (uint)value;
        }

        public SecurityLevelElement(object context)
        {
            // Normal stays when context is null, when neither property exists or when the COM call
            // fails.
            SecurityLevel = DNASecurityLevel.Normal;
            if (context != null)
            {
                Type t = context.GetType();
                if (!t.IsCOMObject)
                {
                    // A SecurityLevel property wins over RightsMask when both exist.
                    PropertyInfo sl = t.GetProperty("SecurityLevel");
                    if (sl != null)
                    {
                        SecurityLevel = (DNASecurityLevel)sl.GetValue(context, null);
                        return;
                    }
                    PropertyInfo rs = t.GetProperty("RightsMask");
                    if (rs != null)
                    {
                        uint rights = (uint)rs.GetValue(context, null);
                        SecurityLevel = (DNASecurityLevel)GetDWordBits(rights, 0x140C);
                        return;
                    }
                }
                else
                {
                    try
                    {
                        // COM objects are queried by late binding, and any failure there is
                        // swallowed.
                        object value = t.InvokeMember("RightsMask", BindingFlags.GetProperty, null, context, null);
                        if (value != null)
                        {
                            int rights = ((int)value >> 20) & 0xFFF;
                            SecurityLevel = (DNASecurityLevel)rights;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
