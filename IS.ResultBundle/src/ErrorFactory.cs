/*
 * Builds error holders carrying an error code, class name, message and the caller's member name;
 * one overload also attaches a caught exception.
 */
using System;
using System.Runtime.CompilerServices;
using IS.ErrorHandling;
using IS.ErrorHandling.Interfaces;

namespace IS.ResultBundle
{
    public static class ErrorFactory
    {

        public static IErrorHolder CreateErrorHolder(ErrorCode errorCode, string className, string errorMessage, [CallerMemberName] string functionName = "")
        {
            return new ErrorHolder(errorCode, className, functionName, errorMessage);
        }

        public static IErrorHolder CreateErrorHolder(ErrorCode errorCode, string className, string errorMessage, Exception exception, [CallerMemberName] string functionName = "")
        {
            // Passing functionName on explicitly keeps the original caller's name; left out, the
            // compiler would supply this method's own name instead.
            var errorHolder = CreateErrorHolder(errorCode, className, errorMessage, functionName);
            errorHolder.CaughtException = exception;
            return errorHolder;
        }
    }
}
