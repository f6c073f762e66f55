/*
 * Attribute allowed once per field and inherited, recording one UserRights value given at
 * construction.
 */
using System;

namespace PrilaRio.dnaFusion.Operators
{
  [AttributeUsage(AttributeTargets.Field, AllowMultiple=false, Inherited=true)]
  public class SecondaryAttribute : Attribute
  {
    public UserRights Right { get; set; }
    public SecondaryAttribute(UserRights right) { Right = right; }
  }
}
