/*
 * Reads operator profiles from a COM component created from a fixed CLSID and copies each one into
 * an OperatorProfile with its name, rights bits and admin level. One method returns all named
 * profiles sorted by name. The other returns the profile of a single operator, or null when there
 * is none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using PrilaRio.dnaFusion.Library;

namespace PrilaRio.dnaFusion.Operators
{
  public static class DNAFusion
  {
    public static List<OperatorProfile> OperatorProfiles()
    {
      DNAAuditTrails dAT;

      try
      {
        // Any failure to create the component is rethrown as a plain Exception that carries only
        // the original message.
        dAT = (DNAAuditTrails)Activator.CreateInstance(Type.GetTypeFromCLSID(new System.Guid("DA1E7C2C-0E87-460E-AFB3-44DB1D176E21")));
      }
      catch (Exception ex)
      {
        throw new Exception(string.Format("Unable to create DNAAuditTrails object: {0}", ex.Message));
      }

      List<OperatorProfile> profiles = new List<OperatorProfile>();

      var pools = dAT.GetDNAOperatorProfiles("") as DNAOperatorProfiles;
      // The profile collection is indexed from 1 to Count inclusive, so index 0 is never read.
      for (int index = 1; index <= pools.Count; ++index)
      {
        var profile = pools[index] as DNAOperatorProfile;
        // Entries that are not profiles, or that have an empty name, are left out.
        if (profile != null && !string.IsNullOrEmpty(profile.ProfileName))
        {          
          profiles.Add(new OperatorProfile()
          {
            Name = profile.ProfileName,
            Rights = new BitArray((byte[])profile[0]),
            Level = (AdminLevel)profile.OperatorAdminLevel
          });            
        }
      }

      return profiles.OrderBy(p => p.Name).ToList();
    }


    public static OperatorProfile ProfileForOperator(string username)
    {
      DNAAuditTrails dAT;

      try
      {
        dAT = (DNAAuditTrails)Activator.CreateInstance(Type.GetTypeFromCLSID(new System.Guid("DA1E7C2C-0E87-460E-AFB3-44DB1D176E21")));
      }
      catch (Exception ex)
      {
        throw new Exception(string.Format("Unable to create DNAAuditTrails object: {0}", ex.Message));
      }
      var dnaOperator = dAT.GetDNAOperator(username) as PrilaRio.dnaFusion.Library.DNAOperator;
      if (dnaOperator != null)
      {
        // Only the first element of the operator's profile array is used.
        var pool = dnaOperator.OperatorProfile[0, 0] as DNAOperatorProfile;
        if (pool != null)
        {
          var profile = new OperatorProfile();
          profile.Name = pool.ProfileName;
          profile.Rights = new BitArray((byte[])pool[0]);
          profile.Level = (AdminLevel)pool.OperatorAdminLevel;
          return profile;
        }
      }

      return null;
    }
  }
}
