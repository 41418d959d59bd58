/*
 * Abstract attribute whose subclasses each supply a Validator; several may be placed on one
 * property or class.
 */
using System;

namespace IS.AppBases.Validation
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
    public abstract class ValidatorAttribute : Attribute
    {
        internal abstract Validator Validator { get; }
    }
}
