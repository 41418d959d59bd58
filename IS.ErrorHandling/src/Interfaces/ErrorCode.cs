namespace IS.ErrorHandling.Interfaces
{
	/// <summary>
	/// Codes from ExceptionErrorStart to ExceptionErrorEnd mark errors that carry a caught exception.
	/// </summary>
	public enum ErrorCode
	{
		UnkownError = 1,
		ServiceInvocationFailure,
		ValueCannotBeNull,
		AttributeNullOrEmpty,
		NoDataAvailable,
		AlertFailure,
		SpeechRecognizerError,
		ExceptionErrorStart = 1000,
		ExceptionErrorEnd = 1999
	}
}
