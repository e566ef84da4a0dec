using System;
using System.ComponentModel;
using System.Threading;
using MIVEVO.Device;

namespace MIVEVO.GUI
{
    /// <summary>
    /// The upload of one device: its manager sends the depot's firmware, then the device is awaited
    /// until it answers again; a failure marks it as error so that it can be retried.
    /// </summary>
    internal partial class FirmwareUpload
    {
        /// <summary>How long a device may take to go down and come back after the update.</summary>
        public int RebootTimeout { get; set; } = 180000;

        private void StartUpload(AbstractDevice device)
        {
            threadPool.QueueWorkItem(new Action<AbstractDevice>(Upload), device);
        }

        private void RetryUpload(AbstractDevice device)
        {
            device.Progress = 0;
            device.Status = AbstractDevice.StatusValues.empty.ToString();
            device.Message = string.Empty;
            StartUpload(device);
            startButton.Enabled = false;
            stopButton.Enabled = true;
        }

        private void Upload(AbstractDevice device)
        {
            try
            {
                var manager = device.Manager;
                if (manager == null)
                {
                    throw new TranslatableException("NotImplemented", "Upload firmware");
                }
                Exception error = null;
                EventHandler<AsyncCompletedEventArgs> completed = (s, e) => error = e.Error;
                manager.onComplete += completed;
                try
                {
                    manager.UploadFirmware(mainForm.AppStatus.FirmwareDepot);
                }
                finally
                {
                    manager.onComplete -= completed;
                }
                if (error != null)
                {
                    throw error;
                }
                WaitForDeviceBecomeUp(device, RebootTimeout);
                device.Status = AbstractDevice.StatusValues.okay.ToString();
            }
            catch (ThreadAbortException)
            {
                device.Status = AbstractDevice.StatusValues.error.ToString();
                device.Message = StringPool.GetString("Log", "Upload:Canceled");
            }
            catch (Exception ex)
            {
                device.Status = AbstractDevice.StatusValues.error.ToString();
                device.Message = ex.Message;
                guiLogger.Error("{0}: {1}", device.IP, ex.Message);
            }
        }
    }
}
