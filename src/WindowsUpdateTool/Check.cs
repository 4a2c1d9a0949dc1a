/*
 * Reports whether any attached drive needs a firmware update, as an integer status from Constants.
 * CheckStatus initializes the IO library, wraps every drive it enumerates, and tests each one
 * against the product family, customer ID, firmware version and TCG flag held in application
 * settings. Eligible drives are collected and only their count decides the result. IsAdmin
 * separately tests the current Windows identity for the built-in Administrator role.
 */
using System.Collections.Generic;
using MicronIOLibConverter;
using System.Security.Principal;

namespace WindowsUpdateTool
{
    class Check
    {
        public static int CheckStatus()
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
                // The returned code is compared with eligibilityCodes cast to int, so by enum
                // order ELIGIBLE is 0 and TCG_LOCKED is 11.
                int driveSelection = drive.isNotEligible(Properties.Settings.Default.ProductFamily, Properties.Settings.Default.CustomerID, Properties.Settings.Default.firmwareVersion, false, false, Properties.Settings.Default.TCGdrive);
                // A locked drive ends the scan at once, so later drives are never examined and
                // earlier eligible ones are ignored.
                if (driveSelection == (int)Constants.eligibilityCodes.TCG_LOCKED)
                {
                    return Constants.NO_DRIVES_FOUND;
                }
                else if (driveSelection == (int)Constants.eligibilityCodes.ELIGIBLE)
                {
                    // Codes other than ELIGIBLE and TCG_LOCKED fall through, so such drives are
                    // neither counted nor reported.
                    updatableDrives.Add(drive);
                }
            }

            int updatableDrivesCount = updatableDrives.Count;
            updatableDrives.Clear();

            // For example, two eligible drives give AT_LEAST_ONE_REQUIRES_UPDATE (2) and none
            // gives SUCCESS (0).
            if (updatableDrivesCount == 0)
            {
                return Constants.SUCCESS;
            }
            else
            {
                return Constants.AT_LEAST_ONE_REQUIRES_UPDATE;
            }
        }

        public static bool IsAdmin()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
