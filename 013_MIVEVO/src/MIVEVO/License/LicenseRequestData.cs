/*
 * Holds the details of a license request: contact fields, demo and small flags, a device count and
 * a license code. Changes go through property setters that validate the value, store it and raise
 * a change notification named after the property. Deserialize reads XML into a temporary instance
 * and copies each value back through those setters. Serialize writes the current instance to XML
 * with the same XmlSerializer type.
 */
namespace MIVEVO.License
{
    using MIVEVO.ValidationRules;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// The validation attributes on the string properties set a range of 8 to 50 and a required
    /// rule, with German error messages shown to the user.
    /// </summary>
    public class LicenseRequestData : EntityObject
    {
        /// <summary>
        /// Not set by the constructor, so it stays null until assigned or read from XML.
        /// </summary>
        private string licenseCode;
        private string name;
        private string company;
        private string street;
        private string city;
        private string phone;
        private string mail;
        private bool demo;
        private bool small;
        private int deviceCount;

        /// <summary>
        /// Writes the backing fields directly rather than through the setters, so the German
        /// placeholder texts are not validated and raise no change notifications. Demo and Small
        /// start false, and DeviceCount starts at 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseRequestData()
        {
            this.name = "Ihr Name";
            this.company = "Ihre Firma";
            this.street = "Straße und Hausnummer";
            this.city = "PLZ und Ort";
            this.phone = "Telefonnummer";
            this.mail = "eMail Adresse";
            this.deviceCount = 10;
        }

        /// <summary>
        /// The XmlSerializer builds a separate instance, running this constructor first, so any
        /// element missing from the XML keeps its placeholder or default value in the copy. Copying
        /// then goes property by property, in alphabetical order, so each value passes through
        /// Validate and FirePropertyChanged on this object. This differs from the constructor,
        /// which writes the fields directly. An exception from the serializer, for example on
        /// malformed XML, is raised before any field of this instance changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Deserialize(StreamReader sr)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(LicenseRequestData));
            LicenseRequestData data = (LicenseRequestData) serializer.Deserialize(sr);
            this.City = data.City;
            this.Company = data.Company;
            this.Demo = data.Demo;
            this.DeviceCount = data.DeviceCount;
            this.LicenseCode = data.LicenseCode;
            this.Mail = data.Mail;
            this.Name = data.Name;
            this.Phone = data.Phone;
            this.Small = data.Small;
            this.Street = data.Street;
        }

        /// <summary>
        /// Serializes this object as a LicenseRequestData, so Deserialize can read the output back
        /// with a serializer of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Serialize(StreamWriter sw)
        {
            new XmlSerializer(typeof(LicenseRequestData)).Serialize(sw, this);
        }

        /// <summary>
        /// Every string setter follows the same order: validate the incoming value, store it, then
        /// notify. A listener therefore always reads the new value.
        /// </summary>
        [LengthRule(8, 50, "Mindestens 8 Zeichen erforderlich", new object[0]), Required("Die Angabe ist erforderlich", new object[0])]
        public string City
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.city;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "City");
                this.city = value;
                this.FirePropertyChanged("City");
            }
        }

        [LengthRule(8, 50, "Mindestens 8 Zeichen erforderlich", new object[0]), Required("Die Angabe ist erforderlich", new object[0])]
        public string Company
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.company;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "Company");
                this.company = value;
                this.FirePropertyChanged("Company");
            }
        }

        /// <summary>
        /// Carries no validation attributes, but the setter still calls Validate and raises a
        /// notification like the string properties do.
        /// </summary>
        public bool Demo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.demo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "Demo");
                this.demo = value;
                this.FirePropertyChanged("Demo");
            }
        }

        /// <summary>
        /// Has no rule attribute, so the value is stored as given. The constructor default of 10 is
        /// kept until a caller or Deserialize assigns another value.
        /// </summary>
        public int DeviceCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.deviceCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "DeviceCount");
                this.deviceCount = value;
                this.FirePropertyChanged("DeviceCount");
            }
        }

        /// <summary>
        /// Carries no attributes, unlike the contact fields, so it may be empty or null when
        /// Serialize writes it out.
        /// </summary>
        public string LicenseCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.licenseCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "LicenseCode");
                this.licenseCode = value;
                this.FirePropertyChanged("LicenseCode");
            }
        }

        /// <summary>
        /// The attributes are listed in the reverse order from the other fields. This changes only
        /// their declaration order.
        /// </summary>
        [Required("Die Angabe ist erforderlich", new object[0]), LengthRule(8, 50, "Mindestens 8 Zeichen erforderlich", new object[0])]
        public string Mail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.mail;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "Mail");
                this.mail = value;
                this.FirePropertyChanged("Mail");
            }
        }

        [LengthRule(8, 50, "Mindestens 8 Zeichen erforderlich", new object[0]), Required("Die Angabe ist erforderlich", new object[0])]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "Name");
                this.name = value;
                this.FirePropertyChanged("Name");
            }
        }

        [LengthRule(8, 50, "Mindestens 8 Zeichen erforderlich", new object[0]), Required("Die Angabe ist erforderlich", new object[0])]
        public string Phone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.phone;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "Phone");
                this.phone = value;
                this.FirePropertyChanged("Phone");
            }
        }

        /// <summary>
        /// Follows the same pattern as Demo: a plain flag with no attributes, passed through
        /// Validate and then announced.
        /// </summary>
        public bool Small
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.small;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "Small");
                this.small = value;
                this.FirePropertyChanged("Small");
            }
        }

        /// <summary>
        /// Like the other contact fields, the placeholder from the constructor bypasses this
        /// setter's validation until the value is reassigned.
        /// </summary>
        [LengthRule(8, 50, "Mindestens 8 Zeichen erforderlich", new object[0]), Required("Die Angabe ist erforderlich", new object[0])]
        public string Street
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.street;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.Validate(value, "Street");
                this.street = value;
                this.FirePropertyChanged("Street");
            }
        }
    }
}
