/*
 * Fills this resource dictionary at runtime by parsing the XAML associated with its own type.
 */
namespace __XamlGeneratedCode__ {
    public partial class __Type7ce277bead814679904ec710c25d164d : global::Xamarin.Forms.ResourceDictionary {
        
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml (this, typeof(__Type7ce277bead814679904ec710c25d164d));
        }
    }
}
