// Missing class of the operator client (declared nowhere in the sources): the base of its view models,
// written from its callers (property change notification, busy flag, validation, disposal).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FlexAPI.ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged, INotifyPropertyChanging, IDisposable
    {
        private readonly List<string> _validationErrors = new List<string>();
        /// <summary>
        /// Errors are published as a snapshot separate from the pending list, so ValidationErrors
        /// does not change while a derived class is still checking.
        /// </summary>
        private string[] _publishedErrors = new string[0];
        private bool _isBusy;
        private bool _isValid = true;

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                // Setting the same value raises no event.
                if (_isBusy == value)
                    return;
                _isBusy = value;
                RaisePropertyChanged("IsBusy");
            }
        }

        /// <summary>True when the last <see cref="Validate"/> found no error.</summary>
        public virtual bool IsValid
        {
            get { return _isValid; }
        }

        /// <summary>The errors the last <see cref="Validate"/> found.</summary>
        public IEnumerable<string> ValidationErrors
        {
            get { return _publishedErrors; }
        }

        /// <summary>Records the message when the check finds the property invalid; returns the message or null.</summary>
        protected string ValidateProperty(Func<bool> isInvalid, string message)
        {
            if (!isInvalid())
                return null;
            _validationErrors.Add(message);
            return message;
        }

        /// <summary>Derived classes check their properties with ValidateProperty, then call this to publish the result.</summary>
        protected virtual void Validate()
        {
            // IsValid and the snapshot are taken before the pending list is cleared; clearing
            // first would always report valid. The next Validate starts from an empty list.
            _isValid = _validationErrors.Count == 0;
            _publishedErrors = _validationErrors.ToArray();
            _validationErrors.Clear();
            // IsValid is raised on every Validate, even when unchanged. ValidationErrors raises
            // nothing.
            RaisePropertyChanged("IsValid");
        }

        protected void RaisePropertyChanging(string propertyName)
        {
            // The handler is copied first, so an unsubscribe between the null check and the call
            // cannot null it.
            var handler = PropertyChanging;
            if (handler != null)
                handler(this, new PropertyChangingEventArgs(propertyName));
        }

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        protected void TriggerPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No-op here; overrides release their own resources and call this base.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>A view model over one Flex record.</summary>
    public abstract class ViewModelBase<T> : ViewModelBase
    {
        protected ViewModelBase(T source)
        {
            // Source is set only here, once, at construction.
            Source = source;
        }

        public T Source { get; private set; }
    }
}
