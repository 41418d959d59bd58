using IS.Protobuf;
using System.Collections.Generic;
using System.Linq;

namespace BrasaNo.Common.Extensions
{
    public static class ListExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> enumeration, System.Action<T> action)
        {
            foreach (T item in enumeration)
            {
                action(item);
            }
        }

        public static IEnumerable<TSource> OrEmpty<TSource>(
            this IEnumerable<TSource> collection)
        {
            return collection ?? Enumerable.Empty<TSource>();
        }

#if !NET6_0_OR_GREATER
        // From .NET 6 on, System.Linq's DistinctBy does the same, and two would be ambiguous.
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(
            this IEnumerable<TSource> collection, System.Func<TSource, TKey> keySelector)
        {
            // Deferred: nothing runs until enumerated, and each enumeration starts with an empty
            // key set. The first item per key is kept, in source order.
            HashSet<TKey> seenKeys = new HashSet<TKey>();

            foreach (TSource item in collection)
            {
                if (seenKeys.Add(keySelector(item)))
                {
                    yield return item;
                }
            }
        }
#endif

        public static T IndexOrDefault<T>(this IList<T> collection, int index)
        {
            // Out-of-range or negative indices return default, e.g. null or 0.
            T result = default;

            if (index >= 0 && index < collection.Count)
            {
                result = collection[index];
            }

            return result;
        }

        public static void Swap<T>(this IList<T> collection, int indexA, int indexB)
        {
            // Any out-of-range index makes this a silent no-op rather than throwing.
            if (indexA < 0 || indexA >= collection.Count || indexB < 0 || indexB >= collection.Count)
            {
                return;
            }

            T temp = collection[indexA];
            collection[indexA] = collection[indexB];
            collection[indexB] = temp;
        }

        public static string GetChannelNumber(this IEnumerable<Gen2TvRemoteButtonCodes> codes)
        {
            // The digit buttons run from Zero in order, so each digit is the code minus Zero.
            return string.Concat(codes.Select(i => i - Gen2TvRemoteButtonCodes.Zero));
        }

        public static ByteString ToByteString(this IEnumerable<byte> bytes)
        {
            // ToArray enumerates the whole sequence once before copying.
            return ByteString.CopyFrom(bytes.ToArray());
        }
    }
}
