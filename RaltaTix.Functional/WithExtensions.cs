using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace RaltaTix.Functional
{
    /// <summary>
    /// Copies an immutable object with one value changed at the end of a property path such as
    /// i => i.SearchState.Tracker.CurrentPage. Each object on the path is rebuilt through its public
    /// constructor, whose parameters are matched to properties by name (case-insensitive); the other
    /// parameters take the current property values.
    /// </summary>
    public static class WithExtensions
    {
        static readonly ConcurrentDictionary<Type, ConstructorInfo> _Constructors = new ConcurrentDictionary<Type, ConstructorInfo>();

        public static T With<T, P>(this T obj, Expression<Func<T, P>> path, P value) => (T)With(obj, GetPath(path), 0, value);

        // An optional property set from a plain value, also where the value's type is an interface.
        public static T With<T, P>(this T obj, Expression<Func<T, Option<P>>> path, P value) => obj.With<T, Option<P>>(path, value);

        public static T With<T, P>(this T obj, Expression<Func<T, P>> path, Func<T, P> valueFromCurrent) => obj.With(path, valueFromCurrent(obj));

        public static T With<T, P>(this T obj, Expression<Func<T, P>> path) => obj.With(path, default(P));

        static object With(object obj, IReadOnlyList<string> path, int index, object value)
        {
            var type = obj.GetType();
            if (index < path.Count - 1)
            {
                value = With(GetProperty(type, path[index]).GetValue(obj), path, index + 1, value);
            }
            var constructor = _Constructors.GetOrAdd(type, i => i.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First());
            var arguments = constructor.GetParameters()
                .Select(parameter => string.Equals(parameter.Name, path[index], StringComparison.OrdinalIgnoreCase)
                    ? value
                    : GetProperty(type, parameter.Name).GetValue(obj))
                .ToArray();
            return constructor.Invoke(arguments);
        }

        static PropertyInfo GetProperty(Type type, string name) =>
            type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
            ?? throw new InvalidOperationException($"{type.Name} has no property for the constructor parameter {name}");

        static IReadOnlyList<string> GetPath(LambdaExpression path)
        {
            var names = new List<string>();
            var expression = path.Body;
            while (expression is MemberExpression member)
            {
                names.Insert(0, member.Member.Name);
                expression = member.Expression;
            }
            if (!(expression is ParameterExpression) || names.Count == 0)
            {
                throw new ArgumentException("The path must be a chain of properties of the lambda parameter: " + path, nameof(path));
            }
            return names;
        }
    }
}
