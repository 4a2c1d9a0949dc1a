namespace WindowsUpdateTool
{
    /// <summary>
    /// This interface provides a mechanism to add custom strings to the Windows Update Tool.
    /// </summary>
    public interface IPersonalization
    {
        /// <summary>
        /// Gets the html formatted string for the main page title.
        /// </summary>
        /// <returns>string - formatted html</returns>
        string GetMainTitle();

        /// <summary>
        /// Gets the html formatted string for the main page text.
        /// </summary>
        /// <returns>string - formatted html</returns>
        string GetMainText();

        /// <summary>
        /// Gets the html formatted string for the SLA page title.
        /// </summary>
        /// <returns>string - formatted html</returns>
        string GetSLATitle();

        /// <summary>
        /// Gets the banner.
        /// </summary>
        /// <returns>string - the banner</returns>
        string GetBanner();

        /// <summary>
        /// Gets the html formatted string for the TCG locked drive page.
        /// </summary>
        /// <returns>string - formatted html</returns>
        string GetTCGLockedText();

        /// <summary>
        /// Gets the Customer ID to use in this implementation.
        /// </summary>
        /// <returns>string - customer ID</returns>
        string GetCustomerId();
    }
}
