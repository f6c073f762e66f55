// Members of the Flex V1 records that the operator client (007) uses and this library's copies (from 018) lack,
// supplied as C# 14 extension members beside the records:
// - a sub-controller's and a time schedule's live status: the status poller takes IDNAStatus, which these records
//   do not implement, so each record subscribes through a status holder of its packed address;
// - a time schedule's packed address; a sub-controller's points (as DNAElevator.RetrievePoints does for elevators);
// - the personnel record's IsValidChanged / IsModifiedChanged notifications, raised from its IsValid / IsModified
//   property changes (ComplexType raises those).
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using CookComputing.XmlRpc;
using FlexAPI;

namespace PrilaRio.dnaFusion.Flex.V1
{
    public static class FlexHardwareExtensions
    {
        /// <summary>The status of one packed hardware address, as the status poller fills it.</summary>
        private sealed class StatusHolder : IDNAStatus
        {
            public DNAStatus Status { get; set; }
            public int PackedAddress { get; set; }
        }

        private sealed class PersonEvents
        {
            public EventHandler IsValidChanged;
            public EventHandler<System.EventArgs<bool>> IsModifiedChanged;
        }

        private static readonly ConditionalWeakTable<object, StatusHolder> statusHolders = new ConditionalWeakTable<object, StatusHolder>();
        private static readonly ConditionalWeakTable<DNAPerson, PersonEvents> personEvents = new ConditionalWeakTable<DNAPerson, PersonEvents>();

        private static StatusHolder Holder(object record, int packedAddress)
        {
            var holder = statusHolders.GetValue(record, p => new StatusHolder());
            holder.PackedAddress = packedAddress;
            return holder;
        }

        public static void Subscribe(this HardwareStatusPolling polling, DNASubController subController)
        {
            polling.Subscribe(Holder(subController, subController.PackedAddress));
        }

        public static void Unsubscribe(this HardwareStatusPolling polling, DNASubController subController)
        {
            polling.Unsubscribe(Holder(subController, subController.PackedAddress));
        }

        public static void Subscribe(this HardwareStatusPolling polling, DNATimeSchedule timeSchedule)
        {
            polling.Subscribe(Holder(timeSchedule, timeSchedule.PackedAddress));
        }

        public static void Unsubscribe(this HardwareStatusPolling polling, DNATimeSchedule timeSchedule)
        {
            polling.Unsubscribe(Holder(timeSchedule, timeSchedule.PackedAddress));
        }

        extension(DNASubController subController)
        {
            /// <summary>The live status the status poller last retrieved for the sub-controller.</summary>
            public DNAStatus Status
            {
                get { return Holder(subController, subController.PackedAddress).Status; }
            }

            public void RetrievePoints(APIKey apiKey, string url, Action<DNAPoints> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken))
            {
                var service = new FlexV1_Hardware { Url = url };
                service.BeginFindSubControllerPoints(apiKey.ToString(), subController.Site, subController.Controller, subController.SubController, lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            if (onCanceled != null)
                                onCanceled();
                            return;
                        }

                        var points = service.EndFindSubControllerPoints(lAsyncResult);
                        if (callback != null)
                            callback(points);
                    }
                    catch (Exception ex)
                    {
                        if (onException == null)
                            throw;
                        onException(ex);
                    }
                }, null, cancellationToken);
            }
        }

        extension(DNATimeSchedule timeSchedule)
        {
            /// <summary>The time schedule's packed hardware address.</summary>
            public int PackedAddress
            {
                get { return (int)PrilaRio.dnaFusion.Flex.V1.PackedAddress.Encode(DNAHardwareType.TimeSchedule, timeSchedule.Site, timeSchedule.Controller, 0, timeSchedule.TimeSchedule); }
            }

            public DNAStatus Status
            {
                get { return Holder(timeSchedule, timeSchedule.PackedAddress).Status; }
            }
        }

        extension(DNAPerson person)
        {
            /// <summary>Raised when the record's IsValid changes.</summary>
            public EventHandler IsValidChanged
            {
                get { return Events(person).IsValidChanged; }
                set { Events(person).IsValidChanged = value; }
            }

            /// <summary>Raised when the record's IsModified changes, with the new value.</summary>
            public EventHandler<System.EventArgs<bool>> IsModifiedChanged
            {
                get { return Events(person).IsModifiedChanged; }
                set { Events(person).IsModifiedChanged = value; }
            }
        }

        private static PersonEvents Events(DNAPerson person)
        {
            PersonEvents events;
            if (personEvents.TryGetValue(person, out events))
                return events;
            events = personEvents.GetValue(person, p => new PersonEvents());
            person.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "IsValid" && events.IsValidChanged != null)
                    events.IsValidChanged(person, EventArgs.Empty);
                else if (e.PropertyName == "IsModified" && events.IsModifiedChanged != null)
                    events.IsModifiedChanged(person, new System.EventArgs<bool>(person.IsModified));
            };
            return events;
        }
    }
}
