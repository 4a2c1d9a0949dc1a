/*
 * Delegate with the standard sender and EventArgs event-handler signature, carrying no extra data.
 */
using System;

namespace SSDFirmwareUpdate
{
    public delegate void AcceptedLicenseHandler(object sender, EventArgs e);
}
