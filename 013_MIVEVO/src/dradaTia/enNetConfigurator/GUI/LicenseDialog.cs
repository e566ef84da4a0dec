/*
 * Shows a licensing dialog whose controls edit the shared licence object from License.Instance()
 * and its RequestData in place. Data bindings push each edit into the model at once, while the
 * panel caption and the OK button's enabled state follow the licence's LicenseString and Valid.
 * The request button saves the entered code and then the request data. OK saves the code, and the
 * button's DialogResult closes the form. Binding failures appear as ErrorProvider icons beside the
 * affected field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MIVEVO;

namespace dradaTia.enNetConfigurator.GUI
{
	internal class LicenseDialog : Form
	{
		private readonly Logger logger;

		private IContainer components;
		private BSE.Windows.Forms.Panel BackPanel;
		private Label CodeInfoLabel;
		private Button CanclButton;
		private Button OkayButton;
		private TextBox KeyBox;
		private ToolTip toolTip;
		private Button EULAButton;
		private GroupBox InfosGroupBox;
		private Label NameLabel;
		private Label CompanyLabel;
		private TextBox eMailBox;
		private TextBox PhoneBox;
		private TextBox CityBox;
		private TextBox StreetBox;
		private TextBox CompanyBox;
		private TextBox NameBox;
		private Label eMailLabel;
		private Label PhoneLabel;
		private Label CityLabel;
		private Label StreetLabel;
		private Label DemoLabel;
		private Label SmallLabel;
		private Label DeviceCountLabel;
		private CheckBox SmallVersionBox;
		private CheckBox DemoBox;
		private Button RequestButton;
		private NumericUpDown DeviceCountBox;
		private ErrorProvider errorProvider;

		/// <summary>
		/// Fetched again from License.Instance() on every access rather than stored in a field.
		/// </summary>
		internal MIVEVO.GUI.License LicenseManager => MIVEVO.GUI.License.Instance();

		public LicenseDialog()
		{
			logger = Logger.GUILogger;
			InitializeComponent();
			// The key box is seeded before its handler is attached, so this initial assignment
			// does not write back to the model.
			KeyBox.Text = LicenseManager.RequestData.LicenseCode;
			KeyBox.TextChanged += delegate
			{
				LicenseManager.RequestData.LicenseCode = KeyBox.Text;
			};
			// Both follow the licence's changes (Mono's bindings do not follow INotifyPropertyChanged
			// of a plain object). OK stays disabled until the manager reports a valid licence.
			MIVEVO.Controls.BaseView.FollowSource(BackPanel, BackPanel.DataBindings.Add("Text", LicenseManager, "LicenseString"), LicenseManager, "LicenseString");
			MIVEVO.Controls.BaseView.FollowSource(OkayButton, OkayButton.DataBindings.Add("Enabled", LicenseManager, "Valid"), LicenseManager, "Valid");
			toolTip.SetToolTip(EULAButton, StringPool.GetString("GUI", "EULA"));
			AddBinding(NameBox, "Text", LicenseManager.RequestData, "Name");
			AddBinding(CompanyBox, "Text", LicenseManager.RequestData, "Company");
			AddBinding(StreetBox, "Text", LicenseManager.RequestData, "Street");
			AddBinding(CityBox, "Text", LicenseManager.RequestData, "City");
			AddBinding(PhoneBox, "Text", LicenseManager.RequestData, "Phone");
			AddBinding(eMailBox, "Text", LicenseManager.RequestData, "Mail");
			AddBinding(DemoBox, "Checked", LicenseManager.RequestData, "Demo");
			AddBinding(SmallVersionBox, "Checked", LicenseManager.RequestData, "Small");
			AddBinding(DeviceCountBox, "Value", LicenseManager.RequestData, "DeviceCount");
			NameBox.Focus();
		}

		private void AddBinding(Control e, string m, object p, string q)
		{
			// OnPropertyChanged updates the source on every change instead of waiting for focus to
			// leave the control. The true argument turns on formatting, so a non-string source
			// property such as DeviceCount can bind to text or value.
			Binding r = new Binding(m, p, q, true, DataSourceUpdateMode.OnPropertyChanged);
			r.BindingComplete += delegate(object sender, BindingCompleteEventArgs args)
			{
				if (args.BindingCompleteState != BindingCompleteState.Success)
				{
					// A failed conversion or push puts the error text on the control that raised
					// it.
					errorProvider.SetError((Control)args.Binding.BindableComponent, args.ErrorText);
				}
				else
				{
					// An empty string clears any earlier error on that control.
					errorProvider.SetError((Control)args.Binding.BindableComponent, "");
				}
			};
			e.DataBindings.Add(r);
		}

		private void EULAButton_Click(object e, EventArgs m)
		{
			try
			{
				// The .rtf path is given as the file to start, so the shell opens it with the
				// associated program. Disposing the Process object does not close that program.
				string fileName = MIVEVO.Helper.Environment.BinaryFile("EULA.de.rtf");
				using (Process process = new Process())
				{
					process.StartInfo.FileName = fileName;
					process.Start();
				}
			}
			catch (Exception ex)
			{
				// Errors are only logged, and the user sees nothing.
				logger.ErrorException("Failed to open EULA.rtf", ex);
			}
		}

		private void RequestButton_Click(object e, EventArgs m)
		{
			LicenseManager.SaveLicenseCode();
			LicenseManager.SaveRequest();
		}

		private void Box_Enter(object e, EventArgs m)
		{
			// Only text boxes react. All their text is selected so that typing replaces the
			// previous entry.
			if (!(e is TextBox textBox))
			{
				return;
			}
			textBox.SelectionStart = 0;
			textBox.SelectionLength = textBox.Text.Length;
		}

		private void OkayButton_Click(object e, EventArgs m)
		{
			// The form closes through OkayButton.DialogResult, not through this handler.
			LicenseManager.SaveLicenseCode();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer sets DeviceCountBox to a maximum of 3000 and a start value of 10. The
		/// constructor's binding later replaces that value with RequestData.DeviceCount.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			toolTip = new ToolTip(components);
			DeviceCountLabel = new Label();
			SmallLabel = new Label();
			DemoLabel = new Label();
			DeviceCountBox = new NumericUpDown();
			SmallVersionBox = new CheckBox();
			DemoBox = new CheckBox();
			CompanyBox = new TextBox();
			NameBox = new TextBox();
			OkayButton = new Button();
			CanclButton = new Button();
			BackPanel = new BSE.Windows.Forms.Panel();
			InfosGroupBox = new GroupBox();
			RequestButton = new Button();
			eMailBox = new TextBox();
			PhoneBox = new TextBox();
			CityBox = new TextBox();
			StreetBox = new TextBox();
			eMailLabel = new Label();
			PhoneLabel = new Label();
			CityLabel = new Label();
			StreetLabel = new Label();
			CompanyLabel = new Label();
			NameLabel = new Label();
			EULAButton = new Button();
			KeyBox = new TextBox();
			CodeInfoLabel = new Label();
			errorProvider = new ErrorProvider(components);
			((ISupportInitialize)DeviceCountBox).BeginInit();
			BackPanel.SuspendLayout();
			InfosGroupBox.SuspendLayout();
			((ISupportInitialize)errorProvider).BeginInit();
			SuspendLayout();
			// DeviceCountLabel
			DeviceCountLabel.AutoSize = true;
			DeviceCountLabel.Location = new Point(10, 224);
			DeviceCountLabel.Name = "DeviceCountLabel";
			DeviceCountLabel.Size = new Size(152, 13);
			DeviceCountLabel.TabIndex = 12;
			DeviceCountLabel.Text = "Anzahl zu verwaltender Geräte";
			toolTip.SetToolTip(DeviceCountLabel, "Anzahl der Geräte die zu managen sind");
			// SmallLabel
			SmallLabel.AutoSize = true;
			SmallLabel.Location = new Point(10, 202);
			SmallLabel.Name = "SmallLabel";
			SmallLabel.Size = new Size(182, 13);
			SmallLabel.TabIndex = 13;
			SmallLabel.Text = "Kleine Version für Erstinbetriebnahme";
			toolTip.SetToolTip(SmallLabel, "Mit der \"kleinen Version\" können Sie ihr Netzwerk für die Erstinbetriebnahme konfigurieren. ");
			// DemoLabel
			DemoLabel.AutoSize = true;
			DemoLabel.Location = new Point(10, 180);
			DemoLabel.Name = "DemoLabel";
			DemoLabel.Size = new Size(68, 13);
			DemoLabel.TabIndex = 14;
			DemoLabel.Text = "Demo Lizenz";
			toolTip.SetToolTip(DemoLabel, "Demo Lizenz");
			// DeviceCountBox
			DeviceCountBox.Location = new Point(208, 222);
			DeviceCountBox.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
			DeviceCountBox.Name = "DeviceCountBox";
			DeviceCountBox.Size = new Size(68, 20);
			DeviceCountBox.TabIndex = 8;
			DeviceCountBox.TextAlign = HorizontalAlignment.Center;
			toolTip.SetToolTip(DeviceCountBox, "Wie viele Geräte möchten Sie verwalten?");
			DeviceCountBox.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// SmallVersionBox
			SmallVersionBox.AutoSize = true;
			SmallVersionBox.Location = new Point(208, 202);
			SmallVersionBox.Name = "SmallVersionBox";
			SmallVersionBox.Size = new Size(15, 14);
			SmallVersionBox.TabIndex = 7;
			toolTip.SetToolTip(SmallVersionBox, "Wünschen Sie eine Version für die Erstinbetriebnahme. Das Parametrieren der Switche  ist dann nur über das Web-Management möglich.");
			SmallVersionBox.UseVisualStyleBackColor = true;
			// DemoBox
			DemoBox.AutoSize = true;
			DemoBox.Location = new Point(208, 179);
			DemoBox.Name = "DemoBox";
			DemoBox.Size = new Size(15, 14);
			DemoBox.TabIndex = 6;
			toolTip.SetToolTip(DemoBox, "Wünschen Sie eine Demo Version ?");
			DemoBox.UseVisualStyleBackColor = true;
			// CompanyBox
			CompanyBox.Location = new Point(112, 44);
			CompanyBox.MaxLength = 80;
			CompanyBox.Name = "CompanyBox";
			CompanyBox.Size = new Size(168, 20);
			CompanyBox.TabIndex = 1;
			toolTip.SetToolTip(CompanyBox, "Geben Sie hier bitte den Namen ihrer Firma ein");
			CompanyBox.Enter += new EventHandler(Box_Enter);
			// NameBox
			NameBox.Location = new Point(112, 18);
			NameBox.MaxLength = 80;
			NameBox.Name = "NameBox";
			NameBox.Size = new Size(168, 20);
			NameBox.TabIndex = 0;
			toolTip.SetToolTip(NameBox, "Bitte geben Sie hier ihren Namen und Vornamen ein");
			NameBox.Enter += new EventHandler(Box_Enter);
			// OkayButton
			OkayButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			OkayButton.DialogResult = DialogResult.OK;
			OkayButton.Location = new Point(139, 410);
			OkayButton.Name = "OkayButton";
			OkayButton.Size = new Size(75, 23);
			OkayButton.TabIndex = 5;
			OkayButton.Text = "OK";
			OkayButton.UseVisualStyleBackColor = true;
			OkayButton.Click += new EventHandler(OkayButton_Click);
			// CanclButton
			CanclButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			CanclButton.DialogResult = DialogResult.Cancel;
			CanclButton.Location = new Point(224, 410);
			CanclButton.Name = "CanclButton";
			CanclButton.Size = new Size(75, 23);
			CanclButton.TabIndex = 6;
			CanclButton.Text = "Abbruch";
			CanclButton.UseVisualStyleBackColor = true;
			// BackPanel
			BackPanel.AssociatedSplitter = null;
			BackPanel.BackColor = Color.Transparent;
			BackPanel.CaptionFont = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			BackPanel.CaptionHeight = 70;
			BackPanel.Controls.Add(InfosGroupBox);
			BackPanel.Controls.Add(EULAButton);
			BackPanel.Controls.Add(KeyBox);
			BackPanel.Controls.Add(CanclButton);
			BackPanel.Controls.Add(OkayButton);
			BackPanel.Controls.Add(CodeInfoLabel);
			BackPanel.Dock = DockStyle.Fill;
			BackPanel.ForeColor = SystemColors.ControlText;
			BackPanel.Image = null;
			BackPanel.LinearGradientMode = LinearGradientMode.Vertical;
			BackPanel.Location = new Point(0, 0);
			BackPanel.MinimumSize = new Size(70, 70);
			BackPanel.Name = "BackPanel";
			BackPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			BackPanel.ShowExpandIcon = true;
			BackPanel.ShowTransparentBackground = false;
			BackPanel.Size = new Size(316, 445);
			BackPanel.TabIndex = 0;
			BackPanel.ToolTipTextCloseIcon = null;
			BackPanel.ToolTipTextExpandIconPanelCollapsed = null;
			BackPanel.ToolTipTextExpandIconPanelExpanded = null;
			// InfosGroupBox
			InfosGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			InfosGroupBox.Controls.Add(RequestButton);
			InfosGroupBox.Controls.Add(DeviceCountBox);
			InfosGroupBox.Controls.Add(SmallVersionBox);
			InfosGroupBox.Controls.Add(DemoBox);
			InfosGroupBox.Controls.Add(DemoLabel);
			InfosGroupBox.Controls.Add(SmallLabel);
			InfosGroupBox.Controls.Add(DeviceCountLabel);
			InfosGroupBox.Controls.Add(eMailBox);
			InfosGroupBox.Controls.Add(PhoneBox);
			InfosGroupBox.Controls.Add(CityBox);
			InfosGroupBox.Controls.Add(StreetBox);
			InfosGroupBox.Controls.Add(CompanyBox);
			InfosGroupBox.Controls.Add(NameBox);
			InfosGroupBox.Controls.Add(eMailLabel);
			InfosGroupBox.Controls.Add(PhoneLabel);
			InfosGroupBox.Controls.Add(CityLabel);
			InfosGroupBox.Controls.Add(StreetLabel);
			InfosGroupBox.Controls.Add(CompanyLabel);
			InfosGroupBox.Controls.Add(NameLabel);
			InfosGroupBox.Location = new Point(4, 115);
			InfosGroupBox.Name = "InfosGroupBox";
			InfosGroupBox.Size = new Size(300, 288);
			InfosGroupBox.TabIndex = 10;
			InfosGroupBox.TabStop = false;
			// RequestButton
			RequestButton.Location = new Point(112, 254);
			RequestButton.Name = "RequestButton";
			RequestButton.Size = new Size(106, 23);
			RequestButton.TabIndex = 9;
			RequestButton.Text = "Lizenz anfordern";
			RequestButton.UseVisualStyleBackColor = true;
			RequestButton.Click += new EventHandler(RequestButton_Click);
			// eMailBox
			eMailBox.Location = new Point(112, 148);
			eMailBox.MaxLength = 80;
			eMailBox.Name = "eMailBox";
			eMailBox.Size = new Size(168, 20);
			eMailBox.TabIndex = 5;
			eMailBox.Enter += new EventHandler(Box_Enter);
			// PhoneBox
			PhoneBox.Location = new Point(112, 122);
			PhoneBox.MaxLength = 80;
			PhoneBox.Name = "PhoneBox";
			PhoneBox.Size = new Size(168, 20);
			PhoneBox.TabIndex = 4;
			PhoneBox.Enter += new EventHandler(Box_Enter);
			// CityBox
			CityBox.Location = new Point(112, 96);
			CityBox.MaxLength = 80;
			CityBox.Name = "CityBox";
			CityBox.Size = new Size(168, 20);
			CityBox.TabIndex = 3;
			CityBox.Enter += new EventHandler(Box_Enter);
			// StreetBox
			StreetBox.Location = new Point(112, 70);
			StreetBox.MaxLength = 80;
			StreetBox.Name = "StreetBox";
			StreetBox.Size = new Size(168, 20);
			StreetBox.TabIndex = 2;
			StreetBox.Enter += new EventHandler(Box_Enter);
			// eMailLabel
			eMailLabel.AutoSize = true;
			eMailLabel.Location = new Point(10, 151);
			eMailLabel.Name = "eMailLabel";
			eMailLabel.Size = new Size(32, 13);
			eMailLabel.TabIndex = 5;
			eMailLabel.Text = "eMail";
			// PhoneLabel
			PhoneLabel.AutoSize = true;
			PhoneLabel.Location = new Point(10, 125);
			PhoneLabel.Name = "PhoneLabel";
			PhoneLabel.Size = new Size(43, 13);
			PhoneLabel.TabIndex = 4;
			PhoneLabel.Text = "Telefon";
			// CityLabel
			CityLabel.AutoSize = true;
			CityLabel.Location = new Point(10, 99);
			CityLabel.Name = "CityLabel";
			CityLabel.Size = new Size(47, 13);
			CityLabel.TabIndex = 3;
			CityLabel.Text = "PLZ, Ort";
			// StreetLabel
			StreetLabel.AutoSize = true;
			StreetLabel.Location = new Point(10, 73);
			StreetLabel.Name = "StreetLabel";
			StreetLabel.Size = new Size(86, 13);
			StreetLabel.TabIndex = 2;
			StreetLabel.Text = "Straße, Haus-Nr.";
			// CompanyLabel
			CompanyLabel.AutoSize = true;
			CompanyLabel.Location = new Point(10, 47);
			CompanyLabel.Name = "CompanyLabel";
			CompanyLabel.Size = new Size(32, 13);
			CompanyLabel.TabIndex = 1;
			CompanyLabel.Text = "Firma";
			// NameLabel
			NameLabel.AutoSize = true;
			NameLabel.Location = new Point(10, 21);
			NameLabel.Name = "NameLabel";
			NameLabel.Size = new Size(83, 13);
			NameLabel.TabIndex = 0;
			NameLabel.Text = "Vorname, Name";
			// EULAButton
			EULAButton.Image = MIVEVO.GUI.Properties.Resources.EditTableHS;
			EULAButton.Location = new Point(233, 81);
			EULAButton.Name = "EULAButton";
			EULAButton.Size = new Size(59, 24);
			EULAButton.TabIndex = 9;
			EULAButton.Text = "EULA";
			EULAButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			EULAButton.UseVisualStyleBackColor = true;
			EULAButton.Click += new EventHandler(EULAButton_Click);
			// KeyBox
			KeyBox.Location = new Point(116, 81);
			KeyBox.Name = "KeyBox";
			KeyBox.Size = new Size(100, 20);
			KeyBox.TabIndex = 8;
			// CodeInfoLabel
			CodeInfoLabel.AutoSize = true;
			CodeInfoLabel.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CodeInfoLabel.Location = new Point(13, 82);
			CodeInfoLabel.Name = "CodeInfoLabel";
			CodeInfoLabel.Size = new Size(86, 20);
			CodeInfoLabel.TabIndex = 4;
			CodeInfoLabel.Text = "Lizenzcode:";
			// errorProvider
			errorProvider.ContainerControl = this;
			// LicenseDialog
			AcceptButton = OkayButton;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = CanclButton;
			ClientSize = new Size(316, 445);
			Controls.Add(BackPanel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "LicenseDialog";
			Text = "Lizenzierung";
			((ISupportInitialize)DeviceCountBox).EndInit();
			BackPanel.ResumeLayout(false);
			BackPanel.PerformLayout();
			InfosGroupBox.ResumeLayout(false);
			InfosGroupBox.PerformLayout();
			((ISupportInitialize)errorProvider).EndInit();
			ResumeLayout(false);
		}
	}
}
