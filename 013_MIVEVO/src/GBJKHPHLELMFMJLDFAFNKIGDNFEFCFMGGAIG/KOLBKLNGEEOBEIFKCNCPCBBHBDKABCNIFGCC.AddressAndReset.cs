/*
 * Holds three device-list commands for the selection in myModel: the two address commands and
 * reset. Each one checks the selection, gets input or a confirmation on the UI thread, and then
 * queues one work item per selected device on _oSmartThreadPool. The method then returns at once
 * while the device calls run on pool threads. Devices with no Manager are passed over.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace GBJKHPHLELMFMJLDFAFNKIGDNFEFCFMGGAIG
{
    /// <summary>
    /// The address and reset commands: each asks, then runs the selected devices' managers on the
    /// pool like the parameter commands.
    /// </summary>
    partial class KOLBKLNGEEOBEIFKCNCPCBBHBDKABCNIFGCC
    {
        /// <summary>
        /// One device ("Set IP, Subnet, Gateway"): the dialog's address, mask and gateway. Several
        /// (the bulk "Set DHCP, Subnet, Gateway"): the dialog's mask and gateway for each, each
        /// keeping its own address.
        /// </summary>
        void DeviceListSelectedSetIP()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;
            // The dialog is prefilled from the first selected device only.
            var device = myModel.DeviceList.Selection[0];
            bool single = myModel.DeviceList.Selection.Count == 1;
            // With one device, a missing manager cancels the command before any dialog. With
            // several, such devices are only skipped in the loop.
            if (single && device.Manager == null) return;
            using (var dialog = new MIVEVO.GUI.MultiIPAddressDialog())
            {
                dialog.IPAddress = device.IP;
                dialog.SubnetMask = device.SubnetMask;
                dialog.Gateway = device.Gateway;
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // The dialog values are read once, so every queued item gets the same mask and
                // gateway.
                IPAddress ip = dialog.IPAddress, mask = dialog.SubnetMask, gateway = dialog.Gateway;
                foreach (MIVEVO.Device.AbstractDevice each in myModel.DeviceList.Selection)
                {
                    var manager = each.Manager;
                    IPAddress address = single ? ip : each.IP;
                    if (manager != null)
                    {
                        // address is a local of this iteration, so each queued lambda keeps its
                        // own value rather than the last one.
                        _oSmartThreadPool.QueueWorkItem(new Amib.Threading.Action(() => manager.SetIP(address, mask, gateway, false)));
                    }
                }
            }
        }

        /// <summary>
        /// Gives the selected devices consecutive addresses, in selection order, from the dialog's
        /// starting address. The dialog is told the count through IPCount.
        /// </summary>
        void DeviceListSelecteSetBulkIP()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;
            using (var dialog = new MIVEVO.GUI.MultiIPAddressDialog())
            {
                dialog.MultiIPMode = true;
                dialog.IPAddress = myModel.DeviceList.Selection[0].IP;
                dialog.SubnetMask = myModel.DeviceList.Selection[0].SubnetMask;
                dialog.Gateway = myModel.DeviceList.Selection[0].Gateway;
                dialog.IPCount = myModel.DeviceList.Selection.Count;
                if (dialog.ShowDialog() != DialogResult.OK) return;
                IPAddress ip = dialog.IPAddress, mask = dialog.SubnetMask, gateway = dialog.Gateway;
                foreach (MIVEVO.Device.AbstractDevice device in myModel.DeviceList.Selection)
                {
                    var manager = device.Manager;
                    // The current address is captured before the increment. Starting from A with
                    // three devices gives A, A+1 and A+2.
                    var address = ip;
                    // The address advances even for a device without a manager, so that device's
                    // address is left unused rather than given to the next one.
                    ip = MIVEVO.Network.IPAddressExtensions.Add(ip, 1);
                    if (manager != null)
                    {
                        _oSmartThreadPool.QueueWorkItem(new Amib.Threading.Action(() => manager.SetIP(address, mask, gateway, false)));
                    }
                }
            }
        }

        void DeviceListSelectedReset()
        {
            if (myModel.DeviceList.Selection.Count == 0) return;
            // Any answer other than Yes cancels, and nothing is logged.
            if (MessageBox.Show(MIVEVO.StringPool.FormatRegion("GUI", "DeviceList:AskReset", myModel.DeviceList.Selection.Count),
                MIVEVO.StringPool.GetString("GUI", "DeviceList:AskResetTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            myLogger.Info("DeviceList:Reset", myModel.DeviceList.Selection.Count);
            foreach (MIVEVO.Device.AbstractDevice device in myModel.DeviceList.Selection)
            {
                if (device.Manager != null)
                {
                    // The method group binds to the Manager instance current at queue time.
                    _oSmartThreadPool.QueueWorkItem(new Amib.Threading.Action(device.Manager.Reset));
                }
            }
        }
    }
}
