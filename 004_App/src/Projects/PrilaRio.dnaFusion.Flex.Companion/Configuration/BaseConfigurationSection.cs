/*
 * Supplies a writable configuration section base that raises INotifyPropertyChanged on the WPF
 * dispatcher thread, and a hand-key reader section built on it. The event accessors update the
 * handler delegate with a compare-and-swap loop. TriggerPropertyChanged takes a snapshot of that
 * delegate and either calls it directly on the dispatcher thread or queues it there.
 * HandKey2Section keeps each setting in the section's property bag and notifies after every set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Windows;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Flex.Companion.Configuration
{
    public class BaseConfigurationSection : ConfigurationSection, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the combined handler list behind the PropertyChanged event; NonSerialized keeps
        /// subscribers out of any serialized copy of the section.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler dg;

        /// <summary>
        /// Returning false lets settings be assigned at runtime, which the HandKey2Section setters
        /// rely on.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = dg;
                // Retries until no other thread has replaced dg between the read and the swap.
                // CompareExchange stores the combined delegate only if dg still equals handler2;
                // otherwise it returns the newer value for the next attempt.
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref dg, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = dg;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref dg, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        protected virtual void TriggerPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The local copy keeps a concurrent unsubscribe from nulling the handler between the
            // check and the call.
            PropertyChangedEventHandler handler = dg;
            if (handler != null)
            {
                Action value = () => handler(this, new PropertyChangedEventArgs(propertyName));
                // Needs Application.Current to exist. Off the UI thread the notification is queued
                // with BeginInvoke, so the caller does not wait for the handlers to run.
                if (Application.Current.Dispatcher.CheckAccess())
                {
                    value();
                }
                else
                {
                    Application.Current.Dispatcher.BeginInvoke(value, new object[0]);
                }
            }
        }
    }

    public class HandKey2Section : BaseConfigurationSection
    {
        /// <summary>
        /// Each default applies when the config file omits the attribute; the attribute names must
        /// match the keys used in the indexer of each property.
        /// </summary>
        [ConfigurationProperty("comPort", DefaultValue = 3)]
        public int ComPort { get { return (int)this["comPort"]; } set { this["comPort"] = value; TriggerPropertyChanged("ComPort"); } }
        [ConfigurationProperty("baudRate", DefaultValue = 9600)]
        public int BaudRate { get { return (int)this["baudRate"]; } set { this["baudRate"] = value; TriggerPropertyChanged("BaudRate"); } }
        [ConfigurationProperty("ipAddress", DefaultValue = "")]
        public string IpAddress { get { return (string)this["ipAddress"]; } set { this["ipAddress"] = value; TriggerPropertyChanged("IpAddress"); } }
        [ConfigurationProperty("connectByNetwork", DefaultValue = true)]
        public bool ConnectByNetwork { get { return (bool)this["connectByNetwork"]; } set { this["connectByNetwork"] = value; TriggerPropertyChanged("ConnectByNetwork"); } }
    }
}
