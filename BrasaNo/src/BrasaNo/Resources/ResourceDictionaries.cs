using Xamarin.Forms.Xaml;

// The dictionaries whose XAML is lost are built from their checked-in classes, found by the paths that Source= names.
[assembly: XamlResourceId("BrasaNo.Resources.FontSizeResources.xaml", "Resources/FontSizeResources.xaml", typeof(__XamlGeneratedCode__.__Type96663b2cb41b4dfdbcbd8e183489dc99))]
[assembly: XamlResourceId("BrasaNo.Resources.RemoteResources.xaml", "Resources/RemoteResources.xaml", typeof(__XamlGeneratedCode__.__Typee032484dad26465788a8bfca474928f6))]

namespace __XamlGeneratedCode__
{
    public partial class __Type7ce277bead814679904ec710c25d164d
    {
        public __Type7ce277bead814679904ec710c25d164d()
        {
            this.InitializeComponent();
        }
    }

    public partial class __Typee032484dad26465788a8bfca474928f6
    {
        public __Typee032484dad26465788a8bfca474928f6()
        {
            this.InitializeComponent();
        }
    }
}
