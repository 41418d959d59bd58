/*
 * Attribute attaching a name to a parameter or generic parameter, given at construction and
 * settable afterward.
 */
using System;

namespace IS.Widgets.Utilities
{
    [AttributeUsage(AttributeTargets.GenericParameter | AttributeTargets.Parameter)]
    public sealed class ParameterAttribute : Attribute
    {
        public ParameterAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
