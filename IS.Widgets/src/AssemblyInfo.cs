using Xamarin.Forms;

[assembly: XmlnsDefinition("http://schemas.jalrolio.com/xamarin/widgets", "IS.Widgets.Converters")]
[assembly: XmlnsDefinition("http://schemas.jalrolio.com/xamarin/widgets", "IS.Widgets.Views")]
