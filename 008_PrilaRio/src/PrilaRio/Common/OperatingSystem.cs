using System;

namespace PrilaRio.Common
{
   public static class OperatingSystem
   {
      /// <summary>True on a 64-bit Windows, where the 32-bit ODBC data sources are kept under Wow6432Node.</summary>
      public static bool Is64Bit
      {
         get { return Environment.Is64BitOperatingSystem; }
      }
   }
}
