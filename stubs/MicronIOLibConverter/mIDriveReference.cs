// Stand-in for the maker's drive I/O library: one drive line of the file that MICRON_DRIVES names.
using System;
using System.Text;

namespace MicronIOLibConverter
{
    public class mIDriveReference
    {
        /// <summary>
        /// The values of the program's Constants.eligibilityCodes that this stand-in returns.
        /// </summary>
        enum eligibilityCodes
        {
            ELIGIBLE = 0,
            CUSTOMER_ID_DOES_NOT_MATCH = 4,
            FIRMWARE_IS_CURRENT = 5,
            PRODUCT_DOES_NOT_MATCH = 8,
            TCG_LOCKED = 11
        }

        readonly string[] drive;
        bool dpt = true;

        public mIDriveReference(string[] drive)
        {
            this.drive = drive;
        }

        public int isNotEligible(string productFamily, string customerId, string firmwareVersion, bool unusedFirst, bool unusedSecond, bool tcgDrive)
        {
            string[] model = drive[0].Split(new[] { '-' }, 2);
            if (drive.Length > 2 && drive[2] == "locked")
            {
                return (int)eligibilityCodes.TCG_LOCKED;
            }
            if (model[0] != productFamily)
            {
                return (int)eligibilityCodes.PRODUCT_DOES_NOT_MATCH;
            }
            if (model.Length < 2 || !model[1].StartsWith(customerId))
            {
                return (int)eligibilityCodes.CUSTOMER_ID_DOES_NOT_MATCH;
            }
            if (drive[1] == firmwareVersion)
            {
                return (int)eligibilityCodes.FIRMWARE_IS_CURRENT;
            }
            return (int)eligibilityCodes.ELIGIBLE;
        }

        public void dptSwitch(bool on)
        {
            dpt = on;
        }

        public void UpdateFirmwareMode3(byte[] image, int mode)
        {
            if (dpt || image.Length == 0)
            {
                throw new InvalidOperationException("The drive refuses the download.");
            }
            drive[1] = Encoding.ASCII.GetString(image).Trim();
            mMicronIOLib.Save();
        }
    }
}
