/*
 * Asynchronously saves and reads string values by key, singly or in batches, and clears one or all
 * keys. TryGetValue returns a success flag together with the value.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IS.Essentials
{
    public interface ISecureStorage
    {
        Task SaveValue(string key, string value);
        Task SaveValues(IDictionary<string, string> values);

        Task<string> GetValue(string key);
        Task<IDictionary<string, string>> GetValues(IEnumerable<string> keys);

        bool ClearValue(string key);
        void ClearAllValues();

        Task<(bool Success, string Value)> TryGetValue(string key);
    }
}
