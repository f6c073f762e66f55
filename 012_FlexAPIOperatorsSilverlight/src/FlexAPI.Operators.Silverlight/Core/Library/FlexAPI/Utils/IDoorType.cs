/*
 * Door contract with a packed-address string, a description and three temporary door-mode
 * overrides. The overrides differ only in one extra argument: none, an Int32 number of minutes, or
 * a DateTime time of day. Each call also takes a success callback, plus optional onException and
 * onCanceled handlers.
 */
using System;
using System.Threading;
using PrilaRio.dnaFusion.Flex.V1;
using Common.Silverlight;

namespace PrilaRio.dnaFusion.Flex.V1
{
    public interface IDoorType
    {
        string PackedAddressToStr{ get;}	
	    string Description {get;}
        /// <summary>
        /// When left out, the handlers are null and the token is default(CancellationToken), which
        /// can never be canceled.
        /// </summary>
        void ControlDoorModeTemporaryOverrideIndefinite(FlexAPI.APIKey apiKey, String url, DNADoorMode doorMode, Action callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken));
        void ControlDoorModeTemporaryOverrideByMinutes(FlexAPI.APIKey apiKey, String url, DNADoorMode doorMode, Int32 minutes, Action callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken));
        void ControlDoorModeTemporaryOverrideByTimeOfDay(FlexAPI.APIKey apiKey, String url, DNADoorMode doorMode, DateTime timeOfDay, Action callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
