/*
 * Plain data holder for one config file, its device type and active flag.
 */
using MIVEVO.Interfaces;
using System.IO;

namespace MIVEVO.Config
{
    public class ConfigInfo : IConfigInfo
    {
        public bool isActiv { get; set; }
        public FileInfo File { get; set; }

        public string DeviceType { get; set; }
    }
}
