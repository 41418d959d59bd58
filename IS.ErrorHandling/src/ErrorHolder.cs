/*
 * Describes one error with a fixed code, location and message, plus a settable detail message,
 * caught exception and nested holder for chaining.
 */
using System;
using IS.ErrorHandling.Interfaces;

namespace IS.ErrorHandling
{
	public class ErrorHolder : IErrorHolder
	{
		/// <summary>
		/// The default holder has code 0 and empty strings, which CompositeErrorMessage reports as
		/// empty.
		/// </summary>
		public ErrorHolder() : this(0, string.Empty, string.Empty, string.Empty) { }

        public ErrorHolder(ErrorCode errorCode, string className, string functionName, string errorMessage)
		{
			ErrorCode = errorCode;
			ClassName = className;
			FunctionName = functionName;
			ErrorMessage = errorMessage;
		}

		public ErrorCode ErrorCode { get; }
		public string ClassName { get; }
		public string FunctionName { get; }
		public string ErrorMessage { get; }
		public string DetailErrorMessage { get; set; }
		public Exception CaughtException { get; set; }
		public IErrorHolder InnerError { get; set; }

		public string CompositeErrorMessage
		{
			get
			{
				// Only code 0 together with an empty message counts as empty; code 0 with message
				// "x" still gets the full format.
				if (ErrorCode == 0 && ErrorMessage.Length == 0) return "Empty Error Message";
				return $"{ClassName}.{FunctionName} Failed with error {ErrorCode} : {ErrorMessage}";
			}
		}
	}
}
