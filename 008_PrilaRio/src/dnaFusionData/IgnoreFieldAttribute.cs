/*
 * Attribute allowed once per field and inherited by derived classes, carrying an optional reason
 * text.
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
  [AttributeUsage(AttributeTargets.Field, AllowMultiple=false, Inherited=true)]
  public class IgnoreAttribute:Attribute
  {
    public string Reason { get; set; }
    public IgnoreAttribute(){}
    public IgnoreAttribute(string reason)
    {
      Reason = reason;
    }
  }
}
