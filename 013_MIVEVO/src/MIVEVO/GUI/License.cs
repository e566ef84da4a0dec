using System;
using System.Text;
using System.ComponentModel;
using System.IO;
using MIVEVO.License;
using MIVEVO.Helper;

namespace MIVEVO.GUI
{
	class License : INotifyPropertyChanged
	{
		private int maxDevices;
		private DateTime validTill;
		private bool valid;
		private bool editAllowed;
		private bool saveAllowed;
		private String uuid;
		private MIVEVO.License.LicenseRequestData requestData;

		private static License instance = null;

		public int MaxDevices
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return maxDevices; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
				maxDevices = value;
				OnPropertyChanged(this, new PropertyChangedEventArgs("MaxDevices"));
				OnPropertyChanged(this, new PropertyChangedEventArgs("LicenseString"));
			}
		}

		public DateTime ValidTill
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return validTill; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
				validTill = value;
				OnPropertyChanged(this, new PropertyChangedEventArgs("ValidTill"));
				OnPropertyChanged(this, new PropertyChangedEventArgs("LicenseString"));
			}
		}

		public String LicenseString
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				if (Valid)
				{
					return StringPool.Format("License:OK",
						(ValidTill > new DateTime(2050, 1, 1) ? StringPool.GetString("License:unlimited") : ValidTill.ToString("dd.MM.yyyy")),
						MaxDevices,
						EditAllowed,
						SaveAllowed
						);
				}
				else
				{
					return StringPool.GetString("License:NOK");
				}
			}
		}

		public Boolean Valid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return valid; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
				valid = value;
				OnPropertyChanged(this, new PropertyChangedEventArgs("Valid"));
				OnPropertyChanged(this, new PropertyChangedEventArgs("LicenseString"));
			}
		}

		public Boolean EditAllowed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return editAllowed; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
				editAllowed = value;
				OnPropertyChanged(this, new PropertyChangedEventArgs("EditAllowed"));
				OnPropertyChanged(this, new PropertyChangedEventArgs("LicenseString"));
			}
		}

		public Boolean SaveAllowed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return saveAllowed; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private set
			{
				saveAllowed = value;
				OnPropertyChanged(this, new PropertyChangedEventArgs("SaveAllowed"));
				OnPropertyChanged(this, new PropertyChangedEventArgs("LicenseString"));
			}
		}

		public String UUID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.uuid; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.uuid = value;
				OnPropertyChanged(this, new PropertyChangedEventArgs("UUID"));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public LicenseRequestData RequestData
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return requestData; }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected License()
		{
			validTill = DateTime.MinValue;
			this.uuid = String.Empty;
			requestData = new MIVEVO.License.LicenseRequestData();
			this.uuid = MIVEVO.Helper.Environment.CPU_ID;
			try
			{
				RequestData.PropertyChanged += new PropertyChangedEventHandler(this.LicenseRequestData_PropertyChanged);
				LoadLicenseCode();
			}
			catch {  }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static License Instance()
		{
			if (instance == null)
			{
				instance = new License();
			}
			return instance;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void LicenseRequestData_PropertyChanged(Object sender, PropertyChangedEventArgs args)
		{
			if (args.PropertyName == "LicenseCode")
			{
				installLicenseCode(RequestData.LicenseCode);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void installLicenseCode(String code)
		{
			recalcLicense(code);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void recalcLicense(String code)
		{
			try
			{
				int uuidChecksum = StringUtil.CrossSum(UUID) & 0xff;

				String authCode = code;

				if (authCode.Length != 11)
					throw new LicenseException("License:NotValid");

				// Berechne die Checksumme aus den ersten 10 Stellen des Codes
				int codeChecksum = StringUtil.CrossSum(authCode.Substring(0, 10)) & 0x0f;

				// Lese die restlichen Felder des Codes aus
				int Flags = System.Convert.ToUInt16(authCode.Substring(0, 1), 16);

				int Devices = System.Convert.ToUInt16(authCode.Substring(1, 3), 16);

				int Date = System.Convert.ToUInt16(authCode.Substring(4, 4), 16);

				int uuidChecksumGiven = System.Convert.ToUInt16(authCode.Substring(8, 2), 16);

				int lic_crc = System.Convert.ToUInt16(authCode.Substring(10, 1), 16);

				// Checksumme prüfen
				if (lic_crc != codeChecksum)
					throw new LicenseException("License:NotValid");

				if (uuidChecksumGiven != uuidChecksum)
					throw new LicenseException("License:NotValid");

				this.MaxDevices = Devices;
				this.validTill = new DateTime(2010, 2, 21).AddDays(Date);
				this.Valid = this.validTill >= DateTime.Now.Date;
				this.EditAllowed = !((Flags & 8) == 0);
				this.SaveAllowed = !((Flags & 4) == 0);
			}
			catch (Exception)
			{
				this.Valid = false;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void LoadLicenseCode()
		{
			String gg;
			try
			{
				gg = MIVEVO.Helper.Environment.CommonConfigFolder("license.txt");
				if (!File.Exists(gg))
				{
					throw new LicenseException("License:NotInstalled");
				}
				else
				{
					using (StreamReader reader = File.OpenText(MIVEVO.Helper.Environment.CommonConfigFolder("license.txt")))
					{
						RequestData.Deserialize(reader);
					}
				}


			}
			catch (Exception)
			{
				RequestData.LicenseCode = String.Empty;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveLicenseCode()
		{
			try
			{
				using (StreamWriter writer = File.CreateText(MIVEVO.Helper.Environment.CommonConfigFolder("license.txt")))
				{
					RequestData.Serialize(writer);
				}
			}
			catch (Exception e)
			{
				throw new MIVEVO.TranslatableException(e, "License:Save");
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SaveRequest()
		{
			String templateFile = MIVEVO.Helper.Environment.CommonConfigFolder("RequestTemplate.rtf");
			String outputFile = MIVEVO.Helper.Environment.UserDocuments("Request.rtf");

			String input = System.IO.File.ReadAllText(templateFile, System.Text.Encoding.Default);

			input = input.Replace("$Date$", DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
			input = input.Replace("$UUID$", UUID);
			input = input.Replace("$Name$", RequestData.Name);
			input = input.Replace("$Company$", RequestData.Company);
			input = input.Replace("$Street$", RequestData.Street);
			input = input.Replace("$City$", RequestData.City);
			input = input.Replace("$Phone$", RequestData.Phone);
			input = input.Replace("$Mail$", RequestData.Mail);
			input = input.Replace("$Demo$", RequestData.Demo ? "X" : "-");
			input = input.Replace("$Small$", RequestData.Small ? "X" : "-");
			input = input.Replace("$DeviceCount$", RequestData.DeviceCount.ToString());

			System.IO.File.WriteAllText(outputFile, input, System.Text.Encoding.Default);

			System.Diagnostics.Process process = new System.Diagnostics.Process();

			// Configure the process using the StartInfo properties.
			process.StartInfo.FileName = outputFile;
			process.StartInfo.UseShellExecute = true;
			process.Start();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(args.PropertyName));
		}
	}
}
