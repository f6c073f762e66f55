/*
 * Builds a case-insensitive lookup from badge template field names to deferred value getters for
 * one person, one optional credential and one optional company. The constructor records the
 * person's key and the credential, then fills the table once. Each getter is a lambda over those
 * three objects, so a value is read when the indexer asks for it, not when the map is built. Keys
 * exposes every registered name so an engine can declare them up front, and the indexer later
 * turns each name into a string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PrilaRio.dnaFusion.Flex.Companion.PrintEngine
{
	public class FieldMap
	{
		/// <summary>
		/// Field name to getter. Because of the comparer set in the constructor, "keycards_pin" and
		/// "Keycards_PIN" are the same key, so two Add calls that differ only by case would throw
		/// ArgumentException while the map is being built.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _dictionary;
		public int UserId { get; private set; }
		public DNACredential Credential { get; private set; }

		public FieldMap(DNAPerson person, DNACredential credential, DNACompanyInfo company)
		{
			_dictionary = new Dictionary<string, Func<string>>(StringComparer.InvariantCultureIgnoreCase);

			// person is dereferenced here and in many getters, so a null person throws at
			// construction. credential and company may be null, and their getters fall back to
			// empty strings.
			UserId = person.UniqueKey;
			Credential = credential;

			CreateMap(person, credential, company);
		}

		/// <summary>
		/// Every getter captures the arguments rather than their current values. For example, if
		/// the credential's IssueCode goes from 3 to 4 after construction, the next lookup of
		/// Keycards_IssueCode returns "4".
		/// </summary>
		private void CreateMap(DNAPerson person, DNACredential credential, DNACompanyInfo company)
		{
			// Personnel
			_dictionary.Add("Personnel_UserID", () => person.UniqueKey.ToString(CultureInfo.InvariantCulture));
			_dictionary.Add("Personnel_LastName", () => person.LastName);
			_dictionary.Add("Personnel_MiddleName", () => person.MiddleName);
			_dictionary.Add("Personnel_FirstName", () => person.FirstName);
			// Personnel_Company has the same source as Company_Company below, and both yield an
			// empty string when no company was passed.
			_dictionary.Add("Personnel_Company", () => company == null ? string.Empty : company.Name);
			_dictionary.Add("Personnel_Address1", () => person.Address1);
			_dictionary.Add("Personnel_Address2", () => person.Address2);
			_dictionary.Add("Personnel_City", () => person.City);
			_dictionary.Add("Personnel_State", () => person.State);
			_dictionary.Add("Personnel_ZIP", () => person.Zip);
			_dictionary.Add("Personnel_Department", () => person.Department);
			_dictionary.Add("Personnel_HomePhone", () => person.HomePhone);
			_dictionary.Add("Personnel_WorkPhone", () => person.WorkPhone);
			_dictionary.Add("Personnel_Location", () => person.Location);
			_dictionary.Add("Personnel_EmailAddress", () => person.Email);
			_dictionary.Add("Personnel_Title", () => person.Title);
			_dictionary.Add("Personnel_Site", () => person.Site);
			_dictionary.Add("Personnel_Country", () => person.Country);
			_dictionary.Add("Personnel_Other", () => person.Other);
			_dictionary.Add("Personnel_DLNumber", () => person.DriversLicenseNumber);
			_dictionary.Add("Personnel_EmpID", () => person.EmployeeNumber);
			// The Personnel_SSN key is filled from EmployeeID rather than from a separate property
			// of person.
			_dictionary.Add("Personnel_SSN", () => person.EmployeeID.ToString(CultureInfo.InvariantCulture));
			_dictionary.Add("Personnel_DOH", () => person.HireDate.ToString(CultureInfo.InvariantCulture));
			_dictionary.Add("Personnel_DNAText1", () => person.CustomText1);
			_dictionary.Add("Personnel_DNAText2", () => person.CustomText2);
			_dictionary.Add("Personnel_DNAText3", () => person.CustomText3);
			_dictionary.Add("Personnel_DNAText4", () => person.CustomText4);
			_dictionary.Add("Personnel_DNAText5", () => person.CustomText5);
			_dictionary.Add("Personnel_DNAText6", () => person.CustomText6);
			_dictionary.Add("Personnel_DNAText7", () => person.CustomText7);
			_dictionary.Add("Personnel_DNAText8", () => person.CustomText8);
			_dictionary.Add("Personnel_DNAText9", () => person.CustomText9);
			_dictionary.Add("Personnel_DNAText10", () => person.CustomText10);
			_dictionary.Add("Personnel_DNAText11", () => person.CustomText11);
			_dictionary.Add("Personnel_DNAText12", () => person.CustomText12);
			_dictionary.Add("Personnel_DNAText13", () => person.CustomText13);
			_dictionary.Add("Personnel_DNAText14", () => person.CustomText14);
			_dictionary.Add("Personnel_DNAText15", () => person.CustomText15);
			_dictionary.Add("Personnel_DNAText16", () => person.CustomText16);
			// Numbers and other non-string values are formatted with the invariant culture, so a
			// template shows the same text whatever the machine's regional settings are.
			_dictionary.Add("Personnel_DNAVal1", () => person.CustomNumber1.ToString(CultureInfo.InvariantCulture));
			_dictionary.Add("Personnel_DNAVal2", () => person.CustomNumber2.ToString(CultureInfo.InvariantCulture));
			_dictionary.Add("Personnel_DNAVal3", () => person.CustomNumber3.ToString(CultureInfo.InvariantCulture));

			// Tenant
			_dictionary.Add("Tenant_TenantID", () => person.TenantID.ToString(CultureInfo.InvariantCulture));
			// Tenant_TenantName and all ten PhotoIndex entries always return an empty string, so a
			// template naming them gets a blank rather than the unsupported-field text.
			_dictionary.Add("Tenant_TenantName", () => string.Empty);

			// Company
			_dictionary.Add("Company_CompanyID", () => company != null ? company.UniqueKey.ToString(CultureInfo.InvariantCulture) : string.Empty);
			_dictionary.Add("Company_Company", () => company == null ? string.Empty : company.Name);
			_dictionary.Add("Company_Address1", () => company == null ? string.Empty : company.Address1);
			_dictionary.Add("Company_Address2", () => company == null ? string.Empty : company.Address2);
			_dictionary.Add("Company_City", () => company == null ? string.Empty : company.City);
			_dictionary.Add("Company_State", () => company == null ? string.Empty : company.State);
			_dictionary.Add("Company_Zip", () => company == null ? string.Empty : company.Zipcode);

			// Photos
			_dictionary.Add("PhotoIndex1", () => string.Empty);
			_dictionary.Add("PhotoIndex2", () => string.Empty);
			_dictionary.Add("PhotoIndex3", () => string.Empty);
			_dictionary.Add("PhotoIndex4", () => string.Empty);
			_dictionary.Add("PhotoIndex5", () => string.Empty);
			_dictionary.Add("PhotoIndex6", () => string.Empty);
			_dictionary.Add("PhotoIndex7", () => string.Empty);
			_dictionary.Add("PhotoIndex8", () => string.Empty);
			_dictionary.Add("PhotoIndex9", () => string.Empty);
			_dictionary.Add("PhotoIndex10", () => string.Empty);

			// Credentials
			_dictionary.Add("Keycards_KeycardID", () => credential != null ? credential.UniqueKey.ToString(CultureInfo.InvariantCulture) : string.Empty);
			_dictionary.Add("Keycards_TenantID", () => person.TenantID.ToString(CultureInfo.InvariantCulture));
			_dictionary.Add("Keycards_KeyNumber", () => credential == null ? string.Empty : credential.LegacyCardNumber);
			_dictionary.Add("Keycards_Site", () => string.Empty);
			_dictionary.Add("Keycards_HotStamp", () => credential != null ? credential.HotStamp.ToString(CultureInfo.InvariantCulture) : string.Empty);
			_dictionary.Add("Keycards_FacilityCode", () => credential == null ? string.Empty : credential.LegacyFacilityCode);
			_dictionary.Add("Keycards_IssueCode", () => credential != null ? credential.IssueCode.ToString(CultureInfo.InvariantCulture) : string.Empty);
			_dictionary.Add("Keycards_PIN", () => credential == null ? string.Empty : credential.PINCode);
			_dictionary.Add("Keycards_Cardtype", () => credential != null ? credential.CardType.ToString(CultureInfo.InvariantCulture) : string.Empty);
			_dictionary.Add("Keycards_StartDate", () => credential != null ? credential.Activation.ToString(CultureInfo.InvariantCulture) : string.Empty);
			_dictionary.Add("Keycards_StopDate", () => credential != null ? credential.Expiration.ToString(CultureInfo.InvariantCulture) : string.Empty);
			_dictionary.Add("Keycards_UserID", () => credential != null ? credential.UserID.ToString(CultureInfo.InvariantCulture) : string.Empty);
			// KeyCards_PIN2 returns the same PINCode as Keycards_PIN. The capital C in "KeyCards"
			// makes no difference to lookup because the comparer ignores case.
			_dictionary.Add("KeyCards_PIN2", () => credential == null ? string.Empty : credential.PINCode);
			_dictionary.Add("Keycards_LastChangeDate", () => credential != null ? credential.LastModified.ToString(CultureInfo.InvariantCulture) : string.Empty);
			_dictionary.Add("KeyCards_LastPrintDate", () => credential != null ? credential.Printed.ToString(CultureInfo.InvariantCulture) : string.Empty);
		}

		/// <summary>
		/// Looks up the getter and runs it. An unknown name does not throw but returns the literal
		/// text "Field not supported", while a null name throws ArgumentNullException from
		/// TryGetValue.
		/// </summary>
		public string this[string index]
		{
			get
			{
				Func<string> valueGetter;
				if (!_dictionary.TryGetValue(index, out valueGetter))
				{
					return "Field not supported";
				}

				return valueGetter();
			}
		}

		/// <summary>
		/// This is the dictionary's own key collection, not a copy, and Dictionary does not
		/// guarantee the order in which it enumerates keys.
		/// </summary>
		public IEnumerable<string> Keys { get { return _dictionary.Keys; } }
	}
}
