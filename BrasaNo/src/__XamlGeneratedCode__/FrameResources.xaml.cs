/*
 * Defines a Xamarin.Forms resource dictionary, compiled from XAML at build time, whose constructor
 * fills it with its XAML-declared resources.
 */
namespace __XamlGeneratedCode__
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class __Typee0ecf83ad4394f8692ec1a5e76cf25cb: global::Xamarin.Forms.ResourceDictionary {
        [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        public __Typee0ecf83ad4394f8692ec1a5e76cf25cb() {
            // The dictionary's resources are only available after this call loads them.
            this.InitializeComponent();
        }
    }
}
