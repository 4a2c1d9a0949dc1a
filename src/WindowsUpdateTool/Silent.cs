/*
 * Performs the same drive enumeration and eligibility test as Check, but flashes each eligible
 * drive with the embedded firmware buffer as soon as it is found. ScanDrives runs inside one try
 * block, so any exception from Init, enumeration or an update returns FAILURE. A TCG_LOCKED drive
 * returns NO_DRIVES_FOUND, possibly after earlier drives were already flashed. IsAdmin checks the
 * built-in Administrator role exactly as Check does.
 */
using System;
using System.Collections.Generic;
using MicronIOLibConverter;
using System.Security.Principal;

namespace WindowsUpdateTool
{
    class Silent
    {
        public static int ScanDrives()
        {
            try
            {
                List<mIDriveReference> updatableDrives = new List<mIDriveReference>();

                mMicronIOLib.Init();

                List<mIDriveReference> drives = new List<mIDriveReference>();

                int numberOfDrives = mMicronIOLib.NumberOfDrives();

                for (int driveIndex = 0; driveIndex < numberOfDrives; driveIndex++)
                {
                    drives.Add(new mIDriveReference(mMicronIOLib.getDriveAt(driveIndex)));
                }

                foreach (mIDriveReference drive in drives)
                {
                    int driveSelection = drive.isNotEligible(Properties.Settings.Default.ProductFamily, Properties.Settings.Default.CustomerID, Properties.Settings.Default.firmwareVersion, false, false, Properties.Settings.Default.TCGdrive);
                    // Any drive flashed before this point stays flashed, and the remaining drives
                    // are skipped.
                    if (driveSelection == (int)Constants.eligibilityCodes.TCG_LOCKED)
                    {
                        return Constants.NO_DRIVES_FOUND;
                    }
                    else if (driveSelection == (int)Constants.eligibilityCodes.ELIGIBLE)
                    {
                        // The firmware download is bracketed by dptSwitch(false) and
                        // dptSwitch(true), and the switch is restored even when the update throws.
                        drive.dptSwitch(false);
                        try
                        {
                            // If this throws, the finally block restores the switch first; the
                            // exception then reaches the outer catch, and the method returns
                            // FAILURE without touching the remaining drives.
                            drive.UpdateFirmwareMode3(Properties.Resources.firmwareBuffer, 6);
                        }
                        finally
                        {
                            drive.dptSwitch(true);
                        }
                        // A drive is counted only after its update returned without throwing.
                        updatableDrives.Add(drive);
                    }
                }

                // Here the count is of drives flashed in this run, so a nonzero result means
                // updates were applied, not merely needed.
                int updatableDrivesCount = updatableDrives.Count;
                updatableDrives.Clear();

                if (updatableDrivesCount == 0)
                {    
                    return Constants.SUCCESS;
                }
                else
                {
                    return Constants.AT_LEAST_ONE_REQUIRES_UPDATE;
                }
            }
            catch (Exception)
            {
                // Every exception type is caught, so callers receive FAILURE with no detail of the
                // cause.
                return Constants.FAILURE;
            }
        }

        public static int DoBootConfiguration(string executablePath)
        {
            return Constants.SUCCESS;
        }

        public static bool IsAdmin()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
