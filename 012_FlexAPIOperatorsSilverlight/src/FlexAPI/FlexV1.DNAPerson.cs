/*
 * Models one personnel record that is exchanged with the Flex V1 service through XML-RPC and JSON,
 * and also serves as the view model for screens that show and edit it. Each data property keeps
 * its value in a private backing field and notifies the base class only when the value actually
 * changes. Display values such as the two full-name forms, the address block and the photo URLs
 * are computed on each read from those fields, the resolved Config and the cached user rights.
 * Validate checks string lengths by property name. A drag-and-drop popup stages an access level or
 * group, and its commands issue asynchronous service calls that report back through toasts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Serialization;
using CookComputing.XmlRpc;
using Newtonsoft.Json;
using System.Net;
using System.Windows.Controls;
using System.Windows.Ink;
using System.ComponentModel;
using FlexAPI;
using Common;
using PrilaRio.dnaFusion.Operators;
using Toast;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Flex.V1 {
	/// <summary>
	/// The XML-RPC mapping ignores members missing from a received struct instead of failing, so a
	/// server reply may leave any of these properties at its default.
	/// </summary>
	[Serializable]
	[XmlRpcMissingMapping(MappingAction.Ignore)]
    [System.Reflection.Obfuscation(Exclude=true)]
    public class DNAPerson : BaseDnaStruct {
        /// <summary>
        /// These constants name the library and version this type belongs to; as const members they
        /// are not per-instance data and are not part of any record sent or received.
        /// </summary>
        [System.NonSerialized]
        public const String FlexVersion = "1.27";      
        [System.NonSerialized]
        public const String FlexLibrary = "PrilaRio.dnaFusion.Flex.V1"; 

		
		/// <summary>
		/// Backing storage for the wire properties below. String and array fields start as null,
		/// int fields as 0 and HireDate as DateTime.MinValue until something assigns them.
		/// </summary>
		private String __Address1;
		private String __Address2;
		private String __City;
		private int __Company;
		private String __Country;
		private int __CustomNumber1;
		private int __CustomNumber2;
		private int __CustomNumber3;
		private String __CustomText1;
		private String __CustomText10;
		private String __CustomText11;
		private String __CustomText12;
		private String __CustomText13;
		private String __CustomText14;
		private String __CustomText15;
		private String __CustomText16;
		private String __CustomText2;
		private String __CustomText3;
		private String __CustomText4;
		private String __CustomText5;
		private String __CustomText6;
		private String __CustomText7;
		private String __CustomText8;
		private String __CustomText9;
		private String __Department;
		private String __DriversLicenseNumber;
		private String __Email;
		private int __EmployeeID;
		private String __EmployeeNumber;
		private String __FirstName;
		private DateTime __HireDate;
		private String __HomePhone;
		private String __LastName;
		private String __Location;
		private String __MiddleName;
		private String __Other;
		private int __PersonnelType;
		private Byte[] __Photo;
		private String __ReasonForVisit;
		private String __Site;
		private int __Sponsor;
		private String __State;
		private int __TenantID;
		private String __Title;
		private String __WorkPhone;
		private String __Zip;
		

        
        /// <summary>
        /// Every data property follows one pattern: the setter compares the incoming value with the
        /// stored one, and only when they differ stores it and calls the base
        /// TriggerPropertyChanged with the property's name. Assigning the same value twice raises
        /// nothing; for strings the comparison is by content, not by reference.
        /// </summary>
        public virtual String Address1 {
            get { return this.__Address1; }
            set {
				if (this.__Address1 != value)
				{
					this.__Address1 = value;
					TriggerPropertyChanged("Address1", true, true);
				}
			}
		}

        
        public virtual String Address2 {
            get { return this.__Address2; }
            set {
				if (this.__Address2 != value)
				{
					this.__Address2 = value;
					TriggerPropertyChanged("Address2", true, true);
				}
			}
		}

        
        public virtual String City {
            get { return this.__City; }
            set {
				if (this.__City != value)
				{
					this.__City = value;
					TriggerPropertyChanged("City", true, true);
				}
			}
		}

        
        /// <summary>
        /// Int properties compare by value, so setting 0 on a fresh instance raises no change
        /// because the field already holds 0.
        /// </summary>
        public virtual int Company {
            get { return this.__Company; }
            set {
				if (this.__Company != value)
				{
					this.__Company = value;
					TriggerPropertyChanged("Company", true, true);
				}
			}
		}

        
        public virtual String Country {
            get { return this.__Country; }
            set {
				if (this.__Country != value)
				{
					this.__Country = value;
					TriggerPropertyChanged("Country", true, true);
				}
			}
		}

        
        public virtual int CustomNumber1 {
            get { return this.__CustomNumber1; }
            set {
				if (this.__CustomNumber1 != value)
				{
					this.__CustomNumber1 = value;
					TriggerPropertyChanged("CustomNumber1", true, true);
				}
			}
		}

        
        public virtual int CustomNumber2 {
            get { return this.__CustomNumber2; }
            set {
				if (this.__CustomNumber2 != value)
				{
					this.__CustomNumber2 = value;
					TriggerPropertyChanged("CustomNumber2", true, true);
				}
			}
		}

        
        public virtual int CustomNumber3 {
            get { return this.__CustomNumber3; }
            set {
				if (this.__CustomNumber3 != value)
				{
					this.__CustomNumber3 = value;
					TriggerPropertyChanged("CustomNumber3", true, true);
				}
			}
		}

        
        /// <summary>
        /// The sixteen custom text slots are plain strings here; their user-facing labels come from
        /// the cached data only when validation messages are built.
        /// </summary>
        public virtual String CustomText1 {
            get { return this.__CustomText1; }
            set {
				if (this.__CustomText1 != value)
				{
					this.__CustomText1 = value;
					TriggerPropertyChanged("CustomText1", true, true);
				}
			}
		}

        
        public virtual String CustomText10 {
            get { return this.__CustomText10; }
            set {
				if (this.__CustomText10 != value)
				{
					this.__CustomText10 = value;
					TriggerPropertyChanged("CustomText10", true, true);
				}
			}
		}

        
        public virtual String CustomText11 {
            get { return this.__CustomText11; }
            set {
				if (this.__CustomText11 != value)
				{
					this.__CustomText11 = value;
					TriggerPropertyChanged("CustomText11", true, true);
				}
			}
		}

        
        public virtual String CustomText12 {
            get { return this.__CustomText12; }
            set {
				if (this.__CustomText12 != value)
				{
					this.__CustomText12 = value;
					TriggerPropertyChanged("CustomText12", true, true);
				}
			}
		}

        
        public virtual String CustomText13 {
            get { return this.__CustomText13; }
            set {
				if (this.__CustomText13 != value)
				{
					this.__CustomText13 = value;
					TriggerPropertyChanged("CustomText13", true, true);
				}
			}
		}

        
        public virtual String CustomText14 {
            get { return this.__CustomText14; }
            set {
				if (this.__CustomText14 != value)
				{
					this.__CustomText14 = value;
					TriggerPropertyChanged("CustomText14", true, true);
				}
			}
		}

        
        public virtual String CustomText15 {
            get { return this.__CustomText15; }
            set {
				if (this.__CustomText15 != value)
				{
					this.__CustomText15 = value;
					TriggerPropertyChanged("CustomText15", true, true);
				}
			}
		}

        
        public virtual String CustomText16 {
            get { return this.__CustomText16; }
            set {
				if (this.__CustomText16 != value)
				{
					this.__CustomText16 = value;
					TriggerPropertyChanged("CustomText16", true, true);
				}
			}
		}

        
        public virtual String CustomText2 {
            get { return this.__CustomText2; }
            set {
				if (this.__CustomText2 != value)
				{
					this.__CustomText2 = value;
					TriggerPropertyChanged("CustomText2", true, true);
				}
			}
		}

        
        public virtual String CustomText3 {
            get { return this.__CustomText3; }
            set {
				if (this.__CustomText3 != value)
				{
					this.__CustomText3 = value;
					TriggerPropertyChanged("CustomText3", true, true);
				}
			}
		}

        
        public virtual String CustomText4 {
            get { return this.__CustomText4; }
            set {
				if (this.__CustomText4 != value)
				{
					this.__CustomText4 = value;
					TriggerPropertyChanged("CustomText4", true, true);
				}
			}
		}

        
        public virtual String CustomText5 {
            get { return this.__CustomText5; }
            set {
				if (this.__CustomText5 != value)
				{
					this.__CustomText5 = value;
					TriggerPropertyChanged("CustomText5", true, true);
				}
			}
		}

        
        public virtual String CustomText6 {
            get { return this.__CustomText6; }
            set {
				if (this.__CustomText6 != value)
				{
					this.__CustomText6 = value;
					TriggerPropertyChanged("CustomText6", true, true);
				}
			}
		}

        
        public virtual String CustomText7 {
            get { return this.__CustomText7; }
            set {
				if (this.__CustomText7 != value)
				{
					this.__CustomText7 = value;
					TriggerPropertyChanged("CustomText7", true, true);
				}
			}
		}

        
        public virtual String CustomText8 {
            get { return this.__CustomText8; }
            set {
				if (this.__CustomText8 != value)
				{
					this.__CustomText8 = value;
					TriggerPropertyChanged("CustomText8", true, true);
				}
			}
		}

        
        public virtual String CustomText9 {
            get { return this.__CustomText9; }
            set {
				if (this.__CustomText9 != value)
				{
					this.__CustomText9 = value;
					TriggerPropertyChanged("CustomText9", true, true);
				}
			}
		}

        
        public virtual String Department {
            get { return this.__Department; }
            set {
				if (this.__Department != value)
				{
					this.__Department = value;
					TriggerPropertyChanged("Department", true, true);
				}
			}
		}

        
        public virtual String DriversLicenseNumber {
            get { return this.__DriversLicenseNumber; }
            set {
				if (this.__DriversLicenseNumber != value)
				{
					this.__DriversLicenseNumber = value;
					TriggerPropertyChanged("DriversLicenseNumber", true, true);
				}
			}
		}

        
        public virtual String Email {
            get { return this.__Email; }
            set {
				if (this.__Email != value)
				{
					this.__Email = value;
					TriggerPropertyChanged("Email", true, true);
				}
			}
		}

        
        public virtual int EmployeeID {
            get { return this.__EmployeeID; }
            set {
				if (this.__EmployeeID != value)
				{
					this.__EmployeeID = value;
					TriggerPropertyChanged("EmployeeID", true, true);
				}
			}
		}

        
        public virtual String EmployeeNumber {
            get { return this.__EmployeeNumber; }
            set {
				if (this.__EmployeeNumber != value)
				{
					this.__EmployeeNumber = value;
					TriggerPropertyChanged("EmployeeNumber", true, true);
				}
			}
		}

        
        public virtual String FirstName {
            get { return this.__FirstName; }
            set {
				if (this.__FirstName != value)
				{
					this.__FirstName = value;
					TriggerPropertyChanged("FirstName", true, true);
				}
			}
		}

        
        /// <summary>
        /// DateTime equality compares ticks only, so the same instant assigned again with a
        /// different Kind counts as unchanged and raises nothing.
        /// </summary>
        public virtual DateTime HireDate {
            get { return this.__HireDate; }
            set {
				if (this.__HireDate != value)
				{
					this.__HireDate = value;
					TriggerPropertyChanged("HireDate", true, true);
				}
			}
		}

        
        public virtual String HomePhone {
            get { return this.__HomePhone; }
            set {
				if (this.__HomePhone != value)
				{
					this.__HomePhone = value;
					TriggerPropertyChanged("HomePhone", true, true);
				}
			}
		}

        
        public virtual String LastName {
            get { return this.__LastName; }
            set {
				if (this.__LastName != value)
				{
					this.__LastName = value;
					TriggerPropertyChanged("LastName", true, true);
				}
			}
		}

        
        public virtual String Location {
            get { return this.__Location; }
            set {
				if (this.__Location != value)
				{
					this.__Location = value;
					TriggerPropertyChanged("Location", true, true);
				}
			}
		}

        
        public virtual String MiddleName {
            get { return this.__MiddleName; }
            set {
				if (this.__MiddleName != value)
				{
					this.__MiddleName = value;
					TriggerPropertyChanged("MiddleName", true, true);
				}
			}
		}

        
        public virtual String Other {
            get { return this.__Other; }
            set {
				if (this.__Other != value)
				{
					this.__Other = value;
					TriggerPropertyChanged("Other", true, true);
				}
			}
		}

        
        public virtual int PersonnelType {
            get { return this.__PersonnelType; }
            set {
				if (this.__PersonnelType != value)
				{
					this.__PersonnelType = value;
					TriggerPropertyChanged("PersonnelType", true, true);
				}
			}
		}

        /// <summary>
        /// With NullMappingAction.Error the XML-RPC layer raises an error for a null Photo rather
        /// than leaving the member out, so an array must be present when the record is sent.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual Byte[] Photo {
            get { return this.__Photo; }
            set {
				// Arrays compare by reference: a new array holding identical bytes still counts as
				// a change, while editing bytes inside the stored array raises nothing.
				if (this.__Photo != value)
				{
					this.__Photo = value;
					TriggerPropertyChanged("Photo", true, true);
				}
			}
		}

        
        public virtual String ReasonForVisit {
            get { return this.__ReasonForVisit; }
            set {
				if (this.__ReasonForVisit != value)
				{
					this.__ReasonForVisit = value;
					TriggerPropertyChanged("ReasonForVisit", true, true);
				}
			}
		}

        
        public virtual String Site {
            get { return this.__Site; }
            set {
				if (this.__Site != value)
				{
					this.__Site = value;
					TriggerPropertyChanged("Site", true, true);
				}
			}
		}

        
        public virtual int Sponsor {
            get { return this.__Sponsor; }
            set {
				if (this.__Sponsor != value)
				{
					this.__Sponsor = value;
					TriggerPropertyChanged("Sponsor", true, true);
				}
			}
		}

        
        public virtual String State {
            get { return this.__State; }
            set {
				if (this.__State != value)
				{
					this.__State = value;
					TriggerPropertyChanged("State", true, true);
				}
			}
		}

        
        public virtual int TenantID {
            get { return this.__TenantID; }
            set {
				if (this.__TenantID != value)
				{
					this.__TenantID = value;
					TriggerPropertyChanged("TenantID", true, true);
				}
			}
		}

        
        public virtual String Title {
            get { return this.__Title; }
            set {
				if (this.__Title != value)
				{
					this.__Title = value;
					TriggerPropertyChanged("Title", true, true);
				}
			}
		}

        
        public virtual String WorkPhone {
            get { return this.__WorkPhone; }
            set {
				if (this.__WorkPhone != value)
				{
					this.__WorkPhone = value;
					TriggerPropertyChanged("WorkPhone", true, true);
				}
			}
		}

        
        public virtual String Zip {
            get { return this.__Zip; }
            set {
				if (this.__Zip != value)
				{
					this.__Zip = value;
					TriggerPropertyChanged("Zip", true, true);
				}
			}
		}
		

		/// <summary>
		/// A UniqueKey of -1 marks a record that has not been saved; LastNameFirstFullName,
		/// PhotoSource and the can-execute test of AssignAccessLevelCommand all check for it.
		/// </summary>
		public DNAPerson()
		{
            this.UniqueKey = -1;
		}

       

        /// <summary>
        /// Builds the image endpoint for this record from the FlexAPI root passed through
        /// Config.CheckServiceUrl with the /FlexV1_Image path, returning null when no FlexAPI
        /// address is configured.
        /// </summary>
        public Uri ImageUrl(APIKey apiKey, Boolean thumbnail)
        {
            // Config is resolved on every call, so a changed configuration applies to the next URL
            // built.
            var config = ServiceContainer.Resolve<Config>();
            if (string.IsNullOrEmpty(config.FlexAPI))
                return null;
            // The query carries UniqueKey, the thumbnail flag as True or False, the key text and
            // the current tick count. The ticks make each call yield a different URL, so anything
            // that caches images by URL fetches the picture again on every read.
            var builder = new UriBuilder(config.CheckServiceUrl(config.FlexAPI, "/FlexV1_Image")) { Query = string.Format("UserID={0}&Thumbnail={1}&PhotoNotAvailable=False&ApiKey={2}&Timestamp={3}", UniqueKey, (thumbnail ? "True" : "False"), apiKey.ToString(), DateTime.Now.Ticks) };
            return builder.Uri;
        }

		/// <summary>
		/// Builds a multi-line address block, adding each part only when the current profile's
		/// rights make that field visible and the value is non-empty. Address1 and Address2 each
		/// get their own line; City, State and Zip share one line.
		/// </summary>
		public String Address()
		{
			StringBuilder str = new StringBuilder();
			var cache = ServiceContainer.Resolve<ACachedData>();
			// Rights are checked separately for each part from the cached profile, so a hidden
			// part is left out entirely rather than masked.
			if (UserRights.Person_Address1.ToControlPermissions(cache.Profile.Rights).IsVisible && !string.IsNullOrEmpty( this.Address1 ))
				str.AppendLine( this.Address1 );
			if (UserRights.Person_Address2.ToControlPermissions(cache.Profile.Rights).IsVisible && !string.IsNullOrEmpty( this.Address2 ))
				str.AppendLine( this.Address2 );

			// City, State and Zip are each followed by a space. Example: City "Springfield", State
			// hidden, Zip "12345" gives the line "Springfield 12345 " with its trailing space.
			String citystateZip = string.Empty;
			if (UserRights.Person_City.ToControlPermissions(cache.Profile.Rights).IsVisible && !string.IsNullOrEmpty( this.City ))
                citystateZip += this.City + " ";

            if (UserRights.Person_State.ToControlPermissions(cache.Profile.Rights).IsVisible && !string.IsNullOrEmpty(this.State))
                citystateZip += this.State + " ";

            if (UserRights.Person_Zip.ToControlPermissions(cache.Profile.Rights).IsVisible && !string.IsNullOrEmpty(this.Zip))
                citystateZip += this.Zip + " ";

			// When all three parts are hidden or empty, no third line is written; when nothing at
			// all is visible, the result is the empty string.
			if (!string.IsNullOrEmpty( citystateZip ))
				str.AppendLine( citystateZip );

			return str.ToString();
		}

        /// <summary>
        /// string.Format renders a null name as empty, and Trim removes the leftover separator:
        /// FirstName "Jo" with a null LastName gives "Jo" rather than "Jo ".
        /// </summary>
        public string FullName()
        {
            return string.Format("{0} {1}", FirstName, LastName).Trim();
        }

        /// <summary>
        /// The display-only members from here on are excluded from both XML-RPC and JSON
        /// serialization, so they never travel to the service.
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public string FirstNameFirstFullName { get { return  FullName(); } }
        
        /// <summary>
        /// Returns "New" for an unsaved record. Otherwise, when only one name is non-empty it
        /// returns that name alone; in the remaining cases it formats "Last, First", for example
        /// LastName "X" and FirstName "Y" give "X, Y".
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public string LastNameFirstFullName
        {
            get
            {
                if (this.UniqueKey == -1)
                    return "New";

                var result = "[Unspecified]";
                if (this.LastName.IsEmpty() && !FirstName.IsEmpty())
                    result = FirstName;
                else if (!LastName.IsEmpty() && FirstName.IsEmpty())
                    result = LastName;
                else
                    result = string.Format("{0}, {1}", LastName, FirstName);
                return result;
            }
        }

        /// <summary>
        /// Null for an unsaved record, since there is no stored key to request an image for.
        /// Otherwise it returns the full-size image URL, resolving the API key on each read;
        /// because ImageUrl stamps new ticks, every read yields a new URL.
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public Uri PhotoSource
        {
            get
            {
                if (this.UniqueKey == -1)
                    return null;

                return ImageUrl(ServiceContainer.Resolve<APIKey>(), false);
            }
        }

        /// <summary>
        /// Thumbnail URL built on every read, with no UniqueKey check, so for an unsaved record the
        /// query carries UserID=-1.
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public Uri PhotoThumbnailSource
        {
            get
            {
                return ImageUrl(ServiceContainer.Resolve<APIKey>(), true);
            }
        }
        /// <summary>
        /// A plain auto-property: setting it raises no change notification, and it is excluded from
        /// both serializers.
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public bool HasNewPhoto { get; set; }

        /// <summary>
        /// The computed name and photo properties have no setters that could announce changes, so a
        /// caller raises their notifications here after a save; bindings then re-read them, and the
        /// photo URLs pick up fresh tick values.
        /// </summary>
        public void TriggerAnythingAfterSaving()
        {
            RaisePropertyChanged("FirstNameFirstFullName");
            RaisePropertyChanged("LastNameFirstFullName");
            RaisePropertyChanged("PhotoSource");
            RaisePropertyChanged("PhotoThumbnailSource");
        }

        /// <summary>
        /// Returns the error text for one property name, or the empty string when the value passes
        /// or the name is not handled here. Each case gives ValidateProperty a predicate that
        /// returns true when the value is invalid, together with the message for that case.
        /// </summary>
        protected override string Validate(string name)
        {
            string error = string.Empty;

            switch (name)
            {
                // Limits differ per field: 100 for most text, 20 for Zip, Country and HomePhone,
                // 40 for WorkPhone, 15 for EmployeeNumber, 512 for ReasonForVisit and 255 for the
                // custom texts. The test is strictly greater-than, so exactly 100 characters
                // passes and 101 fails.
                case "FirstName":
                    error = ValidateProperty(() =>
                    {
                        // Because of short-circuit evaluation, Length is only read when IsEmpty
                        // returns false; a value that IsEmpty reports as empty is never flagged.
                        return !FirstName.IsEmpty() && (FirstName.Length > 100);
                    }, "First name can not exceed 100 characters.");
                    break;
                case "LastName":
                    error = ValidateProperty(() =>
                    {
                        return !LastName.IsEmpty() && (LastName.Length > 100);
                    }, "Last name can not exceed 100 characters.");
                    break;
                case "Address1":
                    error = ValidateProperty(() =>
                    {
                        return !Address1.IsEmpty() && (Address1.Length > 100);
                    }, "Address 1 can not exceed 100 characters.");
                    break;
                case "Address2":
                    error = ValidateProperty(() =>
                    {
                        return !Address2.IsEmpty() && (Address2.Length > 100);
                    }, "Address 2 can not exceed 100 characters.");
                    break;
                case "City":
                    error = ValidateProperty(() =>
                    {
                        return !City.IsEmpty() && (City.Length > 100);
                    }, "City can not exceed 100 characters.");
                    break;
                case "State":
                    error = ValidateProperty(() =>
                    {
                        return !State.IsEmpty() && (State.Length > 100);
                    }, "State can not exceed 100 characters.");
                    break;
                case "Zip":
                    error = ValidateProperty(() =>
                    {
                        return !Zip.IsEmpty() && (Zip.Length > 20);
                    }, "Zip can not exceed 20 characters.");
                    break;
                case "Country":
                    error = ValidateProperty(() =>
                    {
                        return !Country.IsEmpty() && (Country.Length > 20);
                    }, "Country can not exceed 20 characters.");
                    break;
                case "Department":
                    error = ValidateProperty(() =>
                    {
                        return !Department.IsEmpty() && (Department.Length > 100);
                    }, "Department can not exceed 100 characters.");
                    break;
                case "HomePhone":
                    error = ValidateProperty(() =>
                    {
                        return !HomePhone.IsEmpty() && (HomePhone.Length > 20);
                    }, "Home phone can not exceed 20 characters.");
                    break;
                case "WorkPhone":
                    error = ValidateProperty(() =>
                    {
                        return !WorkPhone.IsEmpty() && (WorkPhone.Length > 40);
                    }, "Work phone can not exceed 40 characters.");
                    break;
                case "Location":
                    error = ValidateProperty(() =>
                    {
                        return !Location.IsEmpty() && (Location.Length > 100);
                    }, "Location can not exceed 100 characters.");
                    break;
                case "Email":
                    error = ValidateProperty(() =>
                    {
                        return !Email.IsEmpty() && (Email.Length > 100);
                    }, "Email can not exceed 100 characters.");
                    break;
                case "Title":
                    error = ValidateProperty(() =>
                    {
                        return !Title.IsEmpty() && (Title.Length > 100);
                    }, "Title can not exceed 100 characters.");
                    break;
                case "Site":
                    error = ValidateProperty(() =>
                    {
                        return !Site.IsEmpty() && (Site.Length > 100);
                    }, "Site can not exceed 100 characters.");
                    break;
                case "DriversLicenseNumber":
                    error = ValidateProperty(() =>
                    {
                        return !DriversLicenseNumber.IsEmpty() && (DriversLicenseNumber.Length > 100);
                    }, "Drivers license number can not exceed 100 characters.");
                    break;
                case "EmployeeNumber":
                    error = ValidateProperty(() =>
                    {
                        return !EmployeeNumber.IsEmpty() && (EmployeeNumber.Length > 15);
                    }, "Employee number can not exceed 15 characters.");
                    break;
                case "MiddleName":
                    error = ValidateProperty(() =>
                    {
                        return !MiddleName.IsEmpty() && (MiddleName.Length > 100);
                    }, "Middle name can not exceed 100 characters.");
                    break;
                case "ReasonForVisit":
                    error = ValidateProperty(() =>
                    {
                        return !ReasonForVisit.IsEmpty() && (ReasonForVisit.Length > 512);
                    }, "Reason for visit can not exceed 512 characters.");
                    break;
                // Custom-text messages take the field's label from the cached data. The
                // CustomLabel keys are zero-based, so CustomText1 looks up "Custom Person Field
                // 0", and when that returns null the message falls back to "Custom 1".
                case "CustomText1":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText1.IsEmpty() && (CustomText1.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 0") ?? "Custom 1") + " can not exceed 255 characters.");
                    break;
                case "CustomText2":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText2.IsEmpty() && (CustomText2.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 1") ?? "Custom 2") + " can not exceed 255 characters.");
                    break;
                case "CustomText3":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText3.IsEmpty() && (CustomText3.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 2") ?? "Custom 3") + " can not exceed 255 characters.");
                    break;
                case "CustomText4":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText4.IsEmpty() && (CustomText4.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 3") ?? "Custom 4") + " can not exceed 255 characters.");
                    break;
                case "CustomText5":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText5.IsEmpty() && (CustomText5.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 4") ?? "Custom 5") + " can not exceed 255 characters.");
                    break;
                case "CustomText6":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText6.IsEmpty() && (CustomText6.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 5") ?? "Custom 6") + " can not exceed 255 characters.");
                    break;
                case "CustomText7":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText7.IsEmpty() && (CustomText7.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 6") ?? "Custom 7") + " can not exceed 255 characters.");
                    break;
                case "CustomText8":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText8.IsEmpty() && (CustomText8.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 7") ?? "Custom 8") + " can not exceed 255 characters.");
                    break;
                case "CustomText9":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText9.IsEmpty() && (CustomText9.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 8") ?? "Custom 9") + " can not exceed 255 characters.");
                    break;
                case "CustomText10":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText10.IsEmpty() && (CustomText10.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 9") ?? "Custom 10") + " can not exceed 255 characters.");
                    break;
                case "CustomText11":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText11.IsEmpty() && (CustomText11.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 10") ?? "Custom 11") + " can not exceed 255 characters.");
                    break;
                case "CustomText12":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText12.IsEmpty() && (CustomText12.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 11") ?? "Custom 12") + " can not exceed 255 characters.");
                    break;
                case "CustomText13":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText13.IsEmpty() && (CustomText13.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 12") ?? "Custom 13") + " can not exceed 255 characters.");
                    break;
                case "CustomText14":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText14.IsEmpty() && (CustomText14.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 13") ?? "Custom 14") + " can not exceed 255 characters.");
                    break;
                case "CustomText15":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText15.IsEmpty() && (CustomText15.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 14") ?? "Custom 15") + " can not exceed 255 characters.");
                    break;
                case "CustomText16":
                    error = ValidateProperty(() =>
                    {
                        return !CustomText16.IsEmpty() && (CustomText16.Length > 255);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 15") ?? "Custom 16") + " can not exceed 255 characters.");
                    break;
                // The numeric custom fields are compared with int.MinValue and with 2147483648L,
                // which promotes the comparison to long. Their message labels also come from
                // CustomLabel, with a "Custom N" fallback.
                case "CustomNumber1":
                    error = ValidateProperty(() =>
                    {
                        return (this.CustomNumber1 < int.MinValue || this.CustomNumber1 > 2147483648L);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 3") ?? "Custom 1") + " is out of bounds. (-2147483648, 2147483648)");
                    break;
                case "CustomNumber2":
                    error = ValidateProperty(() =>
                    {
                        return (this.CustomNumber2 < int.MinValue || this.CustomNumber2 > 2147483648L);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 4") ?? "Custom 2") + " is out of bounds. (-2147483648, 2147483648)");
                    break;
                case "CustomNumber3":
                    error = ValidateProperty(() =>
                    {
                        return (this.CustomNumber3 < int.MinValue || this.CustomNumber3 > 2147483648L);
                    }, (ServiceContainer.Resolve<ACachedData>().CustomLabel("Custom Person Field 5") ?? "Custom 3") + " is out of bounds. (-2147483648, 2147483648)");
                    break;
            }

            // The base class validates the same name after the local switch, for every name
            // including ones not handled above; the value returned is the local error text.
            base.Validate(name);
            return error;
        }

        /// <summary>
        /// Runs the per-name check over a fixed list. State, Zip, Country and the three
        /// CustomNumber fields are checked only when Validate is called with their names directly,
        /// so a rule added to the switch runs in a full pass only if its name is also listed here.
        /// </summary>
        protected override void Validate()
        {
            this.Validate("FirstName");
            this.Validate("LastName");
            this.Validate("Address1");
            this.Validate("Address2");
            this.Validate("City");
            this.Validate("Department");
            this.Validate("HomePhone");
            this.Validate("WorkPhone");
            this.Validate("Location");
            this.Validate("Email");
            this.Validate("Title");
            this.Validate("Site");
            this.Validate("DriversLicenseNumber");
            this.Validate("EmployeeNumber");
            this.Validate("MiddleName");
            this.Validate("ReasonForVisit");
            this.Validate("CustomText1");
            this.Validate("CustomText2");
            this.Validate("CustomText3");
            this.Validate("CustomText4");
            this.Validate("CustomText5");
            this.Validate("CustomText6");
            this.Validate("CustomText7");
            this.Validate("CustomText8");
            this.Validate("CustomText9");
            this.Validate("CustomText10");
            this.Validate("CustomText11");
            this.Validate("CustomText12");
            this.Validate("CustomText13");
            this.Validate("CustomText14");
            this.Validate("CustomText15");
            this.Validate("CustomText16");
            // Base-class checks run last, after every name above has been validated.
            base.Validate();
        }

        /// <summary>
        /// Staged target of a drag-and-drop assignment. The ShowAddAccessLevelConfirmationPopup
        /// overloads set this or AccessLevelToAdd and null the other, and both are cleared when the
        /// popup closes. The setter is private, so only this class changes it.
        /// </summary>
        private DNAAccessLevelGroup _AccessLevelGroupToAdd;
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public DNAAccessLevelGroup AccessLevelGroupToAdd
        {
            get { return _AccessLevelGroupToAdd; }
            private set
            {
                if (_AccessLevelGroupToAdd != value)
                {
                    _AccessLevelGroupToAdd = value;
                    RaisePropertyChanged("AccessLevelGroupToAdd");
                }
            }
        }
        private DNAAccessLevel _AccessLevelToAdd;
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public DNAAccessLevel AccessLevelToAdd
        {
            get { return _AccessLevelToAdd; }
            private set
            {
                if (_AccessLevelToAdd != value)
                {
                    _AccessLevelToAdd = value;
                    RaisePropertyChanged("AccessLevelToAdd");
                }
            }
        }

        /// <summary>
        /// True while the confirmation popup is open; while it is true, the Show overloads ignore
        /// any further drop.
        /// </summary>
        private bool _ShowAddAccessLevelPopup;
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public bool ShowAddAccessLevelPopup
        {
            get { return _ShowAddAccessLevelPopup; }
            private set
            {
                if (_ShowAddAccessLevelPopup != value)
                {
                    _ShowAddAccessLevelPopup = value;
                    RaisePropertyChanged("ShowAddAccessLevelPopup");
                }
            }
        }
        /// <summary>
        /// Where the caller wants the popup placed. Point compares by X and Y, so assigning the
        /// same point again raises nothing.
        /// </summary>
        private Point _PopupPosition;
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public Point PopupPosition
        {
            get { return _PopupPosition; }
            set
            {
                if (_PopupPosition != value)
                {
                    _PopupPosition = value;
                    RaisePropertyChanged("PopupPosition");
                }
            }
        }
        /// <summary>
        /// Created on first read and then reused. Cancels a pending assignment: it closes the popup
        /// and clears both staged targets without contacting the service.
        /// </summary>
        private DelegateCommand _CloseAddAccesslevelPopupCommand;
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public DelegateCommand CloseAddAccesslevelPopupCommand
        {
            get
            {
                if (_CloseAddAccesslevelPopupCommand == null)
                    _CloseAddAccesslevelPopupCommand = new DelegateCommand((p) =>
                    {
                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;
                    });
                return _CloseAddAccesslevelPopupCommand;
            }
        }
        /// <summary>
        /// Created on first read and then reused. It can execute only for a saved record, and
        /// ListenOn ties re-evaluation of that condition to UniqueKey.
        /// </summary>
        private DelegateCommand _AssignAccessLevelCommand;
        [CookComputing.XmlRpc.NonSerialized]
        [JsonIgnore]
        public DelegateCommand AssignAccessLevelCommand
        {
            get
            {
                if (_AssignAccessLevelCommand == null)
                    _AssignAccessLevelCommand = new DelegateCommand((p) =>
                    {
                        // A staged group takes precedence over a single level; with neither staged
                        // nothing is sent, but the popup still closes.
                        if (AccessLevelGroupToAdd != null)
                            AssignAccessLevelGroup();
                        else if (AccessLevelToAdd != null)
                            AssignAccessLevel();

                        // Clearing must come after the call: the Assign methods read the staged
                        // target synchronously while issuing the request, and clearing first would
                        // have them dereference null.
                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;

                    }, p => UniqueKey != -1).ListenOn(this, p => p.UniqueKey);
                return _AssignAccessLevelCommand;
            }
        }

        /// <summary>
        /// Sends the staged group's key and this record's key to the service asynchronously,
        /// through a fresh proxy pointed at Config.ServiceUrl, and returns at once. A success toast
        /// appears only when the service returns true; a false result shows nothing.
        /// </summary>
        private void AssignAccessLevelGroup()
        {
            FlexV1 service = new FlexV1();
            service.Url = ServiceContainer.Resolve<Config>().ServiceUrl;

            // The API key is resolved and converted to text at call time; the trailing null is the
            // async state, which the callback does not read.
            service.BeginApplyAccessLevelGroupToUserID(ServiceContainer.Resolve<APIKey>().ToString(), AccessLevelGroupToAdd.UniqueKey, this.UniqueKey, lAsyncResult =>
            {
                try
                {
                    if (service.EndApplyAccessLevelGroupToUserID(lAsyncResult))
                    {
                        // The completion callback can run off the UI thread, so the toast is
                        // posted through the resolved ISynchronizeInvoke instead of being shown
                        // directly.
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned");
                        }), null);
                    }
                }
                catch (WebException webEx)
                {
                    // A cancelled request is dropped silently. Any other web failure, or any other
                    // exception, including one thrown by the End call, produces an error toast
                    // with the exception's message.
                    if (webEx.Status == WebExceptionStatus.RequestCanceled) { }
                    else ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(webEx.Message, "Error assigning access level.");
                    }), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                    }), null);
                }
            }, null);
        }

        /// <summary>
        /// Same flow as AssignAccessLevelGroup, except that the single staged level is wrapped in a
        /// one-element array for the call that applies levels to a person.
        /// </summary>
        private void AssignAccessLevel()
        {
            FlexV1 service = new FlexV1();
            service.Url = ServiceContainer.Resolve<Config>().ServiceUrl;

            service.BeginApplyAccessLevelsToPersonnel(ServiceContainer.Resolve<APIKey>().ToString(), this.UniqueKey, new DNAAccessLevel[] { AccessLevelToAdd }, lAsyncResult =>
            {
                try
                {
                    if (service.EndApplyAccessLevelsToPersonnel(lAsyncResult))
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned");
                        }), null);
                    }
                }
                catch (WebException webEx)
                {
                    if (webEx.Status == WebExceptionStatus.RequestCanceled) { }
                    else ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(webEx.Message, "Error assigning access level.");
                    }), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                    }), null);
                }
            }, null);
        }

        /// <summary>
        /// Ignored while a popup is already open, so the first drop stays until it is confirmed or
        /// closed. Otherwise it clears the drag highlight, stages the group, clears any staged
        /// single level, and then sets the position and opens the popup, so the popup opens with
        /// its target and position already in place.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(DNAAccessLevelGroup accessLevel, Point popupPosition)
        {
            if (ShowAddAccessLevelPopup) return;
            this.IsDragOver = false;

            AccessLevelGroupToAdd = accessLevel;
            AccessLevelToAdd = null;

            this.PopupPosition = popupPosition;
            ShowAddAccessLevelPopup = true;
        }

        /// <summary>
        /// Mirrors the group overload but stages the single level and clears the group, so
        /// AssignAccessLevelCommand takes the AssignAccessLevel path.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(DNAAccessLevel accessLevel, Point popupPosition)
        {
            if (ShowAddAccessLevelPopup) return;
            this.IsDragOver = false;

            AccessLevelGroupToAdd = null;
            AccessLevelToAdd = accessLevel;

            this.PopupPosition = popupPosition;
            ShowAddAccessLevelPopup = true;
        }

        /// <summary>
        /// Flag for a drag hovering over this record; it notifies on change, and both popup
        /// overloads reset it to false when a drop is accepted.
        /// </summary>
        private bool _IsDragOver;
        [JsonIgnore]
        [CookComputing.XmlRpc.NonSerialized]
        public bool IsDragOver
        {
            get
            {
                return _IsDragOver;
            }
            set
            {
                if (_IsDragOver != value)
                {
                    _IsDragOver = value;
                    RaisePropertyChanged("IsDragOver");
                }
            }
        }

        /// <summary>
        /// Created on first read and then reused. It asks for confirmation before removing
        /// anything; closing or declining the dialog sends nothing.
        /// </summary>
        private DelegateCommand _RemoveAllAccessLevelsFromAllCardsCommand;
        [JsonIgnore]
        [CookComputing.XmlRpc.NonSerialized]
        public DelegateCommand RemoveAllAccessLevelsFromAllCardsCommand
        {
            get
            {
                if (_RemoveAllAccessLevelsFromAllCardsCommand == null)
                    _RemoveAllAccessLevelsFromAllCardsCommand = new DelegateCommand(p =>
                    {
                        // The \r\n splits the prompt into two lines in the dialog.
                        RadWindow.Confirm("You are about to remove all of the access levels from this personnel record.\r\nDo you wish to continue?", (s, e) =>
                        {
                            // DialogResult is nullable; GetValueOrDefault turns null into false,
                            // so a dialog dismissed without a choice counts as a refusal.
                            if (e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue)
                            {
                                RemoveAllAccessLevelsFromAllCards();
                            }
                        });
                    });
                return _RemoveAllAccessLevelsFromAllCardsCommand;
            }
        }

        /// <summary>
        /// Asks the service to strip every access level from this person, by UniqueKey, using the
        /// same asynchronous pattern as the assign methods: a success toast on true, silence on
        /// cancellation, an error toast otherwise.
        /// </summary>
        private void RemoveAllAccessLevelsFromAllCards()
        {
            FlexV1 service = new FlexV1();
            // Each call gets its own proxy, whose Url is set from Config before the request
            // starts.
            service.Url = ServiceContainer.Resolve<Config>().ServiceUrl;

            service.BeginRemoveAllAccessLevelsFromPersonnel(ServiceContainer.Resolve<APIKey>().ToString(), UniqueKey, lAsyncResult =>
            {
                try
                {
                    if (service.EndRemoveAllAccessLevelsFromPersonnel(lAsyncResult))
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Access levels have been removed");
                        }), null);
                    }
                }
                catch (WebException webEx)
                {
                    if (webEx.Status == WebExceptionStatus.RequestCanceled) { }
                    else ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(webEx.Message, "Error removing access levels.");
                    }), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error removing access levels.");
                    }), null);
                }
            }, null);
        }
    }
}
