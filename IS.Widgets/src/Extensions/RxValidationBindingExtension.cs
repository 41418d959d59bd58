using System;
using IS.Widgets.Utilities.Validation;

namespace IS.Widgets.Extensions
{
	/// <summary>
	/// Returns a Binding for a NotifyPropertyChanged that sets the <see cref="ReactiveValidationContext"/>'s <see cref="IValidatable.IsValid"/>
	/// property.
	/// </summary>
	[Obsolete("Removed in favor of Reactive Error Context Extension")]
	public class RxValidationBindingExtension : ReactiveErrorContextBindingExtension
	{
	}
}
