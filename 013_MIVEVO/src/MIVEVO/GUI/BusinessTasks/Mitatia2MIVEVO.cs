/*
 * Migrates files from a legacy folder layout under the common application data folder into the
 * locations given by MIVEVO.Helper.Environment. MoveFiles copies a license file and the top-level
 * files of the config, firmware and three device-config folders. Subfolders are not descended
 * into, which is why the device folders are listed one by one. Each migrated source is renamed
 * with an .old suffix, so later runs skip it and only copy files added since. Every exception is
 * swallowed, so a failed migration never reaches the caller.
 */
using System;
using System.IO;

namespace MIVEVO.GUI.BusinessTasks
{
    public class Mitatia2MIVEVO
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void MoveFiles()
        {
            CheckCopy(LegacyEnvironment.CommonConfigFolder("license.txt"),
                MIVEVO.Helper.Environment.CommonConfigFolder("license.txt"));

            CheckDir(LegacyEnvironment.ConfigFolder, MIVEVO.Helper.Environment.ConfigFolder);
            CheckDir(LegacyEnvironment.FirmwareFolder, MIVEVO.Helper.Environment.FirmwareFolder);
            CheckDir(LegacyEnvironment.DeviceConfigFolder + "\\ISABEL1000",
                MIVEVO.Helper.Environment.DeviceConfigFolder + "\\ISABEL1000");
            CheckDir(LegacyEnvironment.DeviceConfigFolder + "\\ISABEL1000plus",
                MIVEVO.Helper.Environment.DeviceConfigFolder + "\\ISABEL1000plus");
            CheckDir(LegacyEnvironment.DeviceConfigFolder + "\\ISABEL1000web",
                MIVEVO.Helper.Environment.DeviceConfigFolder + "\\ISABEL1000web");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckCopy(string sourceFile, string destFile)
        {
            // Copy comes before rename. If the copy fails, the source keeps its name and is
            // retried on the next run. If the rename fails after a successful copy, the next run
            // copies the file again and overwrites the destination.
            try
            {
                // Renamed files from an earlier run are listed by CheckDir too, and this check
                // keeps them from being copied across.
                if (sourceFile.EndsWith(".old")) return;
                if (!File.Exists(sourceFile)) return;

                File.Copy(sourceFile, destFile, true);
                File.Move(sourceFile, sourceFile + ".old");
            }
            catch (Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckDir(string sourceDir, string destDir)
        {
            try
            {
                // A failure here, for example in GetFiles, abandons the rest of this folder.
                // CheckCopy catches its own errors, so one bad file does not stop the others.
                if (!Directory.Exists(sourceDir)) return;
                if (!Directory.Exists(destDir))
                {
                    Directory.CreateDirectory(destDir);
                }

                String[] files = Directory.GetFiles(sourceDir);
                foreach (string file in files)
                {
                    CheckCopy(file, Path.Combine(destDir, (new FileInfo(file).Name)));
                }
            }
            catch (Exception)
            {
            }
        }

        class LegacyEnvironment
        {
            public static string Manufacturer
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return "MITATIA GmbH"; }
            }

            public static string ProductName
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return "ISIMan"; }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static string CommonConfigFolder(string dir)
            {
                // With dir "Firmware", the result is the common application data path followed by
                // \Manufacturer\ProductName\Firmware, using those two property values. A null dir
                // returns the product folder itself. Separators are fixed backslashes.
                string retVal = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
                    string.Format("\\{0}\\{1}", Manufacturer, ProductName);
                if (dir != null) retVal += "\\" + dir;

                return retVal;
            }

            public static string FirmwareFolder
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return CommonConfigFolder("Firmware"); }
            }

            public static string DeviceConfigFolder
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return CommonConfigFolder("DeviceConfig"); }
            }

            public static string ConfigFolder
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get { return CommonConfigFolder("Config"); }
            }
        }
    }
}
