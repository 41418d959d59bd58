/*
 * A table cell that shows a title, a detail line and a check image, and acts as one option of a
 * single-choice list inside a TableView. Bindable properties carry its look, and their change
 * handlers pass new values on to the cell's own members such as Light, Dark and ImageTintColor.
 * SelectedItem and CheckImageIsVisible keep each other in step: a selected item found in
 * ItemsSource shows the check, and hiding the check from outside clears the selection. OnTap walks
 * every section of the parent table, clears SelectedItem on each cell of this type, then gives the
 * tapped cell the first ItemsSource element, so after a tap only that cell holds a selection.
 */
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Cells
{
    public partial class CheckmarkViewCellV3 : ViewCell
    {

        /// <summary>
        /// Untyped entry point for Light, so XAML can pass either a color string or a Color value.
        /// The getter returns Light as it is; the setter accepts only those two types, so null or
        /// any other type leaves Light unchanged.
        /// </summary>
        public object CheckmarkLightColor
        {
            get
            {
                return Light;
            }
            set
            {
                // A string such as "#FF0000" or "Red" is parsed in the invariant culture by
                // ColorTypeConverter, whose result comes back as object and must be cast to Color.
                if (value is string stringValue)
                {
                    Light = (Color)new ColorTypeConverter().ConvertFromInvariantString((string)value);
                }
                // Checked apart from the string case; a value can match only one of the two
                // patterns, so at most one assignment runs.
                if (value is Color colorValue)
                {
                    Light = (Color)colorValue;
                }
            }
        }

        /// <summary>
        /// Same string-or-Color entry point as CheckmarkLightColor, but reading and writing Dark.
        /// </summary>
        public object CheckmarkDarkColor
        {
            get
            {
                return Dark;
            }
            set
            {
                if (value is string stringValue)
                {
                    Dark = (Color)new ColorTypeConverter().ConvertFromInvariantString((string)value);
                }
                if (value is Color colorValue)
                {
                    Dark = (Color)colorValue;
                }
            }
        }

        /// <summary>
        /// Tint of the check image; OnControlColorChanged copies each new Color into
        /// ImageTintColor.
        /// </summary>
        public static readonly BindableProperty CheckColorProperty = BindableProperty.Create(propertyName: nameof(CheckColor),
                                                                                             returnType: typeof(Color),
                                                                                             defaultValue: Color.Black,
                                                                                             defaultBindingMode: BindingMode.OneWay,
                                                                                             declaringType: typeof(CheckmarkViewCellV3),
                                                                                             propertyChanged: OnControlColorChanged);

        /// <summary>
        /// Typed counterpart of CheckmarkLightColor: OnLightColorChanged writes the new Color into
        /// the same Light member, so whichever of LightColor and CheckmarkLightColor was set last
        /// decides Light. Defaults to black.
        /// </summary>
        public static readonly BindableProperty LightColorProperty = BindableProperty.Create(propertyName: nameof(LightColor),
                                                                                             returnType: typeof(Color),
                                                                                             defaultValue: Color.Black,
                                                                                             defaultBindingMode: BindingMode.OneWay,
                                                                                             declaringType: typeof(CheckmarkViewCellV3),
                                                                                             propertyChanged: OnLightColorChanged);

        /// <summary>
        /// Typed counterpart of CheckmarkDarkColor, feeding Dark through OnDarkColorChanged;
        /// defaults to white, the reverse of LightColor's black.
        /// </summary>
        public static readonly BindableProperty DarkColorProperty = BindableProperty.Create(propertyName: nameof(DarkColor),
                                                                                            returnType: typeof(Color),
                                                                                            defaultValue: Color.White,
                                                                                            defaultBindingMode: BindingMode.OneWay,
                                                                                            declaringType: typeof(CheckmarkViewCellV3),
                                                                                            propertyChanged: OnDarkColorChanged);

        /// <summary>
        /// Has no change handler, so setting it only stores the color for whatever binds to this
        /// property.
        /// </summary>
        public static readonly BindableProperty SelectionBackgroundColorProperty = BindableProperty.Create(propertyName: nameof(SelectionBackgroundColor),
                                                                                                returnType: typeof(Color),
                                                                                                defaultValue: default(Color),
                                                                                                defaultBindingMode: BindingMode.OneWay,
                                                                                                declaringType: typeof(CheckmarkViewCellV3));

        /// <summary>
        /// Holds an arbitrary object; it gives no default value and has no change handler.
        /// </summary>
        public static readonly BindableProperty ObjectProperty = BindableProperty.Create(propertyName: nameof(Object),
                                                                                         returnType: typeof(Object),
                                                                                         defaultBindingMode: BindingMode.OneWay,
                                                                                         declaringType: typeof(CheckmarkViewCellV3));

        /// <summary>
        /// Starts true, so a new cell shows its check until a SelectedItem change recomputes it. An
        /// outside switch to false clears SelectedItem through OnCheckImageIsVisibleChanged, so
        /// visibility and selection stay consistent in both directions.
        /// </summary>
        public static readonly BindableProperty CheckImageIsVisibleProperty = BindableProperty.Create(propertyName: nameof(CheckImageIsVisible),
                                                                                              returnType: typeof(bool),
                                                                                              defaultValue: true,
                                                                                              defaultBindingMode: BindingMode.OneWay,
                                                                                              declaringType: typeof(CheckmarkViewCellV3),
                                                                                              propertyChanged: OnCheckImageIsVisibleChanged);

        /// <summary>
        /// Parameter to pair with CheckedCommand; stored without a change handler.
        /// </summary>
        public static readonly BindableProperty CheckedCommandParameterProperty = BindableProperty.Create(propertyName: nameof(CheckedCommandParameter),
                                                                                            returnType: typeof(object),
                                                                                            defaultValue: null,
                                                                                            defaultBindingMode: BindingMode.OneWay,
                                                                                            declaringType: typeof(CheckmarkViewCellV3));

        /// <summary>
        /// Command slot with no change handler; OnTap below does not execute it.
        /// </summary>
        public static readonly BindableProperty CheckedCommandProperty = BindableProperty.Create(propertyName: nameof(CheckedCommand),
                                                                                            returnType: typeof(ICommand),
                                                                                            defaultValue: null,
                                                                                            defaultBindingMode: BindingMode.OneWay,
                                                                                            declaringType: typeof(CheckmarkViewCellV3));

        /// <summary>
        /// Options this cell picks from, matched by reference in the selection handlers and read by
        /// OnTap. The positional arguments after returnType are the declaring type, a null default
        /// and TwoWay mode.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(propertyName: nameof(ItemsSource),
                                                               returnType: typeof(IEnumerable),
                                                               typeof(CheckmarkViewCellV3), default(IEnumerable), BindingMode.TwoWay);


        /// <summary>
        /// Two-way, so a selection made by OnTap flows back to a bound source.
        /// OnSelectedItemChanged derives CheckImageIsVisible from each new value.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(propertyName: nameof(SelectedItem),
                                                               returnType: typeof(object),
                                                               typeof(CheckmarkViewCellV3), default(object), BindingMode.TwoWay,
                                                               propertyChanged: OnSelectedItemChanged);

        /// <summary>
        /// Plain text slot with no change handler.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(propertyName: nameof(Text),
                                                                                       returnType: typeof(string),
                                                                                       defaultValue: null,
                                                                                       defaultBindingMode: BindingMode.OneWay,
                                                                                       declaringType: typeof(CheckmarkViewCellV3));

        /// <summary>
        /// Defaults to the placeholder string "Set Title" until a real title is set.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(propertyName: nameof(Title),
                                                                                        returnType: typeof(string),
                                                                                        defaultValue: "Set Title",
                                                                                        defaultBindingMode: BindingMode.OneWay,
                                                                                        declaringType: typeof(CheckmarkViewCellV3),
                                                                                        propertyChanged: OnTitleChanged);

        /// <summary>
        /// Nullable Color with a null default; OnTitleColorChanged acts only when the new value is
        /// a Color, so setting null rewrites nothing.
        /// </summary>
        public static readonly BindableProperty TitleColorProperty = BindableProperty.Create(propertyName: nameof(TitleColor),
                                                                                        returnType: typeof(Color?),
                                                                                        defaultValue: null,
                                                                                        defaultBindingMode: BindingMode.OneWay,
                                                                                        declaringType: typeof(CheckmarkViewCellV3),
                                                                                        propertyChanged: OnTitleColorChanged);

        /// <summary>
        /// Bold and italic flags for the title; defaults to FontAttributes.None.
        /// </summary>
        public static readonly BindableProperty TitleFontAttributesProperty = BindableProperty.Create(propertyName: nameof(TitleFontAttributes),
                                                                                        returnType: typeof(FontAttributes),
                                                                                        defaultValue: FontAttributes.None,
                                                                                        defaultBindingMode: BindingMode.OneWay,
                                                                                        declaringType: typeof(CheckmarkViewCellV3),
                                                                                        propertyChanged: OnTitleFontAttributesChanged);

        /// <summary>
        /// Font family name for the title; null by default.
        /// </summary>
        public static readonly BindableProperty TitleFontFamilyProperty = BindableProperty.Create(propertyName: nameof(TitleFontFamily),
                                                                                        returnType: typeof(string),
                                                                                        defaultValue: null,
                                                                                        defaultBindingMode: BindingMode.OneWay,
                                                                                        declaringType: typeof(CheckmarkViewCellV3),
                                                                                        propertyChanged: OnTitleFontFamilyChanged);
        /// <summary>
        /// Default is the platform's NamedSize.Default size for a Label, computed once when the
        /// static fields are initialized.
        /// </summary>
        public static readonly BindableProperty TitleFontSizeProperty = BindableProperty.Create(propertyName: nameof(TitleFontSize),
                                                                                               returnType: typeof(double),
                                                                                               defaultValue: Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                                                                                               defaultBindingMode: BindingMode.OneWay,
                                                                                               declaringType: typeof(CheckmarkViewCellV3),
                                                                                               propertyChanged: OnTitleFontSizeChanged);

        /// <summary>
        /// One of two alternative inputs, with TitleFontSizeFontSize, whose handlers both write
        /// TitleFontSize. Setting this to 14 and then TitleFontSizeFontSize to 18 leaves
        /// TitleFontSize at 18; the later write wins.
        /// </summary>
        public static readonly BindableProperty TitleFontSizeNamedSizeProperty = BindableProperty.Create(propertyName: nameof(TitleFontSizeNamedSize),
                                                                      returnType: typeof(double),
                                                                      defaultValue: Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                                                                      defaultBindingMode: BindingMode.OneWay,
                                                                      declaringType: typeof(CheckmarkViewCellV3),
                                                                      propertyChanged: OnTitleFontSizeNamedSizeChanged);

        /// <summary>
        /// Second alternative input for TitleFontSize, with the same default and the same
        /// write-through as TitleFontSizeNamedSize.
        /// </summary>
        public static readonly BindableProperty TitleFontSizeFontSizeProperty = BindableProperty.Create(propertyName: nameof(TitleFontSizeFontSize),
                                                              returnType: typeof(double),
                                                              defaultValue: Device.GetNamedSize(NamedSize.Default, typeof(Label)),
                                                              defaultBindingMode: BindingMode.OneWay,
                                                              declaringType: typeof(CheckmarkViewCellV3),
                                                              propertyChanged: OnTitleFontSizeFontSizeChanged);

        /// <summary>
        /// Defaults to the placeholder string "Detail" until real detail text is set.
        /// </summary>
        public static readonly BindableProperty DetailProperty = BindableProperty.Create(propertyName: nameof(Detail),
                                                                                         returnType: typeof(string),
                                                                                         defaultValue: "Detail",
                                                                                         defaultBindingMode: BindingMode.OneWay,
                                                                                         declaringType: typeof(CheckmarkViewCellV3),
                                                                                         propertyChanged: OnDetailChanged);


        /// <summary>
        /// Nullable like TitleColor; OnDetailColorChanged copies only actual Color values.
        /// </summary>
        public static readonly BindableProperty DetailColorProperty = BindableProperty.Create(propertyName: nameof(DetailColor),
                                                                                               returnType: typeof(Color?),
                                                                                               defaultValue: null,
                                                                                               defaultBindingMode: BindingMode.OneWay,
                                                                                               declaringType: typeof(CheckmarkViewCellV3),
                                                                                               propertyChanged: OnDetailColorChanged);

        /// <summary>
        /// Bold and italic flags for the detail line; defaults to FontAttributes.None.
        /// </summary>
        public static readonly BindableProperty DetailFontAttributesProperty = BindableProperty.Create(propertyName: nameof(DetailFontAttributes),
                                                                                        returnType: typeof(FontAttributes),
                                                                                        defaultValue: FontAttributes.None,
                                                                                        defaultBindingMode: BindingMode.OneWay,
                                                                                        declaringType: typeof(CheckmarkViewCellV3),
                                                                                        propertyChanged: OnDetailFontAttributesChanged);

        public static readonly BindableProperty DetailFontFamilyProperty = BindableProperty.Create(propertyName: nameof(DetailFontFamily),
                                                                                        returnType: typeof(string),
                                                                                        defaultValue: null,
                                                                                        defaultBindingMode: BindingMode.OneWay,
                                                                                        declaringType: typeof(CheckmarkViewCellV3),
                                                                                        propertyChanged: OnDetailFontFamilyChanged);
        /// <summary>
        /// The detail size uses NamedSize.Small for a Label, where the title size uses
        /// NamedSize.Default.
        /// </summary>
        public static readonly BindableProperty DetailFontSizeProperty = BindableProperty.Create(propertyName: nameof(DetailFontSize),
                                                                                               returnType: typeof(double),
                                                                                               defaultValue: Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                                                                               defaultBindingMode: BindingMode.OneWay,
                                                                                               declaringType: typeof(CheckmarkViewCellV3),
                                                                                               propertyChanged: OnDetailFontSizeChanged);

        /// <summary>
        /// Like the title pair, this and DetailFontSizeFontSize both write DetailFontSize, so the
        /// one set last decides the detail size.
        /// </summary>
        public static readonly BindableProperty DetailFontSizeNamedSizeProperty = BindableProperty.Create(propertyName: nameof(DetailFontSizeNamedSize),
                                                                      returnType: typeof(double),
                                                                      defaultValue: Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                                                      defaultBindingMode: BindingMode.OneWay,
                                                                      declaringType: typeof(CheckmarkViewCellV3),
                                                                      propertyChanged: OnDetailFontSizeNamedSizeChanged);

        public static readonly BindableProperty DetailFontSizeFontSizeProperty = BindableProperty.Create(propertyName: nameof(DetailFontSizeFontSize),
                                                              returnType: typeof(double),
                                                              defaultValue: Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                                              defaultBindingMode: BindingMode.OneWay,
                                                              declaringType: typeof(CheckmarkViewCellV3),
                                                              propertyChanged: OnDetailFontSizeFontSizeChanged);


        /// <summary>
        /// Defaults to true; OnSeparatorIsVisibleChanged writes the bool back to this same
        /// property.
        /// </summary>
        public static readonly BindableProperty SeparatorIsVisibleProperty = BindableProperty.Create(propertyName: nameof(SeparatorIsVisible),
                                                              returnType: typeof(bool),
                                                              defaultValue: true,
                                                              defaultBindingMode: BindingMode.OneWay,
                                                              declaringType: typeof(CheckmarkViewCellV3),
                                                              propertyChanged: OnSeparatorIsVisibleChanged);

        /// <summary>
        /// Stores a page name; OnPageNameChanged writes the string back to this same property.
        /// </summary>
        public static readonly BindableProperty PageNameProperty = BindableProperty.Create(propertyName: nameof(PageName),
                                             returnType: typeof(string),
                                             defaultValue: "",
                                             defaultBindingMode: BindingMode.OneWay,
                                             declaringType: typeof(CheckmarkViewCellV3),
                                             propertyChanged: OnPageNameChanged);


        public object CheckedCommandParameter
        {
            get { return (object)GetValue(CheckedCommandParameterProperty); }
            set { SetValue(CheckedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Setting this runs OnSelectedItemChanged, which shows or hides the check image.
        /// </summary>
        public object SelectedItem
        {
            get { return (object)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public object Object
        {
            get { return (object)GetValue(ObjectProperty); }
            set { SetValue(ObjectProperty, value); }
        }

        public ICommand CheckedCommand
        {
            get { return (ICommand)GetValue(CheckedCommandProperty); }
            set { SetValue(CheckedCommandProperty, value); }
        }
        /// <summary>
        /// Typed wrapper; the value reaches ImageTintColor through OnControlColorChanged.
        /// </summary>
        public Color CheckColor
        {
            get { return (Color)GetValue(CheckColorProperty); }
            set { SetValue(CheckColorProperty, value); }
        }

        public Color LightColor
        {
            get { return (Color)GetValue(LightColorProperty); }
            set { SetValue(LightColorProperty, value); }
        }

        public Color DarkColor
        {
            get { return (Color)GetValue(DarkColorProperty); }
            set { SetValue(DarkColorProperty, value); }
        }


        public Color SelectionBackgroundColor
        {
            get { return (Color)GetValue(SelectionBackgroundColorProperty); }
            set { SetValue(SelectionBackgroundColorProperty, value); }
        }

        /// <summary>
        /// Setting false from outside while SelectedItem is in ItemsSource clears SelectedItem.
        /// </summary>
        public bool CheckImageIsVisible
        {
            get { return (bool)GetValue(CheckImageIsVisibleProperty); }
            set { SetValue(CheckImageIsVisibleProperty, value); }
        }



        /// <summary>
        /// The selection and visibility handlers scan this from the start on each change, up to the
        /// first reference match.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public Color TitleColor
        {
            get { return (Color)GetValue(TitleColorProperty); }
            set { SetValue(TitleColorProperty, value); }
        }


        public FontAttributes TitleFontAttributes
        {
            get { return (FontAttributes)GetValue(TitleFontAttributesProperty); }
            set { SetValue(TitleFontAttributesProperty, value); }
        }

        public string TitleFontFamily
        {
            get { return (string)GetValue(TitleFontFamilyProperty); }
            set { SetValue(TitleFontFamilyProperty, value); }
        }
        public double TitleFontSize
        {
            get { return (double)GetValue(TitleFontSizeProperty); }
            set { SetValue(TitleFontSizeProperty, value); }
        }

        /// <summary>
        /// Writes here land in TitleFontSize through OnTitleFontSizeNamedSizeChanged.
        /// </summary>
        public double TitleFontSizeNamedSize
        {
            get { return (double)GetValue(TitleFontSizeNamedSizeProperty); }
            set { SetValue(TitleFontSizeNamedSizeProperty, value); }
        }

        /// <summary>
        /// Writes here land in TitleFontSize through OnTitleFontSizeFontSizeChanged.
        /// </summary>
        public double TitleFontSizeFontSize
        {
            get { return (double)GetValue(TitleFontSizeFontSizeProperty); }
            set { SetValue(TitleFontSizeFontSizeProperty, value); }
        }

        public string Detail
        {
            get { return (string)GetValue(DetailProperty); }
            set { SetValue(DetailProperty, value); }
        }



        public Color DetailColor
        {
            get { return (Color)GetValue(DetailColorProperty); }
            set { SetValue(DetailColorProperty, value); }
        }

        public FontAttributes DetailFontAttributes
        {
            get { return (FontAttributes)GetValue(DetailFontAttributesProperty); }
            set { SetValue(DetailFontAttributesProperty, value); }
        }

        public string DetailFontFamily
        {
            get { return (string)GetValue(DetailFontFamilyProperty); }
            set { SetValue(DetailFontFamilyProperty, value); }
        }

        public double DetailFontSize
        {
            get { return (double)GetValue(DetailFontSizeProperty); }
            set { SetValue(DetailFontSizeProperty, value); }
        }

        /// <summary>
        /// Writes here land in DetailFontSize through OnDetailFontSizeNamedSizeChanged.
        /// </summary>
        public double DetailFontSizeNamedSize
        {
            get { return (double)GetValue(DetailFontSizeNamedSizeProperty); }
            set { SetValue(DetailFontSizeNamedSizeProperty, value); }
        }

        public double DetailFontSizeFontSize
        {
            get { return (double)GetValue(DetailFontSizeFontSizeProperty); }
            set { SetValue(DetailFontSizeFontSizeProperty, value); }
        }
        public bool SeparatorIsVisible
        {
            get { return (bool)GetValue(SeparatorIsVisibleProperty); }
            set { SetValue(SeparatorIsVisibleProperty, value); }
        }
        public string PageName
        {
            get { return (string)GetValue(PageNameProperty); }
            set { SetValue(PageNameProperty, value); }
        }

        /// <summary>
        /// True when a CheckImageIsVisible change comes from outside. OnSelectedItemChanged lowers
        /// it while it sets visibility itself, so OnCheckImageIsVisibleChanged does not react to
        /// changes that the selection caused.
        /// </summary>
        bool _checkImageIsVisibleChanged = true;
        /// <summary>
        /// Loads the XAML content first, then makes the cell its own binding context; the guard
        /// flag above starts raised, so outside visibility changes are handled from the start.
        /// </summary>
        public CheckmarkViewCellV3()
        {
            InitializeComponent();
            HasUnevenRows = true;
            // Binding the cell to itself lets bindings in its XAML resolve against these bindable
            // properties without an explicit Source.
            this.BindingContext = this;
        }
        private bool _isChecked = false;

        /// <summary>
        /// Uses an as-cast with a null check where the other handlers use an is-pattern; both skip
        /// objects that aren't this cell type.
        /// </summary>
        private static void OnLightColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            CheckmarkViewCellV3 controlTemplate = bindable as CheckmarkViewCellV3;

            if (controlTemplate is null)
            {
                return;
            }
            // Non-Color values are ignored, so Light keeps its previous color.
            if (newValue is Color c)
            {
                controlTemplate.Light = c;
            }
        }
        /// <summary>
        /// Copies a new Color into Dark; other values are ignored.
        /// </summary>
        private static void OnDarkColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 controlTemplate)
            {
                if (newValue is Color c)
                {
                    controlTemplate.Dark = c;
                }
            }
        }
        /// <summary>
        /// Pushes the new check color into ImageTintColor; only Color values are copied.
        /// </summary>
        private static void OnControlColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 controlTemplate)
            {
                if (newValue is Color c)
                {
                    controlTemplate.ImageTintColor = c;
                }
            }
        }

        /// <summary>
        /// Runs after Title already holds newValue, so the assignment stores the same string again;
        /// several handlers below follow this write-back pattern.
        /// </summary>
        private static void OnTitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 Item)
            {
                Item.Title = newValue as string;
            }
        }

        private static void OnDetailChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.Detail = newValue as string;
            }
        }

        private static void OnDetailColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                if (newValue is Color c)
                {
                    item.DetailColor = c;
                }
            }
        }

        private static void OnTitleColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                if (newValue is Color c)
                {
                    item.TitleColor = c;
                }
            }
        }

        private static void OnDetailFontAttributesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                if (newValue is FontAttributes c)
                {
                    item.DetailFontAttributes = c;
                }
            }
        }

        private static void OnTitleFontAttributesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                if (newValue is FontAttributes c)
                {
                    item.TitleFontAttributes = c;
                }
            }
        }

        /// <summary>
        /// Writes the family name back to DetailFontFamily; the as-cast turns a non-string into
        /// null.
        /// </summary>
        private static void OnDetailFontFamilyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.DetailFontFamily = newValue as string;
            }
        }

        private static void OnTitleFontFamilyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.TitleFontFamily = newValue as string;
            }
        }

        /// <summary>
        /// The unboxing cast relies on DetailFontSizeProperty being typed double, so newValue is a
        /// boxed double here.
        /// </summary>
        private static void OnDetailFontSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.DetailFontSize = (double)newValue;
            }
        }

        /// <summary>
        /// Unboxes the new size and writes it back to TitleFontSize.
        /// </summary>
        private static void OnTitleFontSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.TitleFontSize = (double)newValue;
            }
        }



        /// <summary>
        /// Routes the named-size input into DetailFontSize rather than into its own property.
        /// </summary>
        private static void OnDetailFontSizeNamedSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.DetailFontSize = (double)newValue;
            }
        }

        /// <summary>
        /// Routes the named-size input into TitleFontSize.
        /// </summary>
        private static void OnTitleFontSizeNamedSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.TitleFontSize = (double)newValue;
            }
        }

        /// <summary>
        /// Also targets DetailFontSize, so this handler and the named-size one overwrite each
        /// other.
        /// </summary>
        private static void OnDetailFontSizeFontSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.DetailFontSize = (double)newValue;
            }
        }

        /// <summary>
        /// Also targets TitleFontSize, so the later of the two alternative inputs wins.
        /// </summary>
        private static void OnTitleFontSizeFontSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.TitleFontSize = (double)newValue;
            }
        }

        /// <summary>
        /// Recomputes whether the check image shows: it is visible only when newValue is found in
        /// ItemsSource by reference. Each visibility write happens with _checkImageIsVisibleChanged
        /// lowered, so OnCheckImageIsVisibleChanged treats it as derived and does not clear the
        /// selection in turn.
        /// </summary>
        private static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                // A cleared selection always hides the check, whatever ItemsSource holds.
                if (newValue == null)
                {
                    item._checkImageIsVisibleChanged = false;
                    item.CheckImageIsVisible = false;
                    // Raised again right away, so later visibility changes from outside are
                    // handled again.
                    item._checkImageIsVisibleChanged = true;

                }
                else
                {
                    item._checkImageIsVisibleChanged = false;
                    bool flag = false;
                    // With a null ItemsSource the enumerator is null, the loop is skipped and flag
                    // stays false, so the check is hidden.
                    IEnumerator enumerator = item.ItemsSource?.GetEnumerator();
                    {
                        while (enumerator != null && enumerator.MoveNext())
                        {
                            // Both operands are typed object, so == compares references: two
                            // separately boxed ints of value 5 don't match, and the check stays
                            // hidden.
                            if (enumerator.Current == newValue)
                            {
                                item.CheckImageIsVisible = true;
                                flag = true;
                                // Stops at the first match; later duplicates don't matter.
                                break;
                            }
                        }
                    }
                    // No reference match anywhere in ItemsSource means the selection isn't one of
                    // this cell's options, so the check is hidden.
                    if (!flag)
                        item.CheckImageIsVisible = false;
                    item._checkImageIsVisibleChanged = true;
                }
            }
        }
        /// <summary>
        /// Reacts only to visibility changes from outside the selection logic. If SelectedItem is
        /// found in ItemsSource by reference and the check is now hidden, the selection is cleared;
        /// turning the check on selects nothing.
        /// </summary>
        private static void OnCheckImageIsVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                // Lowered while OnSelectedItemChanged itself writes CheckImageIsVisible, which
                // keeps the two handlers from driving each other.
                if (item._checkImageIsVisibleChanged)
                {
                    if (item.ItemsSource != null)
                    {
                        IEnumerator enumerator = item.ItemsSource.GetEnumerator();
                        {
                            while (enumerator.MoveNext())
                            {
                                // A reference comparison, as in OnSelectedItemChanged; the scan
                                // stops at the first match whether or not it clears anything.
                                if (enumerator.Current == item.SelectedItem)
                                {
                                    if (!item.CheckImageIsVisible)
                                    {
                                        // Triggers OnSelectedItemChanged with null, which sets
                                        // CheckImageIsVisible to false again under the guard flag,
                                        // so the chain ends there.
                                        item.SelectedItem = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Makes this cell the one selected cell of its table, with the first element of its own
        /// ItemsSource as the selected value. Example: ItemsSource [A, B] and three cells of this
        /// type in one section, this one second; all three get SelectedItem null, which hides their
        /// checks, then this cell gets A, finds it in ItemsSource and shows its check.
        /// </summary>
        public void OnTap(object sender, EventArgs e)
        {
            // Does nothing unless ParentTableView yields a TableView through TryGetTarget.
            if (ParentTableView.TryGetTarget(out TableView table))
            {

                // ItemsSource is used here without a null check, so it must be set before a tap
                // reaches this point.
                IEnumerator enumerator = ItemsSource.GetEnumerator();
                {

                    // Records whether ItemsSource has at least one element, for the fallback after
                    // the loop.
                    bool hasFirst = false;
                    // Runs at most once because of the break at the end of the body, so only the
                    // first element is ever used. An empty ItemsSource skips the loop and leaves
                    // every cell's selection as it was.
                    while (enumerator.MoveNext())
                    {
                        hasFirst = true;
                        CheckmarkViewCellV3 cc = null;
                        // Only TableSection entries of the root are scanned; cells of this type in
                        // every section are cleared, not just those in this cell's section.
                        foreach (var tableItem in table.Root)
                        {
                            if (tableItem is TableSection tableSection)
                            {
                                foreach (var sectionCell in tableSection)
                                {
                                    if (sectionCell is CheckmarkViewCellV3 checkmarkViewCellV3)
                                    {
                                        // Clearing each cell, this one included, runs its
                                        // OnSelectedItemChanged null branch and hides its check.
                                        checkmarkViewCellV3.SelectedItem = null;
                                        // Identity, not equality, picks out the tapped cell among
                                        // the section cells.
                                        if (ReferenceEquals(checkmarkViewCellV3, this))
                                        {
                                            cc = checkmarkViewCellV3;
                                        }
                                    }
                                }
                            }
                        }
                        if (cc != null)
                        {
                            // Gives this cell the first option, which it then finds in its own
                            // ItemsSource, so its check shows. A null first element instead leaves
                            // the cell cleared.
                            cc.SelectedItem = enumerator.Current;
                        }
                        break;
                    }
                    // Fallback for a tapped cell not found in any section: after the break,
                    // enumerator.Current still refers to the first element, so the cell still gets
                    // that value. When the section scan already assigned it, SelectedItem is
                    // non-null and this step is skipped.
                    if (hasFirst && this.SelectedItem == null)
                    {
                        SelectedItem = enumerator.Current;
                    }
                    // Ends editing on the table after the selection change; this also runs when
                    // ItemsSource is empty.
                    table.EndEditing();
                }

            }
        }

        /// <summary>
        /// Writes the new bool back to SeparatorIsVisible, which already holds it when this runs;
        /// the (bool) unboxing matches the property's declared type.
        /// </summary>
        private static void OnSeparatorIsVisibleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.SeparatorIsVisible = ((bool)newValue);
            }
        }

        /// <summary>
        /// Same write-back for PageName; the (string) cast accepts null.
        /// </summary>
        private static void OnPageNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CheckmarkViewCellV3 item)
            {
                item.PageName = ((string)newValue);
            }
        }
    }
}
