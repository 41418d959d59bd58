/*
 * Builds a resource dictionary of named font and icon sizes stored as doubles. It first tries to
 * load the same content from XAML at runtime, through a resource loader or a XAML file provider,
 * and otherwise adds fixed values directly.
 */
namespace __XamlGeneratedCode__ {
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute(@"Resources\FontSizeResources.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute (global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class __Type96663b2cb41b4dfdbcbd8e183489dc99 : global::Xamarin.Forms.ResourceDictionary {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        public __Type96663b2cb41b4dfdbcbd8e183489dc99() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Both runtime checks return early, so the fixed entries below are added only when neither
        /// source can supply the content.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent() {
            if (global::Xamarin.Forms.Internals.ResourceLoader.IsEnabled) {
                if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery {
                    AssemblyName = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(__Type96663b2cb41b4dfdbcbd8e183489dc99)).Assembly.GetName(),
                    ResourcePath = "Resources/FontSizeResources.xaml",
                    Instance = this,
                })) {
                    this.__InitComponentRuntime();
                    return;  
                }
            }
            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(this.GetType()) != null) {
                this.__InitComponentRuntime();
                return;  
            }
            const double __valueOfLocalvar_0 = 14;
            const double __valueOfLocalvar_1 = 16;
            const double __valueOfLocalvar_2 = 18;
            const double __valueOfLocalvar_3 = 20;
            const double __valueOfLocalvar_4 = 24;
            const double __valueOfLocalvar_5 = 28;
            const double __valueOfLocalvar_6 = 30;
            const double __valueOfLocalvar_7 = 14;
            const double __valueOfLocalvar_8 = 30;
            const double __valueOfLocalvar_9 = 25;
            const double __valueOfLocalvar_10 = 35;
            const double __valueOfLocalvar_13 = 50;
            const double __valueOfLocalvar_15 = 75;
            __XamlGeneratedCode__.__Type96663b2cb41b4dfdbcbd8e183489dc99 __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036 = this;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036, new global::System.Uri(@"Resources\FontSizeResources.xaml;assembly=BrasaNo", global::System.UriKind.RelativeOrAbsolute), 3, 2);
            global::Xamarin.Forms.Internals.NameScope _namescope_001 = new global::Xamarin.Forms.Internals.NameScope ();
            System.String __property_key_ExtraSmallFontSize_0 = (System.String)/* CreateMarkupExtension Create */((System.String)"ExtraSmallFontSize");
            if (__property_key_ExtraSmallFontSize_0 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_ExtraSmallFontSize_0, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_0));
            System.String __property_key_SmallFontSize_1 = (System.String)/* CreateMarkupExtension Create */((System.String)"SmallFontSize");
            if (__property_key_SmallFontSize_1 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_SmallFontSize_1, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_1));
            System.String __property_key_SmallMediumFontSize_2 = (System.String)/* CreateMarkupExtension Create */((System.String)"SmallMediumFontSize");
            if (__property_key_SmallMediumFontSize_2 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_SmallMediumFontSize_2, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_2));
            System.String __property_key_MediumFontSize_3 = (System.String)/* CreateMarkupExtension Create */((System.String)"MediumFontSize");
            if (__property_key_MediumFontSize_3 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_MediumFontSize_3, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_3));
            System.String __property_key_LargeFontSize_4 = (System.String)/* CreateMarkupExtension Create */((System.String)"LargeFontSize");
            if (__property_key_LargeFontSize_4 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_LargeFontSize_4, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_4));
            System.String __property_key_ExtraLargeFontSize_5 = (System.String)/* CreateMarkupExtension Create */((System.String)"ExtraLargeFontSize");
            if (__property_key_ExtraLargeFontSize_5 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_ExtraLargeFontSize_5, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_5));
            System.String __property_key_DashboardHeaderFontSize_6 = (System.String)/* CreateMarkupExtension Create */((System.String)"DashboardHeaderFontSize");
            if (__property_key_DashboardHeaderFontSize_6 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_DashboardHeaderFontSize_6, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_6));
            System.String __property_key_ErrorLabelSize_7 = (System.String)/* CreateMarkupExtension Create */((System.String)"ErrorLabelSize");
            if (__property_key_ErrorLabelSize_7 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_ErrorLabelSize_7, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_7));
            System.String __property_key_DefaultIconSize_8 = (System.String)/* CreateMarkupExtension Create */((System.String)"DefaultIconSize");
            if (__property_key_DefaultIconSize_8 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_DefaultIconSize_8, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_8));
            System.String __property_key_SmallIconSize_9 = (System.String)/* CreateMarkupExtension Create */((System.String)"SmallIconSize");
            if (__property_key_SmallIconSize_9 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_SmallIconSize_9, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_9));
            System.String __property_key_MediumIconSize_10 = (System.String)/* CreateMarkupExtension Create */((System.String)"MediumIconSize");
            if (__property_key_MediumIconSize_10 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_MediumIconSize_10, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_10));
            System.String __property_key_LargeIconSize_11 = (System.String)/* CreateMarkupExtension Create */((System.String)"LargeIconSize");
            if (__property_key_LargeIconSize_11 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_LargeIconSize_11, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_13));
            System.String __property_key_ExtraLargeIconSize_12 = (System.String)/* CreateMarkupExtension Create */((System.String)"ExtraLargeIconSize");
            if (__property_key_ExtraLargeIconSize_12 != null)
                __intnce__Resources_FontSizeResources_xaml_RootDictionary_018000010038018036.Add(__property_key_ExtraLargeIconSize_12, (global::System.Object)/* SetPropertyUse Create */((object)__valueOfLocalvar_15));
        }
        
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml (this, typeof(__Type96663b2cb41b4dfdbcbd8e183489dc99));
        }
    }
}
