/*
 * Stands in for a real operator: it accepts any credentials and holds every right at its highest
 * value.
 */
using PrilaRio.dnaFusion.Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaRio.dnaFusion.Operators
{
   public class TestingOperator : ADNAOperator
   {
      #region Constructors

      public TestingOperator() : base()
      {
         this.UserName = "Admin";
         this.Rights = LoadPrivileges();
      }

      #endregion Constructors

      /// <summary>
      /// Any username and password succeed, and the given name replaces "Admin".
      /// </summary>
      public override bool Login(string username, string password, out string message)
      {
         message = "Login was successful";
         this.UserName = username;
         return true;
      }

      #region Private Methods

      /// <summary>
      /// Unlike DNAOperator, every UserRights value is included without the 5000 cutoff, each at 3,
      /// the top of the 0..3 range.
      /// </summary>
      Privilege[] LoadPrivileges()
      {
         List<Privilege> rights = new List<Privilege>();
         foreach (UserRights userRight in Enum.GetValues(typeof(UserRights)))
         {
            rights.Add(new Privilege() { UserRight = userRight, Value = 3 });
         }
         return rights.ToArray();
      }

      #endregion Private Methods
   }
}
