namespace ChartboostSDK
{
	/**
	 * An enum to represent various types of CBClick Errors
	 */
    public enum CBClickError
    {
        /// <summary>
        /// Members take values 0 to 3 in this order, so reordering changes them.
        /// </summary>
        UriInvalid,            //! Unable to process the click request.
        UriUnrecognized,       //! Unable to find a handler for the click.
        AgeGateFailure,        //! An age gate failed for the user.
        Internal               //! An error was encountered during processing.
    };
}
