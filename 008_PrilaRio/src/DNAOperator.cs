/*
 * Authenticates operators against records fetched by username through a COM audit-trail object. On
 * success it copies the record's identity, privileges and profile onto this instance. Login
 * checks, in order, existence, enabled state and lockout, then the password, then expiry, logon
 * limit and lockout again, persisting counters through Modify. The NT-authentication choice comes
 * from a global settings row read at construction.
 */
using PrilaRio.dnaFusion.Library;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Operators
{
   public class DNAOperator : ADNAOperator
   {
      #region Fields

      private bool _UseNTAthentication;

      #endregion Fields

      #region Constructors

      public DNAOperator()
         : base()
      {
         using (DNAFusionDbContext dc = DNAFusionDbContext.FromODBC())
         {
            dboDNASetting setting = dc.dboDNASettings.FirstOrDefault(p => (p.SettingName == "DNAWEB USE NTAUTH" && p.StationName == "GLOBALDNA"));
            // Any nonzero ValueSetting1 enables NT authentication; a missing row leaves it false.
            if (setting != null) { UseNTAthentication = !(setting.ValueSetting1 == 0); }
         }
      }

      public DNAOperator(string username)
         : this()
      {
         // An empty username leaves the operator with only the base defaults.
         if (!string.IsNullOrEmpty(username))
         {
            DNAAuditTrails DnaTrails = null;
            try
            {
               DnaTrails = new DNAAuditTrails();
               IDNAOperator _operator = null;
               try
               {
                  _operator = DnaTrails.GetDNAOperator(username) as IDNAOperator;
               }
               catch (Exception e)
               {
                  // Only the "not found" error, compared ignoring case, is tolerated; any other
                  // error is rethrown with just its message, and in this constructor the outer
                  // catch then wraps it as "Unable to create DNAAuditTrails object".
                  if (!e.Message.Equals("DNA Operator not found!", StringComparison.CurrentCultureIgnoreCase))
                  { throw new Exception(e.Message); }
               }

               // The returned record must carry the same name ignoring case before its settings
               // are copied here.
               if (_operator != null && _operator.UserName.Equals(username, StringComparison.CurrentCultureIgnoreCase))
               { AssignOperator(_operator, this); }
            }
            catch (Exception e)
            { throw new Exception(string.Format("Unable to create DNAAuditTrails object: {0}", e.Message)); }
            finally { if (DnaTrails != null && Marshal.IsComObject(DnaTrails)) { Marshal.ReleaseComObject(DnaTrails); } }
         }
      }
      #endregion Constructors

      #region Override Methods

      public override bool Login(string username, string password, out string message)
      {
         message = string.Empty;
         if (!string.IsNullOrEmpty(username))
         {
            DNAAuditTrails DnaTrails = null;
            try
            {
               try { DnaTrails = new DNAAuditTrails(); }
               catch (Exception e)
               { throw new Exception(string.Format("Unable to create DNAAuditTrails object: {0}", e.Message)); }

               IDNAOperator _operator = null;
               try
               {
                  _operator = DnaTrails.GetDNAOperator(username) as IDNAOperator;
               }
               catch (Exception e)
               {
                  if (!e.Message.Equals("DNA Operator not found!", StringComparison.CurrentCultureIgnoreCase))
                  { throw new Exception(e.Message); }
               }

               if (_operator != null && _operator.UserName.Equals(username, StringComparison.CurrentCultureIgnoreCase))
               {
                  // A disabled operator is rejected before the password is checked, so Attempts
                  // does not grow.
                  if (_operator.OperatorEnabled == 0) { message = "Operator is currently disabled"; return false; }
                  else
                  {
                     // A locked account is refused before verification, so further guesses neither
                     // count nor reach the password check.
                     if (HasAttemptsBeenReached(_operator, out message)) { return false; }
                     if (VerifyByAccountType(_operator, username, password))
                     {
                        // These checks short-circuit, so the message comes from the first one that
                        // fails, and the counters stay untouched.
                        if (IsAccountExpired(_operator, out message)
                            || HasCountExceeded(_operator, out message)
                            || HasAttemptsBeenReached(_operator, out message))
                        {
                           return false;
                        }
                        // update user account
                        _operator.Logons += 1;
                        // The logon count, timestamp and reset attempt counter are persisted
                        // together by the single Modify call.
                        _operator.LastLogon = DateTime.Now;
                        _operator.Attempts = 0;
                        _operator.Modify();
                        // share settings to context operator
                        AssignOperator(_operator, this);
                        // return and give message
                        message = "Login was successful";
                        return true;
                     }
                     else
                     {
                        // A wrong password raises Attempts and persists it; the message matches
                        // the unknown-user case.
                        _operator.Attempts += 1;
                        _operator.Modify();
                        message = "Either username or password is invalid";
                     }
                  }
               }
               else { message = "Either username or password is invalid"; }
            }
            finally { if (DnaTrails != null && Marshal.IsComObject(DnaTrails)) { Marshal.ReleaseComObject(DnaTrails); } }
         }
         else { message = "Either username or password is invalid"; }
         return false;
      }
      #endregion Override Methods

      #region Private Methods

      /// <summary>
      /// With NT authentication on, any exception is wrapped; otherwise the comparison is an exact,
      /// case-sensitive match against the stored password.
      /// </summary>
      private bool VerifyByAccountType(IDNAOperator dnaOperator, string username, string password)
      {
         bool authenticate;
         if (UseNTAthentication)
         {
            try { authenticate = VerifyByNTAuthentication(username, password); }
            catch (Exception e) { throw new Exception(string.Format("Unable to verify by using NT Authentication: {0}", e.Message)); }
         }
         else { return dnaOperator.OperatorPassword.Equals(password); }
         return authenticate;
      }
      #endregion Private Methods

      public bool UseNTAthentication
      {
         get { return _UseNTAthentication; }
         set { RaisePropertyChanging("UseNTAthentication"); _UseNTAthentication = value; RaisePropertyChanged("UseNTAthentication"); }
      }

      /// <summary>
      /// Each UserRights value below 5000 is used as an index into the source record, and only its
      /// low two bits are kept, so every Value is 0..3; a raw 7 gives 3.
      /// </summary>
      public virtual Privilege[] LoadPrivileges(IDNAOperator source)
      {
         List<Privilege> rights = new List<Privilege>();
         foreach (UserRights userRight in Enum.GetValues(typeof(UserRights)))
         {
            if ((int)userRight < 5000)
            { rights.Add(new Privilege() { UserRight = userRight, Value = (int)Math.Abs((long)(source[(uint)userRight] & 3)) }); }
         }
         return rights.ToArray();
      }

      #region Helper Methods

      private void AssignOperator(IDNAOperator source, ADNAOperator target)
      {
         target.UserName = source.UserName;
         // Rights is rebuilt from the source record on each assignment, not merged with earlier
         // values.
         target.Rights = LoadPrivileges(source);
         target.AllowWebUse = !(source.AllowWebUse == 0);
         target.Enabled = !(source.OperatorEnabled == 0);
         target.Id = source.OperatorID;
         // Profile fields are copied only when a profile comes back; the target's Profile object
         // must already exist.
         DNAOperatorProfile dnaProfile = source.get_OperatorProfile(0, 0) as DNAOperatorProfile;
         if (dnaProfile != null)
         {
            target.Profile.Name = dnaProfile.ProfileName;
            // Element 0 of the profile holds the rights as bytes, so byte 0 bit 0 becomes rights
            // index 0.
            target.Profile.Rights = new System.Collections.BitArray((byte[])dnaProfile[0]);
            target.Profile.Level = (AdminLevel)dnaProfile.OperatorAdminLevel;
         }
      }

      /// <summary>
      /// An ActiveDays of 0 means no expiry; with 30 active days and creation 31 days ago, 30 - 31
      /// = -1 marks the account expired.
      /// </summary>
      private bool IsAccountExpired(IDNAOperator user, out string message)
      {
         message = string.Empty;
         // check if account has active days
         if (user.ActiveDays != 0)
         {
            int creationDays = DateTime.Now.Subtract(user.Creation).Days;
            int activeDays = user.ActiveDays - creationDays;
            if (activeDays <= 0)
            {
               message = "Operator account has EXPIRED!";
               return true;
            }
            else if (activeDays <= 0) { message = string.Format("Operator account will EXPIRE in {0} days", activeDays); return true; }
         }
         return false;
      }
      /// <summary>
      /// A LogonLimit of 0 means unlimited; Logons is checked before the increment, so a limit of 5
      /// refuses the sixth login.
      /// </summary>
      private bool HasCountExceeded(IDNAOperator user, out string message)
      {
         message = string.Empty;
         // check if account has logon limit
         if ((user.LogonLimit != 0) && (user.Logons >= user.LogonLimit))
         {
            message = "Operator account has EXPIRED (Max Logons)!";
            return true;
         }
         return false;
      }
      /// <summary>
      /// LogFailedAttempts is both the switch (nonzero) and the threshold; with 3, an Attempts
      /// count of 3 locks the account.
      /// </summary>
      private bool HasAttemptsBeenReached(IDNAOperator user, out string message)
      {
         message = string.Empty;
         // check if logging attempts is true
         bool logFailedAttemps = Convert.ToBoolean(user.LogFailedAttempts);
         // check if logging attempts is true and attempts has reach
         if (logFailedAttemps && (user.Attempts >= user.LogFailedAttempts))
         {
            int lockout = user.LockoutLength;
            // A lockout length of 0 locks the account until an administrator resets it; otherwise
            // the minutes run from LastLogon, which only a successful login updates here.
            if (lockout == 0)
            {
               message = "Account is locked\nAccount must be reset by administrator";
               return true;
            }
            else if (DateTime.Now.Subtract(user.LastLogon).TotalMinutes < lockout)
            {
               message = "Account is locked";
               return true;
            }
         }
         return false;
      }

      #endregion Helper Methods
   }
}
