/*
 * Connects the device list commands of the application model to Windows Forms dialogs and file
 * operations. The constructor subscribes to the model's PropertyChanged and to the device list's
 * ListChanged, then builds the import/export and load/save dialogs. Commands arrive as
 * property-name notifications, which are dispatched to actions: import or export by file
 * extension, saving and loading the list file, clearing, manual adding, deleting, editing access
 * parameters and opening a device's web page. ListChanged marks the model dirty, saving and
 * loading clear that flag, and AskSaveChanges reads it before the list is cleared or the
 * application closes.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using MIVEVO.Device;
using MIVEVO;
namespace DeviceListLogic
{
internal class DeviceListController
{
public DeviceListController (MIVEVO.GUI.Model.ApplicationModel	     source)
{
	// Logger
	logger = MIVEVO.Logger.GUILogger;

	// Initialize buisness logic
	//Take a reference to the source object
	this.statusSource = source;
	// This is one of two handlers on the same PropertyChanged event; InitializeDeviceListFiles
	// adds OnApplicationPropertyChanged as well.
	this.statusSource.PropertyChanged +=
		new PropertyChangedEventHandler(OnSourcePropertyChanged);
	this.statusSource.DeviceList.ListChanged +=
		new ListChangedEventHandler(OnDeviceListChanged);

	InitializeImportExport();
	// Runs after statusSource is assigned, because it subscribes to the model's events.
	InitializeDeviceListFiles();
}
///<summary>Holds the user selected import file.</summary>
private OpenFileDialog importFileDialog;
///<summary>Holds the user selected export file.</summary>
private SaveFileDialog exportFileDialog;
private MIVEVO.GUI.Model.ApplicationModel statusSource;
private MIVEVO.Logger logger;
public void InitializeImportExport ()
{
	//Initialize file dialogs
	importFileDialog = new OpenFileDialog();
	importFileDialog.DefaultExt = "tsv";
	importFileDialog.FileName = "*.tsv";
	importFileDialog.Filter =
"Tab separated Files (*.tsv)|*.tsv|Colon separated Files (*.csv)|*.csv|" +
"Extendable Markup Language (*.xml)|*.xml|Alle Dateien|*.*";
	importFileDialog.Title = "Import";
	importFileDialog.InitialDirectory = MIVEVO.Helper.Environment.UserDocuments();

	exportFileDialog = new SaveFileDialog();
	exportFileDialog.FileName = "*.tsv";
	exportFileDialog.Filter =
"Tab separated Files (*.tsv)|*.tsv|Colon separated Files (*.csv)|*.csv|" +
"Extendable Markup Language (*.xml)|*.xml|Alle Dateien|*.*";
	exportFileDialog.Title = "Export";
	exportFileDialog.InitialDirectory = MIVEVO.Helper.Environment.UserDocuments();
}
///<summary>User interface logic</summary>
#region Toolbar and Menu events
private void OnImport ()
{
	if (importFileDialog.ShowDialog() == DialogResult.OK)
	{
		string filename = importFileDialog.FileName;
		string extension = new FileInfo(filename).Extension;
		// FileInfo.Extension includes the leading dot and the match is case-sensitive, so ".TSV"
		// or ".txt" leads to no import at all.
		switch (extension)
		{
			case ".csv":
			case ".tsv":
				Import(filename, AbstractDeviceBindingList.ImportFormat.DelimitedText);
				break;
			case ".xml":
				Import(filename, AbstractDeviceBindingList.ImportFormat.XML);
				break;
		}
	}
}
private void Import (string filename, AbstractDeviceBindingList.ImportFormat format)
{
	Stream filestream = File.OpenRead(filename);
	statusSource.DeviceList.Import(filestream, format);
	filestream.Close();
}
private void OnExport ()
{
	if (exportFileDialog.ShowDialog() == DialogResult.OK)
	{
		string filename = exportFileDialog.FileName;
		string extension = new FileInfo(filename).Extension;
		switch (extension)
		{
			case ".tsv":
				Export(filename, AbstractDeviceBindingList.ExportFormat.DelimitedText);
				break;
			case ".csv":
				Export(filename, AbstractDeviceBindingList.ExportFormat.CSV);
				break;
			case ".xml":
				Export(filename, AbstractDeviceBindingList.ExportFormat.XML);
				break;
			// PDF is not offered in the filter, but a typed name ending in .pdf still reaches this
			// case.
			case ".pdf":
				Export(filename, AbstractDeviceBindingList.ExportFormat.PDF);
				break;
		}
	}
}
private void Export (string filename, AbstractDeviceBindingList.ExportFormat format)
{
	Stream filestream = File.Create(filename);
	statusSource.DeviceList.Export(filestream, format);
	filestream.Close();
	// Only Yes opens the exported file with its associated program; No and Cancel both skip it.
	if (MessageBox.Show(MIVEVO.StringPool.GetString("GUI","Export:MessageBoxOpen"),"Excel Export",
		MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question) == DialogResult.Yes)
	{
		using(Process process = new Process())
		{
			// The dialog's FileName is the same path that OnExport passed in as filename.
			process.StartInfo.FileName = exportFileDialog.FileName;
			process.Start();
		}
	}
}
#endregion Toolbar and Menu events
///<summary>Delegate from the main logic class, who holds all code for business logic.</summary>
public MIVEVO.GUI.Model.ApplicationModel StatusSource
{
	get { return statusSource; }
}
//Event handlers from the source object
private void OnSourcePropertyChanged (object sender, PropertyChangedEventArgs e)
{
	// Property names act as commands here; any name not listed is ignored.
	switch (e.PropertyName)
	{
		case "DeviceListSave":
			Save();
			break;
		case "DeviceListSaveAs":
			SaveAs();
			break;
		case "DeviceListLoad":
			OnLoad();
			break;
		case "DeviceListExport":
			OnExport();
			break;
		case "DeviceListImport":
			OnImport();
			break;
		// Whenever the model reports a new DeviceListFileName, that file is read in; LoadFile does
		// nothing if the file doesn't exist.
		case "DeviceListFileName":
			LoadFile();
			break;
		case "DeviceListClear":
			OnClear();
			break;
		case "DeviceListAddManually":
			OnAddManually();
			break;
		case "DeviceListSelectedDelete":
			OnDeleteSelected();
			break;
		case "DeviceListSelectedSetAccessParams":
			OnSetAccessParams();
			break;
		case "DeviceListSelectedStartBrowser":
			OnStartBrowser();
			break;
	}
}
private void OnDeviceListChanged (object sender, ListChangedEventArgs e)
{
	// Every add, remove or item change sets the flag, including changes caused by Clear or Load,
	// which is why those paths reset it afterwards.
	statusSource.DeviceListDirty = true;
}
private void OnDeleteSelected ()
{
	logger.Info("DeviceList:Delete", statusSource.DeviceList.Selection.Count);
	// Each device is published through DeviceListDeletedDevice before it is removed.
	// Removing a device also takes it out of the selection, so a copy of the selection is walked.
	var selection = new System.Collections.Generic.List<AbstractDevice>(statusSource.DeviceList.Selection);
	for (int index = 0; index < selection.Count; index++)
	{
		// Each device is published in turn, so listeners see every one, and only the last stays in
		// the property.
		statusSource.DeviceListDeletedDevice = 
			selection[index];
		statusSource.DeviceList.Remove(
			selection[index]);
	}
}
private void OnClear ()
{
	
	// If the user cancels, or a requested save does not happen, the list is left untouched.
	if (!AskSaveChanges())
	   return;

	logger.Info("DeviceList:New");
	// Every device is announced as deleted before the list is emptied, as OnDeleteSelected does
	// for single devices.
	for (int index = 0; index < statusSource.DeviceList.Count; index++)
	{
		statusSource.DeviceListDeletedDevice =
			statusSource.DeviceList[index];
	}
	statusSource.DeviceList.Clear();
	statusSource.DeviceListFileName = "";
	// Cleared after Clear, because Clear raises ListChanged, which sets the flag again.
	statusSource.DeviceListDirty = false;
}
private void OnSetAccessParams ()
{
	if (statusSource.DeviceList.Selection.Count == 0)
		return;
	// A field keeps the first device's value only while every selected device shares it; with
	// passwords "a", "a", "b" the form opens with an empty password.
	string password = statusSource.DeviceList.Selection[0].Password;
	string community = statusSource.DeviceList.Selection[0].SNMPReadCommunity;
	string community2 = statusSource.DeviceList.Selection[0].SNMPWriteCommunity;
	foreach (MIVEVO.Interfaces.IDevice item in statusSource.DeviceList.Selection)
	{
		if (password != item.Password)
			password = string.Empty;
		if (community != item.SNMPReadCommunity)
			community = string.Empty;
		if (community2 != item.SNMPWriteCommunity)
			community2 = string.Empty;
	}
	MIVEVO.GUI.CommonDialogs.AccessParameterForm accessForm =
		new MIVEVO.GUI.CommonDialogs.AccessParameterForm(password,community,community2);
	if (accessForm.ShowDialog() != DialogResult.OK)
	   return;
	// Each selected device gets all three values the form returns, including fields that were
	// shown empty.
	for (int index = 0; index < statusSource.DeviceList.Selection.Count; index++)
	{
		statusSource.DeviceList.Selection[index].Password =
			accessForm.Password;
		statusSource.DeviceList.Selection[index].SNMPReadCommunity =
			accessForm.SNMPRead;
		statusSource.DeviceList.Selection[index].SNMPWriteCommunity =
			accessForm.SNMPWrite;
	}
}
private void OnStartBrowser ()
{
	// Exactly one device must be selected; with none or several, nothing opens.
	if (statusSource.DeviceList.Selection.Count == 1)
	{
		AbstractDevice device = statusSource.DeviceList.Selection[0];
		if (device.Manager != null)
		{
			Process browser = new Process();
			browser.StartInfo.UseShellExecute = true;
			// A device whose manager is not browsable gets no browser process.
			if (device.Manager is MIVEVO.Interfaces.IDeviceWebBrowsable)
			{
				browser.StartInfo.FileName = 
					((MIVEVO.Interfaces.IDeviceWebBrowsable) device.Manager).GetBrowserURI().ToString();
				browser.Start();
			}
		}
	}
}
private void OnAddManually ()
{
	MIVEVO.GUI.Dialogs.AddDeviceForm addForm = 
		new MIVEVO.GUI.Dialogs.AddDeviceForm();
	// The same form is shown again after each error, until the user cancels or a device is added.
	while (true)
	{
		if (addForm.ShowDialog() != 
		    System.Windows.Forms.DialogResult.OK)
		    break;
		// The MAC text becomes a 64-bit number, and a new device is built from it so Contains can
		// test for an equal entry.
		ulong iMAC = new MIVEVO.Network.MACAddressT(addForm.MAC).ToUInt64();
		AbstractDevice light = new AbstractDevice(iMAC);
		//Add element only if it is not already in the device list
		if (!statusSource.DeviceList.Contains(light))
		{
			try
			{
				logger.Info("DeviceList:AddManually",light.MAC.ToString());
				statusSource.DeviceList.Add(light);
			}
			catch (Exception p)
			{
				addForm.ShowError(p.Message);
				logger.WarnException(p.Message,p);
				// A failed Add shows the error and reopens the form rather than leaving.
				continue;
			}
			// Leaves the loop only after a successful add.
			break;
		}
		else
		{
			addForm.ShowError(MIVEVO.StringPool.GetString("GUI","DeviceList:OnAddDeviceManually:AllreadyInList"));
		}
	}
}
///<summary>The user selected device list file.</summary>
private OpenFileDialog loadFileDialog;
private SaveFileDialog saveFileDialog;
public void InitializeDeviceListFiles ()
{
	// The config folder is created first so both dialogs can open there.
	string configuration_folder = MIVEVO.Helper.Environment.CommonConfigFolder("Config");
	if (!Directory.Exists(configuration_folder))
	{
	   //If directory not exists, please create
	   Directory.CreateDirectory(configuration_folder);
	}

	this.statusSource.PropertyChanged +=
		new PropertyChangedEventHandler(OnApplicationPropertyChanged);

	//Initialize file dialogs
	loadFileDialog = new OpenFileDialog();
	loadFileDialog.DefaultExt = "xmdl";
	loadFileDialog.Filter = "Device list (*.xmdl)|*.xmdl|Alle Dateien|*.*";
	loadFileDialog.Title = "Load Device list";
	loadFileDialog.InitialDirectory = configuration_folder;
	
	saveFileDialog = new SaveFileDialog();
	saveFileDialog.DefaultExt = "xmdl";
	saveFileDialog.Filter = "Device list (*.xmdl)|*.xmdl|Tab separated Files (*.tsv)|*.tsv|PDF (*.pdf)|*.pdf|Alle Dateien|*.*";
	// The process's current directory is put back after the save dialog closes.
	saveFileDialog.RestoreDirectory = true;
	saveFileDialog.Title = "Save Device list";
	saveFileDialog.InitialDirectory = configuration_folder;
}
private void OnApplicationPropertyChanged (object sender, PropertyChangedEventArgs e)
{
	switch (e.PropertyName)
	{
	case "ApplicationCloseing":
		// On Cancel, or a save that did not happen, the application is told to stay open.
		if (!AskSaveChanges())
			statusSource.ApplicationCancelCloseing = true;
		break;
	}
}
/// <summary>
/// Returns true to continue: the list is clean, the user chose No and drops the changes, or chose
/// Yes and the save succeeded. Returns false for Cancel or a save that did not happen.
/// </summary>
private bool AskSaveChanges ()
{
	if(!statusSource.DeviceListDirty) return true;

	//0) Question to user an handling
	DialogResult result =
		MessageBox.Show(MIVEVO.StringPool.GetString("GUI","DeviceList:AskSave"),
		                MIVEVO.StringPool.GetString("GUI","DeviceList:AskSaveTitle"),MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
	if(result == DialogResult.Cancel)
	{
		logger.Info("DeviceList:ApplicationCloseNotSaved",saveFileDialog.FileName);
		return false;
	}
	if(result == DialogResult.Yes)
	    if(!Save()) return false;
	return true;
}
private bool Save ()
{
	//1. Versuche Datei von Disk mit alter Konfiguration aufzurufen
	if(!File.Exists(statusSource.DeviceListFileName)) return SaveAs();
	// Writes through the save dialog's FileName, which LoadFile and SaveAs keep equal to the
	// model's file name.
	Stream file = saveFileDialog.OpenFile();
	statusSource.DeviceList.Save(file);
	file.Close();
	// Only reached after the stream was written and closed.
	statusSource.DeviceListDirty = false;
	logger.Info("DeviceList:Saved",
	          saveFileDialog.FileName);
	return true;
}
private bool SaveAs ()
{
	if(saveFileDialog.ShowDialog() == DialogResult.OK)
	{
		Stream file = saveFileDialog.OpenFile();
		statusSource.DeviceList.Save(file);
		file.Close();
		statusSource.DeviceListFileName = saveFileDialog.FileName;
		statusSource.DeviceListDirty = false;
		logger.Info("DeviceList:Saved",
		          saveFileDialog.FileName);
		return true;
	}
	return false;
}
private void OnLoad ()
{
	if(loadFileDialog.ShowDialog() == DialogResult.OK)
	{
		// Loading happens in two steps: setting the name only triggers the DeviceListFileName
		// notification, and LoadFile then does the reading.
		statusSource.DeviceListFileName = loadFileDialog.FileName;
	}
}
private void LoadFile ()
{
	if (File.Exists(statusSource.DeviceListFileName))
	{
		// Both dialogs point at the loaded file, so a later Save writes back to it and OpenFile
		// below reads it.
		saveFileDialog.FileName = statusSource.DeviceListFileName;
		loadFileDialog.FileName = statusSource.DeviceListFileName;
		Stream file = loadFileDialog.OpenFile();
		statusSource.DeviceList.Load(file);
		file.Close();
		// Set after Load, so any ListChanged raised while loading does not leave the list marked
		// dirty.
		statusSource.DeviceListDirty = false;
		logger.Info("DeviceList:Loaded", statusSource.DeviceListFileName);
	}
}
}
}
