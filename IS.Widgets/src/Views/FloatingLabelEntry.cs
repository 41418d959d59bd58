using System;
using IS.Widgets.Utilities;
using IS.Widgets.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
namespace IS.Widgets.Views
{
	/// <summary>
	/// fancy version of entry with header
	/// </summary>
	public class FloatingLabelEntry : Entry, IFloatingLabelView, Utilities.IFontElement, ITextEntry, IElementConfiguration<FloatingLabelEntry>
	{
		/// <summary>
		/// The registry is built lazily and kept for the life of the entry, so repeated calls to On
		/// share one registry.
		/// </summary>
		private readonly Lazy<PlatformConfigurationRegistry<FloatingLabelEntry>> _PlatformConfigurationRegistry;

		/// <summary>
		/// The focus color.
		/// </summary>
		public static readonly BindableProperty FocusColorProperty = FloatingLabelView.FocusColorProperty;

		/// <summary>
		/// The readonly disabled text color.
		/// </summary>
		public static readonly BindableProperty DisabledTextColorProperty = FloatingLabelView.DisabledTextColorProperty;

		/// <summary>
		/// The header font size.
		/// </summary>
		[Obsolete("Not used")]
		public static readonly BindableProperty HeaderFontSizeProperty = FloatingLabelView.HeaderFontSizeProperty;

		/// <summary>
		/// The header font attributes.
		/// </summary>
		[Obsolete("Not used")]
		public static readonly BindableProperty HeaderFontAttributesProperty = FloatingLabelView.HeaderFontAttributesProperty;

		/// <summary>
		/// The header font family.
		/// </summary>
		[Obsolete("Not used")]
		public static readonly BindableProperty HeaderFontFamilyProperty = FloatingLabelView.HeaderFontFamilyProperty;

		/// <summary>
		/// The animate header property.
		/// </summary>
		public static readonly BindableProperty AnimateHeaderProperty = FloatingLabelView.AnimateHeaderProperty;

		/// <summary>
		/// The show border property. Make this false to use the control like any other entry.
		/// </summary>
		public static readonly BindableProperty ShowBorderProperty = FloatingLabelView.ShowBorderProperty;

		/// <summary>
		/// The is readonly property indicates if the control is picker or listview  opener (readonly=true) or normal editable entry(false
		/// </summary>
		public static readonly BindableProperty IsReadonlyProperty = FloatingLabelView.IsReadonlyProperty;

		/// <summary>
		/// The show clear button property indicates if the clear button is visible
		/// </summary>
		public static readonly BindableProperty ShowClearButtonProperty = FloatingLabelView.ShowClearButtonProperty;
		/// <summary>
		/// The go text property.
		/// </summary>
		public static readonly BindableProperty GoTextProperty = BindableProperty.Create (nameof (GoText), typeof(string), typeof(FloatingLabelEntry), "Go");

		/// <summary>
		/// The entry focus type property.
		/// </summary>
		public static readonly BindableProperty EntryFocusTypeProperty = BindableProperty.Create (nameof (EntryFocusType), typeof(EntryFocusType), typeof(FloatingLabelEntry), EntryFocusType.SelectAll, BindingMode.TwoWay);

		/// <summary>
		/// The unfocus on IME action property.
		/// </summary>
		public static readonly BindableProperty UnfocusOnImeActionProperty = BindableProperty.Create(nameof(UnfocusOnImeAction), typeof(bool), typeof(FloatingLabelEntry), true, BindingMode.TwoWay);

		/// <summary>
		/// The explicit interface members forward straight to the inherited Entry members, so the
		/// interfaces and the Entry API share one state.
		/// </summary>
		string IFloatingLabelView.Text => Text;

		string ITextEntry.Text {
			get {
				return Text;
			}
			set {
				Text = value;
			}
		}

		Color ITextEntry.TextColor {
			get {
				return TextColor;
			}
			set {
				TextColor = value;
			}
		}

		/// <summary>
		/// Handlers added through ITextEntry are attached to Entry.TextChanged itself. Removing one
		/// through either path detaches it.
		/// </summary>
		event EventHandler<TextChangedEventArgs> ITextEntry.TextChanged {
			add {
				TextChanged += value;
			}

			remove {
				TextChanged -= value;
			}
		}

		Xamarin.Forms.Keyboard ITextEntry.Keyboard {
			get {
				return Keyboard;
			}

			set {
				Keyboard = value;
			}
		}

		/// <summary>
		/// Gets or sets the color of the focus.
		/// </summary>
		/// <value>The color of the focus.</value>
		public Color FocusColor
		{
			get { return (Color)GetValue(FocusColorProperty); }
			set{ SetValue(FocusColorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the disabled text color.
		/// </summary>
		/// <value>The disabled text color.</value>
		public Color DisabledTextColor
		{
			get { return (Color)GetValue(DisabledTextColorProperty); }
			set{ SetValue(DisabledTextColorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the size of the header font.
		/// </summary>
		/// <value>The size of the header font.</value>
		/// <remarks>Not used</remarks>
		[TypeConverter(typeof(FontSizeConverter))]
		[Obsolete("Not used")]
		public double HeaderFontSize
		{
			get { return (double)GetValue(HeaderFontSizeProperty); }
			set { SetValue(HeaderFontSizeProperty, value); }
		}

		/// <summary>
		/// Gets or sets the header font atributes.
		/// </summary>
		/// <value>The header font atributes.</value>
		/// <remarks>Not used</remarks>
		[Obsolete("Not used")]
		public FontAttributes HeaderFontAttributes
		{
			get { return (FontAttributes)GetValue(HeaderFontAttributesProperty); }
			set { SetValue(HeaderFontAttributesProperty, value); }
		}

		/// <summary>
		/// Gets or sets the header font family.
		/// </summary>
		/// <value>The header font family.</value>
		/// <remarks>Not used</remarks>
		[Obsolete("Not used")]
		public string HeaderFontFamily
		{
			get { return (string)GetValue(HeaderFontFamilyProperty); }
			set { SetValue(HeaderFontFamilyProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="FloatingLabelEntry"/> animate header.
		/// </summary>
		/// <value><c>true</c> if animate header; otherwise, <c>false</c>.</value>
		public bool AnimateHeader {
			get { return (bool)GetValue (AnimateHeaderProperty); }
			set { SetValue (AnimateHeaderProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="FloatingLabelEntry"/> show border.
		/// </summary>
		/// <value><c>true</c> if show border; otherwise, <c>false</c>.</value>
		public bool ShowBorder
		{
			get { return (bool)GetValue(ShowBorderProperty); }
			set { SetValue(ShowBorderProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="FloatingLabelEntry"/> readonly.
		/// </summary>
		/// <value><c>true</c> if readonly; otherwise, <c>false</c>.</value>
		public bool IsReadonly
		{
			get { return (bool)GetValue(IsReadonlyProperty); }
			set { SetValue(IsReadonlyProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="FloatingLabelEntry"/> shows a button on its right side that clears the entry field.
		/// </summary>
		/// <value><c>true</c> if show clear button; otherwise, <c>false</c>.</value>
		public bool ShowClearButton
		{
			get { return (bool)GetValue(ShowClearButtonProperty); }
			set { SetValue(ShowClearButtonProperty, value); }
		}

		/// <summary>
		/// Invalidate this instance.
		/// </summary>
		public void Invalidate()
		{
			InvalidateMeasure ();
		}

		/// <summary>
		/// Gets or sets the go text.
		/// </summary>
		/// <value>The go text.</value>
		public string GoText
		{
			get { return (string)GetValue(GoTextProperty); }
			set { SetValue(GoTextProperty, value); }
		}

		/// <summary>
		/// Gets or sets the type of the entry focus.
		/// </summary>
		/// <value>The type of the entry focus.</value>
		public EntryFocusType EntryFocusType
		{
			get { return (EntryFocusType)GetValue(EntryFocusTypeProperty); }
			set { SetValue(EntryFocusTypeProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="FloatingLabelEntry"/> dismiss keyboard on next.
		/// </summary>
		/// <value><c>true</c> if dismiss keyboard on next; otherwise, <c>false</c>.</value>
		public bool UnfocusOnImeAction
		{
			get { return (bool)GetValue(UnfocusOnImeActionProperty); }
			set { SetValue(UnfocusOnImeActionProperty, value); }
		}

		/// <summary>
		/// Completed has been deprecated in favor of ImeActionRequested
		/// </summary>
		/// <value>The completed.</value>
		[Obsolete("Use ImeActionRequested instead.", true)]
		public new event EventHandler Completed;

		/// <summary>
		/// Occurs when ime action was requested by user.
		/// </summary>
		public event EventHandler ImeActionRequested;

		/// <summary>
		/// Invokes the IME action.
		/// </summary>
		/// <returns>The IME action.</returns>
		protected internal void InvokeImeAction()
		{
			// Subscribers are notified before focus is dropped, so a handler can still see the
			// entry focused. Moving focus to another view from the handler may be undone when
			// Unfocus runs right after, because UnfocusOnImeAction defaults to true.
			ImeActionRequested?.Invoke(this, EventArgs.Empty);

			if (UnfocusOnImeAction)
				Unfocus();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FloatingLabelEntry"/> class.
		/// </summary>
		public FloatingLabelEntry()
		{
			// The base Entry read-only flag follows IsReadonly through a one-way binding to this
			// same instance. Setting the base flag directly does not write back to IsReadonly, and
			// a later change to IsReadonly overwrites it.
			SetBinding(IsReadOnlyProperty,
				new Binding(IsReadonlyProperty.PropertyName, BindingMode.OneWay, source: this));
			// The registry is created on the first call to On, not in the constructor. The lambda
			// captures this instance, so every platform configuration belongs to this entry.
			_PlatformConfigurationRegistry = new Lazy<PlatformConfigurationRegistry<FloatingLabelEntry>>(() => new PlatformConfigurationRegistry<FloatingLabelEntry>(this));
		}

		/// <summary>
		/// Raises the property changed event.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		protected override void OnPropertyChanged( string propertyName = null )
		{
			base.OnPropertyChanged( propertyName );
			// The trim runs after the base call, so the untrimmed text has already been reported
			// to listeners before it is replaced.
			if ( propertyName == TextProperty.PropertyName ) {
				var currentText = Text ?? string.Empty;
				// Truncation only runs when MaxLength is positive, so a MaxLength of zero or less
				// leaves the text untrimmed. Null text counts as empty. Example: with MaxLength 5,
				// "abcdefg" is cut to "abcde". Setting TextProperty here raises OnPropertyChanged
				// again, but the second pass finds the text within the limit and stops.
				if ( currentText.Length > MaxLength && MaxLength > 0 )
					SetValue( TextProperty, currentText.Substring( 0, MaxLength ) );
			} 
		}

		/// <summary>
		/// Gets the configuration for the specified platform.
		/// </summary>
		/// <returns>Specific platform configuration</returns>
		/// <typeparam name="T">The 1st type parameter.</typeparam>
		public IPlatformElementConfiguration<T, FloatingLabelEntry> On<T>() where T : IConfigPlatform
		{
			return _PlatformConfigurationRegistry.Value.On<T>();
		}
	}
}
