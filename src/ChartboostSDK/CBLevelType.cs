namespace ChartboostSDK
{
	/**
	 * An enum to represnet common level types for an Application
	 */
	public enum CBLevelType
    {
        /// <summary>
        /// Values start at 1, so a default value of 0 names no member.
        /// </summary>
        HIGHEST_LEVEL_REACHED = 1,
        CURRENT_AREA = 2,
        CHARACTER_LEVEL = 3,
        OTHER_SEQUENTIAL = 4,
        OTHER_NONSEQUENTIAL = 5
    };
}
