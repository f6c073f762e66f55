// Missing class of the operator client (declared nowhere in the sources), written from its callers (badge
// preview and printing through the Companion): copies a Flex V1 record into the Companion's record of the
// same name, field by field (the photo as a RemObjects Binary). Callable as Migrate.Copy(x) or x.Copy().
using RemObjects.SDK.Types;
using V1 = PrilaRio.dnaFusion.Flex.V1;
using Records = PrilaRio.dnaFusion.Flex.Companion;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Each Copy builds a new Companion record with an object initializer and assigns the V1 values
    /// field by field. Any property of the target that is not named in the initializer keeps the
    /// value its constructor gives it.
    /// </summary>
    public static class Migrate
    {
        /// <summary>
        /// Because this is an extension method, person.Copy() compiles to a static call. It
        /// therefore reaches the null check below even when person is null, instead of throwing at
        /// the call site.
        /// </summary>
        public static Records.DNAPerson Copy(this V1.DNAPerson source)
        {
            // A null source yields null rather than an empty record, so callers must check the
            // result before using it.
            if (source == null)
                return null;
            // UniqueKey, LastModified and Token are carried over with the other fields, so the
            // copy identifies the same person as the source. Photo is the only converted value. A
            // null photo stays null, and any other photo is passed to a new RemObjects Binary
            // before it is stored.
            return new Records.DNAPerson
            {
                UniqueKey = source.UniqueKey,
                LastModified = source.LastModified,
                Token = source.Token,
                Address1 = source.Address1,
                Address2 = source.Address2,
                City = source.City,
                Company = source.Company,
                Country = source.Country,
                CustomNumber1 = source.CustomNumber1,
                CustomNumber2 = source.CustomNumber2,
                CustomNumber3 = source.CustomNumber3,
                CustomText1 = source.CustomText1,
                CustomText10 = source.CustomText10,
                CustomText11 = source.CustomText11,
                CustomText12 = source.CustomText12,
                CustomText13 = source.CustomText13,
                CustomText14 = source.CustomText14,
                CustomText15 = source.CustomText15,
                CustomText16 = source.CustomText16,
                CustomText2 = source.CustomText2,
                CustomText3 = source.CustomText3,
                CustomText4 = source.CustomText4,
                CustomText5 = source.CustomText5,
                CustomText6 = source.CustomText6,
                CustomText7 = source.CustomText7,
                CustomText8 = source.CustomText8,
                CustomText9 = source.CustomText9,
                Department = source.Department,
                DriversLicenseNumber = source.DriversLicenseNumber,
                Email = source.Email,
                EmployeeID = source.EmployeeID,
                EmployeeNumber = source.EmployeeNumber,
                FirstName = source.FirstName,
                HireDate = source.HireDate,
                HomePhone = source.HomePhone,
                LastName = source.LastName,
                Location = source.Location,
                MiddleName = source.MiddleName,
                Other = source.Other,
                PersonnelType = source.PersonnelType,
                ReasonForVisit = source.ReasonForVisit,
                Site = source.Site,
                Sponsor = source.Sponsor,
                State = source.State,
                TenantID = source.TenantID,
                Title = source.Title,
                WorkPhone = source.WorkPhone,
                Zip = source.Zip,
                Photo = source.Photo == null ? null : new Binary(source.Photo),
            };
        }

        /// <summary>
        /// This follows the same pattern for a credential: null in gives null out, and every listed
        /// value is assigned unchanged.
        /// </summary>
        public static Records.DNACredential Copy(this V1.DNACredential source)
        {
            // Returning here keeps the initializer below from dereferencing a null source.
            if (source == null)
                return null;
            // No field needs converting here, unlike Photo in the person copy. A field added to
            // both records must also be added to this list, or the copy silently keeps the default
            // value for it.
            return new Records.DNACredential
            {
                UniqueKey = source.UniqueKey,
                LastModified = source.LastModified,
                Token = source.Token,
                Activation = source.Activation,
                ADAMode = source.ADAMode,
                AlwaysDownload = source.AlwaysDownload,
                APBLocation = source.APBLocation,
                ASSACredentialFormat = source.ASSACredentialFormat,
                ASSAFacilityCode = source.ASSAFacilityCode,
                AutoActivate = source.AutoActivate,
                AutoDeactivate = source.AutoDeactivate,
                CardNumber = source.CardNumber,
                CardType = source.CardType,
                Created = source.Created,
                DisabledReason = source.DisabledReason,
                DontChangeAPBLocation = source.DontChangeAPBLocation,
                DontChangeUseCount = source.DontChangeUseCount,
                Expiration = source.Expiration,
                HostBasedMacro = source.HostBasedMacro,
                HotStamp = source.HotStamp,
                IssueCode = source.IssueCode,
                IsTimeAttendance = source.IsTimeAttendance,
                LastAccessDate = source.LastAccessDate,
                LastAccessEvent = source.LastAccessEvent,
                LastAccessLocation = source.LastAccessLocation,
                LegacyCardNumber = source.LegacyCardNumber,
                LegacyFacilityCode = source.LegacyFacilityCode,
                Mode = source.Mode,
                OneFreeAPBPass = source.OneFreeAPBPass,
                PINCode = source.PINCode,
                PINExcept = source.PINExcept,
                Printed = source.Printed,
                TriggerCode1 = source.TriggerCode1,
                TriggerCode2 = source.TriggerCode2,
                TriggerCode3 = source.TriggerCode3,
                TriggerCode4 = source.TriggerCode4,
                TriggerCode5 = source.TriggerCode5,
                TriggerCode6 = source.TriggerCode6,
                TriggerCode7 = source.TriggerCode7,
                Updated = source.Updated,
                UseLimit = source.UseLimit,
                UserID = source.UserID,
                VacationDate = source.VacationDate,
                VacationDuration = source.VacationDuration,
                VIP = source.VIP,
            };
        }

        /// <summary>
        /// Company information carries only the eight values named below. Nothing else from the
        /// source reaches the new record.
        /// </summary>
        public static Records.DNACompanyInfo Copy(this V1.DNACompanyInfo source)
        {
            // A null company yields null, as in the other two Copy methods.
            if (source == null)
                return null;
            // Zipcode is the name on both sides here, whereas the person records use Zip. Copying
            // lines between the initializers therefore needs the name adjusted.
            return new Records.DNACompanyInfo
            {
                Address1 = source.Address1,
                Address2 = source.Address2,
                City = source.City,
                Country = source.Country,
                Name = source.Name,
                State = source.State,
                UniqueKey = source.UniqueKey,
                Zipcode = source.Zipcode,
            };
        }
    }
}
