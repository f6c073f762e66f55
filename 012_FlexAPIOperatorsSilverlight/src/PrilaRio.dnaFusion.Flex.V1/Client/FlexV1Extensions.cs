// Members the operator client (007) calls on the Flex V1 client in their Silverlight form: the Begin* calls
// without the user-state argument, and the elevator and door commands without callbacks (an error is logged and
// shown to the operator as an error toast). Each forwards to the library's full form.
using System;
using System.ComponentModel;
using FlexAPI;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// Every method here passes its arguments through unchanged and adds only what the shorter form
    /// leaves out. For the Begin* calls that is a null user state. For the elevator and door
    /// commands it is an empty success callback plus ShowError as the failure callback. Each inner
    /// call has more arguments than its wrapper, which is what binds it to the full form. Dropping
    /// an added argument could bind the call back to the wrapper itself.
    /// </summary>
    public static class FlexV1Extensions
    {
        public static IAsyncResult BeginApplyAccessLevelGroupToUserID(this FlexV1 flex, string apiKey, int userId, int accessLevelGroup, AsyncCallback callback)
        {
            // The trailing null is the user state, so the returned IAsyncResult's AsyncState is
            // null. Callers that need context must capture it in the callback.
            return flex.BeginApplyAccessLevelGroupToUserID(apiKey, userId, accessLevelGroup, callback, null);
        }

        public static IAsyncResult BeginApplyAccessLevelsToPersonnel(this FlexV1 flex, string apiKey, int userId, DNAAccessLevel[] accessLevels, AsyncCallback callback)
        {
            return flex.BeginApplyAccessLevelsToPersonnel(apiKey, userId, accessLevels, callback, null);
        }

        public static IAsyncResult BeginRemoveAllAccessLevelsFromPersonnel(this FlexV1 flex, string apiKey, int userId, AsyncCallback callback)
        {
            return flex.BeginRemoveAllAccessLevelsFromPersonnel(apiKey, userId, callback, null);
        }

        public static IAsyncResult BeginCredentialsByUserID(this FlexV1 flex, string apiKey, int userId, AsyncCallback callback)
        {
            return flex.BeginCredentialsByUserID(apiKey, userId, callback, null);
        }

        /// <summary>
        /// pageSize and pageIndex go to the server unchanged, with no range check here.
        /// </summary>
        public static IAsyncResult BeginRetrievePersonnelByGroup(this FlexV1 flex, string apiKey, int group, int pageSize, int pageIndex, AsyncCallback callback)
        {
            return flex.BeginRetrievePersonnelByGroup(apiKey, group, pageSize, pageIndex, callback, null);
        }

        public static IAsyncResult BeginApplyAccessLevelsToPersonnelGroup(this FlexV1 flex, string apiKey, int group, DNAAccessLevel[] accessLevels, AsyncCallback callback)
        {
            return flex.BeginApplyAccessLevelsToPersonnelGroup(apiKey, group, accessLevels, callback, null);
        }

        public static IAsyncResult BeginApplyAccessLevelGroupToPersonnelGroup(this FlexV1 flex, string apiKey, int group, int accessLevelGroup, AsyncCallback callback)
        {
            return flex.BeginApplyAccessLevelGroupToPersonnelGroup(apiKey, group, accessLevelGroup, callback, null);
        }

        public static IAsyncResult BeginRemoveAllAccessLevelsFromPersonnelGroup(this FlexV1 flex, string apiKey, int group, AsyncCallback callback)
        {
            return flex.BeginRemoveAllAccessLevelsFromPersonnelGroup(apiKey, group, callback, null);
        }

        public static void UnlockFloors(this DNAElevator elevator, APIKey apiKey, string url, int[] floors)
        {
            // Success does nothing, so the operator sees a result only when the command fails.
            elevator.UnlockFloors(apiKey, url, floors, () => { }, ShowError);
        }

        public static void ControlDoorModeCancelTemporaryOverride(this DNAElevator elevator, APIKey apiKey, string url)
        {
            elevator.ControlDoorModeCancelTemporaryOverride(apiKey, url, () => { }, ShowError);
        }

        public static void ControlDoorModeTemporaryOverrideIndefinite(this IDoorType door, APIKey apiKey, string url, DNADoorMode doorMode)
        {
            door.ControlDoorModeTemporaryOverrideIndefinite(apiKey, url, doorMode, () => { }, ShowError);
        }

        public static void ControlDoorModeTemporaryOverrideByMinutes(this IDoorType door, APIKey apiKey, string url, DNADoorMode doorMode, int minutes)
        {
            // minutes is not checked here; zero or negative values reach the library as given.
            door.ControlDoorModeTemporaryOverrideByMinutes(apiKey, url, doorMode, minutes, () => { }, ShowError);
        }

        public static void ControlDoorModeTemporaryOverrideByTimeOfDay(this IDoorType door, APIKey apiKey, string url, DNADoorMode doorMode, DateTime timeOfDay)
        {
            door.ControlDoorModeTemporaryOverrideByTimeOfDay(apiKey, url, doorMode, timeOfDay, () => { }, ShowError);
        }

        /// <summary>
        /// Logs the exception at once on the calling thread. It then queues the toast through the
        /// ISynchronizeInvoke resolved from the service container, whose BeginInvoke runs the
        /// delegate asynchronously on that object's thread. The toast shows only the exception's
        /// Message, under the title "Error".
        /// </summary>
        private static void ShowError(Exception ex)
        {
            SiAuto.Main.LogException(ex);
            // The BeginInvoke result is not awaited, so ShowError returns before the toast
            // appears.
            global::Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
            {
                global::Common.ServiceContainer.Resolve<global::Toast.Toast>().Error(ex.Message, "Error");
            }), null);
        }
    }
}
