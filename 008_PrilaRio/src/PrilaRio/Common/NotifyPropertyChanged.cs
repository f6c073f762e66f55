/*
 * Gives model classes both change notifications. Derived setters call RaisePropertyChanging before
 * storing a value and RaisePropertyChanged afterwards, passing the property name that listeners
 * receive.
 */
using System.ComponentModel;

namespace PrilaRio.Common
{
   /// <summary>
   /// Base of the observable model classes: raises PropertyChanging before and PropertyChanged after a property is set.
   /// </summary>
   public abstract class NotifyPropertyChanged : INotifyPropertyChanged, INotifyPropertyChanging
   {
      #region Events

      public event PropertyChangedEventHandler PropertyChanged;
      public event PropertyChangingEventHandler PropertyChanging;

      #endregion Events

      #region Methods

      protected void RaisePropertyChanged(string propertyName)
      {
         // Copying the event to a local keeps the null check and the call on the same delegate. A
         // handler removed on another thread in between therefore cannot cause a null reference.
         PropertyChangedEventHandler handler = PropertyChanged;
         if (handler != null) { handler(this, new PropertyChangedEventArgs(propertyName)); }
      }

      protected void RaisePropertyChanging(string propertyName)
      {
         PropertyChangingEventHandler handler = PropertyChanging;
         if (handler != null) { handler(this, new PropertyChangingEventArgs(propertyName)); }
      }

      #endregion Methods
   }
}
