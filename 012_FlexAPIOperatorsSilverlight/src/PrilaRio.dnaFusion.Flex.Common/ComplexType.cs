using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// Base of the Flex API structures: change notification, modified tracking and property validation.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    public abstract class ComplexType : INotifyPropertyChanged, IDataErrorInfo
    {
        [NonSerialized]
        private readonly Dictionary<string, string> _validationErrors = new Dictionary<string, string>();

        [NonSerialized]
        private bool _isModified;

        /// <summary>
        /// Set while the object takes values from the server; no modification or validation is tracked then.
        /// </summary>
        [NonSerialized]
        protected bool isUpdating;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [CookComputing.XmlRpc.NonSerialized]
        public virtual bool IsModified
        {
            get { return _isModified; }
            set
            {
                if (_isModified == value)
                    return;
                _isModified = value;
                RaisePropertyChanged("IsModified");
            }
        }

        [CookComputing.XmlRpc.NonSerialized]
        public virtual bool IsValid
        {
            get { return _validationErrors.Count == 0; }
        }

        [CookComputing.XmlRpc.NonSerialized]
        public string Error
        {
            get { return string.Join(Environment.NewLine, _validationErrors.Values.ToArray()); }
        }

        public string this[string columnName]
        {
            get
            {
                string error;
                return _validationErrors.TryGetValue(columnName, out error) ? error : string.Empty;
            }
        }

        /// <summary>
        /// Marks the object as unmodified after it has been loaded from or saved to the server, and validates it.
        /// </summary>
        public void ResetAfterUpdate()
        {
            isUpdating = true;
            try
            {
                Validate();
            }
            finally
            {
                isUpdating = false;
            }
            IsModified = false;
        }

        protected virtual void TriggerPropertyChanged(string propertyName, bool setModified = true, bool validate = true)
        {
            if (!isUpdating)
            {
                if (validate)
                    SetValidationError(propertyName, Validate(propertyName));
                if (setModified)
                    IsModified = true;
            }
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the error of one property, or an empty string.
        /// </summary>
        protected virtual string Validate(string propertyName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Validates every property.
        /// </summary>
        protected virtual void Validate()
        {
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (property.GetIndexParameters().Length == 0)
                    SetValidationError(property.Name, Validate(property.Name));
        }

        /// <summary>
        /// Returns the message when the rule reports the value invalid, else an empty string.
        /// </summary>
        protected string ValidateProperty(Func<bool> isInvalid, string message)
        {
            return isInvalid() ? message : string.Empty;
        }

        private void SetValidationError(string propertyName, string error)
        {
            var wasValid = IsValid;
            if (string.IsNullOrEmpty(error))
                _validationErrors.Remove(propertyName);
            else
                _validationErrors[propertyName] = error;
            if (wasValid != IsValid)
                RaisePropertyChanged("IsValid");
        }
    }
}
