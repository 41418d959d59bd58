/*
 * Equality comparer that treats methods as matching when their parameter types agree in order and
 * the source return type is assignable to the target's.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IS.Widgets.Utilities
{
    public class MethodComparer : IEqualityComparer<MethodInfo>
    {
        public bool Equals(MethodInfo source, MethodInfo target)
        {
            return target.ReturnType.GetTypeInfo().IsAssignableFrom(source.ReturnType.GetTypeInfo())
                && GetParameters(source).SequenceEqual(GetParameters(target));
        }

        /// <summary>
        /// Hashes only parameter types, since return types match by assignability rather than
        /// identity; for example, two methods taking (int, string) hash alike whatever they return.
        /// </summary>
        public int GetHashCode(MethodInfo obj)
        {
            unchecked
            {
                int hash = 17;
                foreach (var type in GetParameters(obj))
                    hash = hash * 31 + type.GetHashCode();
                return hash;
            }
        }

        IEnumerable<System.Type> GetParameters(MethodInfo method)
        {
            return method.GetParameters().Select(p => p.ParameterType);
        }
    }
}
