using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Text.RegularExpressions;

namespace RaltaTix.Functional
{
    /// <summary>
    /// Includes the transformers over observables of Result and Option, whose functions work on
    /// the inner value.
    /// </summary>
    public static class GenExt
    {
        public static IObservable<Result<U>> MapT<T, U>(this IObservable<Result<T>> source, Func<T, U> map) =>
            source.Select(result => result.Match(value => new Result<U>(map(value)), e => new Result<U>(e)));

        public static IObservable<Result<U>> BindT<T, U>(this IObservable<Result<T>> source, Func<T, Result<U>> bind) =>
            source.Select(result => result.Match(bind, e => new Result<U>(e)));

        public static IObservable<T> IfErrorT<T>(this IObservable<Result<T>> source, Func<Exception, T> fail) =>
            source.Select(result => result.Match(value => value, fail));

        public static IObservable<T> IfErrorT<T>(this IObservable<Result<T>> source, Func<T> fail) => source.IfErrorT(e => fail());

        /// <summary>
        /// Drops failed results, so a failure alone completes empty.
        /// </summary>
        public static IObservable<T> EmptyIfErrorT<T>(this IObservable<Result<T>> source) =>
            source.SelectMany(result => result.Match(Observable.Return, e => Observable.Empty<T>()));

        public static IObservable<Option<U>> MapT<T, U>(this IObservable<Option<T>> source, Func<T, U> map) =>
            source.Select(option => option.Map(map));

        public static IObservable<T> IfNoneT<T>(this IObservable<Option<T>> source, Func<T> none) =>
            source.Select(option => option.TryGetValue(out var value) ? value : none());

        /// <summary>
        /// As IfNoneT, but the value for None may be null.
        /// </summary>
        public static IObservable<T> IfNoneUnsafeT<T>(this IObservable<Option<T>> source, Func<T> none) => source.IfNoneT(none);

        public static Lst<T> Freeze<T>(this IEnumerable<T> items) => Lst<T>.Empty.AddRange(items);

        /// <summary>
        /// The reverse of string.Format: "SettingsPage".Unformat("{0}Page") gives ["Settings"].
        /// A string that does not fit the format gives an empty list.
        /// </summary>
        public static Lst<string> Unformat(this string value, string format)
        {
            var pattern = "^" + Regex.Replace(Regex.Escape(format), @"\\\{\d+}", "(.*?)") + "$";
            var match = Regex.Match(value, pattern, RegexOptions.Singleline);
            return match.Success ? match.Groups.Cast<Group>().Skip(1).Select(i => i.Value).Freeze() : Lst<string>.Empty;
        }
    }
}
