/*
 * Gives a door a live status and remote door-mode commands. Each command creates a new service
 * client for the url it is given and starts the Begin call with the base64 API key and the door's
 * Site, Controller and DoorID. It then returns at once. When the reply comes, Complete sends an
 * aborted call to onCanceled. Otherwise it runs the End call and the success callback, and passes
 * any exception to onException.
 */
using System;
using System.Threading;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// The Silverlight client's half of DNADoor (the structure is 018's): live status and door commands,
    /// as DNAElevator has them.
    /// </summary>
    public partial class DNADoor : IDNAStatus, IDoorType
    {
        private DNAStatus _Status = new DNAStatus();

        [XML.XmlSkip, CookComputing.XmlRpc.NonSerialized]
        public DNAStatus Status
        {
            get { return _Status; }
            // There is no equality check, so every assignment, even of the same object,
            // revalidates, marks the door modified and raises PropertyChanged, unless the door is
            // being updated.
            set
            {
                _Status = value;
                TriggerPropertyChanged("Status", true, true);
            }
        }

        /// <summary>
        /// The full namespace is needed because inside this class PackedAddress names the door's
        /// property; the type's static ToString formats it and Trim removes surrounding spaces.
        /// </summary>
        [XML.XmlSkip, CookComputing.XmlRpc.NonSerialized]
        public string PackedAddressToStr { get { return PrilaRio.dnaFusion.Flex.V1.PackedAddress.ToString(PackedAddress).Trim(); } }

        /// <summary>
        /// Retrieves the points of the door.
        /// </summary>
        public void RetrievePoints(
            FlexAPI.APIKey apiKey, string url,
            Action<DNAPoints> callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // A fresh client is made per call; the lambda captures it so End is called on the same
            // instance that began the request.
            var service = new FlexV1_Hardware { Url = url };
            service.BeginFindDoorPoints(
                apiKey.ToString(), Site, Controller, DoorID,
                lAsyncResult => Complete(lAsyncResult, () =>
                {
                    // This runs inside Complete, so an exception from End or from callback goes to
                    // onException.
                    var points = service.EndFindDoorPoints(lAsyncResult);
                    if (callback != null)
                        callback(points);
                }, onException, onCanceled),
                null,
                cancellationToken);
        }

        /// <summary>
        /// Releases a temporary override of the door.
        /// </summary>
        public void ControlDoorModeCancelTemporaryOverride(
            FlexAPI.APIKey apiKey, string url,
            Action callback = null,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // Same flow as RetrievePoints, against the FlexV1_DNAFusion service; here callback
            // defaults to null.
            var service = new FlexV1_DNAFusion { Url = url };
            service.BeginControlDoorModeCancelTemporaryOverride(
                apiKey.ToString(), Site, Controller, DoorID,
                lAsyncResult => Complete(lAsyncResult, () =>
                {
                    service.EndControlDoorModeCancelTemporaryOverride(lAsyncResult);
                    if (callback != null)
                        callback();
                }, onException, onCanceled),
                null,
                cancellationToken);
        }

        /// <summary>
        /// Overrides the door mode until the override is released.
        /// </summary>
        public void ControlDoorModeTemporaryOverrideIndefinite(
            FlexAPI.APIKey apiKey, string url,
            DNADoorMode doorMode,
            Action callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // callback has no default here but may still be null; it is checked before use.
            var service = new FlexV1_DNAFusion { Url = url };
            service.BeginControlDoorModeTemporaryOverrideIndefinite(
                apiKey.ToString(), Site, Controller, DoorID, doorMode,
                lAsyncResult => Complete(lAsyncResult, () =>
                {
                    service.EndControlDoorModeTemporaryOverrideIndefinite(lAsyncResult);
                    if (callback != null)
                        callback();
                }, onException, onCanceled),
                null,
                cancellationToken);
        }

        /// <summary>
        /// Overrides the door mode for some minutes.
        /// </summary>
        public void ControlDoorModeTemporaryOverrideByMinutes(
            FlexAPI.APIKey apiKey, string url,
            DNADoorMode doorMode,
            int minutes,
            Action callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // minutes is passed on without any range check on this side.
            var service = new FlexV1_DNAFusion { Url = url };
            service.BeginControlDoorModeTemporaryOverrideByMinutes(
                apiKey.ToString(), Site, Controller, DoorID, doorMode, minutes,
                lAsyncResult => Complete(lAsyncResult, () =>
                {
                    service.EndControlDoorModeTemporaryOverrideByMinutes(lAsyncResult);
                    if (callback != null)
                        callback();
                }, onException, onCanceled),
                null,
                cancellationToken);
        }

        /// <summary>
        /// Overrides the door mode until a time of day.
        /// </summary>
        public void ControlDoorModeTemporaryOverrideByTimeOfDay(
            FlexAPI.APIKey apiKey, string url,
            DNADoorMode doorMode,
            DateTime timeOfDay,
            Action callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // timeOfDay is sent as given, with no conversion of its Kind.
            var service = new FlexV1_DNAFusion { Url = url };
            service.BeginControlDoorModeTemporaryOverrideByTimeOfDay(
                apiKey.ToString(), Site, Controller, DoorID, doorMode, timeOfDay,
                lAsyncResult => Complete(lAsyncResult, () =>
                {
                    service.EndControlDoorModeTemporaryOverrideByTimeOfDay(lAsyncResult);
                    if (callback != null)
                        callback();
                }, onException, onCanceled),
                null,
                cancellationToken);
        }

        /// <summary>
        /// Routes one finished request. An aborted call runs onCanceled if given and skips End;
        /// otherwise end runs End and the success callback. Any exception, including one thrown by
        /// onCanceled or by the caller's callback, goes to onException.
        /// </summary>
        private static void Complete(IAsyncResult lAsyncResult, Action end, Action<Exception> onException, Action onCanceled)
        {
            try
            {
                if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                {
                    if (onCanceled != null)
                        onCanceled();

                    // Returning before end() means End is never invoked for an aborted call.
                    return;
                }

                end();
            }
            catch (Exception ex)
            {
                // With no onException, the bare throw rethrows with its stack trace kept, on the
                // thread that runs the completion callback.
                if (onException == null)
                    throw;

                onException(ex);
            }
        }
    }
}
