using System.Collections.Generic;

namespace BelveNo.Helpers
{
    internal static class CollectionEx
    {
        /// <summary>
        /// The value under key, or default when the key is null or missing.
        /// </summary>
        public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            return key != null && dictionary.TryGetValue(key, out var value) ? value : default;
        }
    }
}
