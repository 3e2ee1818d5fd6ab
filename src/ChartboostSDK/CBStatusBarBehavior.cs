namespace ChartboostSDK
{
	/**
	 * An enum to represent the behavior of the StatusBar on Mobile Devices
	 */
	public enum CBStatusBarBehavior {
		/// <summary>
		/// Ignore is 0, so an unset field of this type means Ignore.
		/// </summary>
		Ignore,  // Ignore status bar and navigation bar when in full screen mode
		RespectButtons,    // Move views clear of navigation bar buttons (back, home, etc) when in full screen mode
		Respect  //respect both the status and navigation bars when in full screen mode
	};
}
