/*
 * Shared status codes, registry and boot strings, a model-number pattern and the eligibility
 * enumeration. SUCCESS and BCD_SUCCESS are both 0. All fields are public static but neither const
 * nor readonly, so any code can reassign them.
 */
namespace WindowsUpdateTool
{
    class Constants
    {
        public static int SUCCESS = 0;
        public static int FAILURE = 1;
        public static int AT_LEAST_ONE_REQUIRES_UPDATE = 2;
        public static int NO_DRIVES_FOUND = 3;
        public static int INSUFFICIENT_PRIVILEGES = 4;

        public static int BCD_SUCCESS = 0;

        public static int WRONG_OS_VERSION = 5;

        public static string subKeyBase = "SOFTWARE";
        public static string subKeyMicron = "Micron";
        /// <summary>
        /// Static initializers run in textual order, so both parts must be declared above this
        /// line; the result is SOFTWARE\Micron.
        /// </summary>
        public static string MicronBaseKey = subKeyBase + @"\" + subKeyMicron;
        public static string MicronBaseKeyCreatedBy = "CreatedByRealWindowsUpdateTool";
        /// <summary>
        /// Windows runs the values under this key once at the next logon.
        /// </summary>
        public static string RunOnceBaseKey = @"Software\Microsoft\Windows\CurrentVersion\RunOnce";
        public static string RunOnceValue = "CleanUpRealWindowsUpdateTool";
        public static string realSSDKey = "realSSD Firmware Update";

        public static string bcdDescription = realSSDKey;

        /// <summary>
        /// The prefix family, a dash and a vendor part come first, then a two- or three-digit
        /// capacity and M; for example M4-CT128M4SSD2 matches.
        /// </summary>
        public static string modelNumberRegEx = @"(C400|M4|DP)-(MTFDDA|CT)(\w)?\d{2,3}M4?(AM|(SS(\w)\d))";

        /// <summary>
        /// The order of the members fixes their integer values, which are matched against codes
        /// from isNotEligible, so reordering changes every comparison.
        /// </summary>
        public enum eligibilityCodes
        {
            ELIGIBLE
            , IN_ELIGIBLE
            , ATA_SECURITY_ENABLED
            , CANNOT_UPDATE_SKIP_MSG
            , CUSTOMER_ID_DOES_NOT_MATCH
            , FIRMWARE_IS_CURRENT
            , FIRMWARE_UPDATE
            , NOT_MICRON_PRODUCT
            , PRODUCT_DOES_NOT_MATCH
            , TCG_AND_STANDARD_FIRMWARE_MISMATCH
            , TCG_FIRMWARE_UPDATE
            , TCG_LOCKED
        };
    }
}
