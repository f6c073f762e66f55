/*
 * Holds one user right and its numeric value, raising PropertyChanging before and PropertyChanged
 * after each assignment so listeners see both the old and the new state.
 */
using PrilaRio.dnaFusion.Library;
using System.ComponentModel;

namespace PrilaRio.dnaFusion.Operators
{
   public class Privilege : INotifyPropertyChanged, INotifyPropertyChanging
   {
      #region  Fields

      private UserRights _UserRight;
      private int _Value;

      #endregion  Fields

      #region  Events

      public event PropertyChangedEventHandler PropertyChanged;
      public event PropertyChangingEventHandler PropertyChanging;

      #endregion  Events

      #region  Properties

      public virtual UserRights UserRight
      {
         get { return _UserRight; }
         // The order matters: Changing fires while the old value is still readable, and Changed
         // fires once the field holds the new one.
         set { RaisePropertyChanging("UserRight"); _UserRight = value; RaisePropertyChanged("UserRight"); }
      }

      public virtual int Value
      {
         get { return _Value; }
         set { RaisePropertyChanging("Value"); _Value = value; RaisePropertyChanged("Value"); }
      }
      #region Methods

      private void RaisePropertyChanged(string propertyName)
      {
         // Copying to a local keeps the null check and the call on the same delegate if a handler
         // unsubscribes in between.
         PropertyChangedEventHandler handler = PropertyChanged;
         if (handler != null) { handler(this, new PropertyChangedEventArgs(propertyName)); }
      }

      private void RaisePropertyChanging(string propertyName)
      {
         PropertyChangingEventHandler handler = PropertyChanging;
         if (handler != null) { handler(this, new PropertyChangingEventArgs(propertyName)); }
      }

      #endregion Methods
      #endregion  Properties

   }
}
