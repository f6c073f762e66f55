// Members the operator client reads on Flex V1 records and services of the client library (012) that the
// library's copies lack, supplied as C# 14 extension members (written as the library's DNATraceHistory has them):
// the InfoReady last-used and non-use rows' card and name helpers, the door commands without callbacks (errors
// are shown to the operator), and the address photos are uploaded to.
using System;
using FlexAPI;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
    public static class FlexRecordExtensions
    {
        extension(DNALastUsed record)
        {
            public bool IsCardEvent
            {
                get { return IsCard(record.LegacyCardNumber); }
            }

            public string LastNameFirstFullName
            {
                get { return LastNameFirst(record.UserId, record.LastName, record.FirstName); }
            }
        }

        extension(DNANonUse record)
        {
            public bool IsCardEvent
            {
                get { return IsCard(record.LegacyCardNumber); }
            }

            public string LastNameFirstFullName
            {
                get { return LastNameFirst(record.UserId, record.LastName, record.FirstName); }
            }
        }

        extension(Config config)
        {
            /// <summary>The Flex server's photo upload address (multipart form: ApiKey, UserID, image).</summary>
            public Uri UploadImageURL
            {
                get { return new Uri(config.CheckServiceUrl(config.FlexAPI, "/FlexV1_UploadImage")); }
            }
        }

        public static void ControlDoorModeTemporaryOverrideIndefinite(this IDoorType door, APIKey apiKey, string url, DNADoorMode doorMode)
        {
            door.ControlDoorModeTemporaryOverrideIndefinite(apiKey, url, doorMode, () => { }, ExceptionHandling.LogAndDisplay);
        }

        public static void ControlDoorModeTemporaryOverrideByMinutes(this IDoorType door, APIKey apiKey, string url, DNADoorMode doorMode, int minutes)
        {
            door.ControlDoorModeTemporaryOverrideByMinutes(apiKey, url, doorMode, minutes, () => { }, ExceptionHandling.LogAndDisplay);
        }

        public static void ControlDoorModeTemporaryOverrideByTimeOfDay(this IDoorType door, APIKey apiKey, string url, DNADoorMode doorMode, DateTime timeOfDay)
        {
            door.ControlDoorModeTemporaryOverrideByTimeOfDay(apiKey, url, doorMode, timeOfDay, () => { }, ExceptionHandling.LogAndDisplay);
        }

        private static bool IsCard(string legacyCardNumber)
        {
            return !string.IsNullOrEmpty(legacyCardNumber) && legacyCardNumber != "0";
        }

        private static string LastNameFirst(int userId, string lastName, string firstName)
        {
            if (userId == -1)
                return "New";
            var emptyLast = string.IsNullOrEmpty(lastName);
            var emptyFirst = string.IsNullOrEmpty(firstName);
            if (emptyLast && !emptyFirst)
                return firstName;
            if (!emptyLast && emptyFirst)
                return lastName;
            if (!emptyLast && !emptyFirst)
                return string.Format("{0}, {1}", lastName, firstName);
            return "[Unspecified]";
        }
    }
}
