/*
 * An error message paired with its exception, which can be set after creation.
 */
using System;

namespace IS.ErrorHandling.Interfaces
{
	public interface IErrorHolder
	{
		string ErrorMessage { get; }
		Exception CaughtException { get; set; }
	}
}
