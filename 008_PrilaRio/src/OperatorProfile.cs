/*
 * Holds a named profile's rights bitmap and admin level, with change notifications on each
 * property. Save writes the bitmap back to the matching COM profile record.
 */
using PrilaRio.Common;
using PrilaRio.dnaFusion.Library;
using System;
using System.Collections;
using System.Linq;

namespace PrilaRio.dnaFusion.Operators
{
   public class OperatorProfile : NotifyPropertyChanged
   {
      #region Fields

      private string _Name;
      private BitArray _Rights;
      private AdminLevel _Level;

      #endregion Fields

      #region Constructors

      public OperatorProfile()
         : base()
      {
         // An empty bitmap keeps Rights non-null before any assignment.
         Rights = new BitArray(0);
      }

      #endregion Constructors

      #region Properties

      public string Name
      {
         get { return _Name; }
         set { RaisePropertyChanging("Name"); _Name = value; RaisePropertyChanged("Name"); }
      }

      public BitArray Rights
      {
         get { return _Rights; }
         set { RaisePropertyChanging("Rights"); _Rights = value; RaisePropertyChanged("Rights"); }
      }

      public AdminLevel Level
      {
         get { return _Level; }
         set { RaisePropertyChanging("Level"); _Level = value; RaisePropertyChanged("Level"); }
      }
      #region Methods

      /// <summary>
      /// Nothing happens unless the name matches exactly one profile; the collection is read at
      /// index 1, so it is 1-based.
      /// </summary>
      public void Save()
      {
         DNAAuditTrails DnaTrails;
         try { DnaTrails = new DNAAuditTrails(); }
         catch (Exception e)
         { throw new Exception(string.Format("Unable to create DNAAuditTrails object: {0}", e.Message)); }

         DNAOperatorProfiles profiles = DnaTrails.GetDNAOperatorProfiles(Name) as DNAOperatorProfiles;
         if (profiles != null && profiles.Count == 1)
         {
            DNAOperatorProfile dnaProfile = profiles[1] as DNAOperatorProfile;
            // Rights is serialized to bytes the same way AssignOperator reads them back from
            // element 0.
            byte[] rights = Rights.ToByteArray();
            byte[] modRights = dnaProfile[0] as byte[];

            // The record is written only when the bytes differ, avoiding a Modify call when
            // nothing changed.
            if (!modRights.SequenceEqual(rights))
            {
               dnaProfile[0] = rights;
               dnaProfile.Modify();
            }
         }
      }

      #endregion Methods
      #endregion Properties
   }
}
