/*
 * Extension methods on strings, sequences and any type, each with an empty body, so calling one
 * does nothing.
 */
using System.Collections;

namespace BrasaNo.Common.Resharper
{
	public static class ResharperPostfixes
	{
		public static void isNullOrEmpty(this string source)
		{ }

		public static void isNullOrWhiteSpace(this string source)
		{ }

		public static void anyif(this IEnumerable source)
		{ }

		public static void isIf<T>(this T source)
		{ }

		public static void As<T>(this T source)
		{ }
	}
}
