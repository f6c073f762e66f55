// Members the operator client calls on the Flex V1 client library (012) in their Silverlight form: the
// Begin* calls without the user-state argument, and the elevator commands without callbacks (errors are shown
// to the operator). Each forwards to the library's full form.
using System;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
    public static class FlexV1Extensions
    {
        public static IAsyncResult BeginApplyAccessLevelGroupToUserID(this FlexV1 flex, string apiKey, int userId, int accessLevelGroup, AsyncCallback callback)
        {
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
            elevator.UnlockFloors(apiKey, url, floors, () => { }, ExceptionHandling.LogAndDisplay);
        }

        public static void ControlDoorModeCancelTemporaryOverride(this DNAElevator elevator, APIKey apiKey, string url)
        {
            elevator.ControlDoorModeCancelTemporaryOverride(apiKey, url, () => { }, ExceptionHandling.LogAndDisplay);
        }
    }
}
