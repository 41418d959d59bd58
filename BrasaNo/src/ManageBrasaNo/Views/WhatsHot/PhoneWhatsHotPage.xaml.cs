using System.CodeDom.Compiler;
using System.Reflection;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.Views.WhatsHot.CollectionViews;
using IS.Widgets.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.WhatsHot
{
    [XamlFilePath("Views\\WhatsHot\\PhoneWhatsHotPage.xaml")]
    public class PhoneWhatsHotPage : BrasaNoBasePage
    {

        public PhoneWhatsHotPage()
        {
            InitializeComponent();

            TblWhatsHot.CurrentTab = TabTv;
        }

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private TabbedLayout TblWhatsHot;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private ChannelView TabTv;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent()
        {
            if (Xamarin.Forms.Internals.ResourceLoader.IsEnabled
                && Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery { AssemblyName = typeof(PhoneWhatsHotPage).GetTypeInfo().Assembly.GetName(), ResourcePath = "Views/WhatsHot/PhoneWhatsHotPage.xaml", Instance = this }))
            {
                __InitComponentRuntime();
                return;
            }
            else
                if (Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(this.GetType()) != null)
            {
                __InitComponentRuntime();
                return;
            }
            OnPlatform<Thickness> onPlatform;
            string recordingsTitle;
            RecordingView recordingView;
            string tvTitle;
            ChannelView channelView;
            string seriesTitle;
            SeriesRuleView seriesRuleView;
            TabbedLayout tabbedLayout;
            PhoneWhatsHotPage brasanoBasePage;

            brasanoBasePage = this;
            INameScope namescope = NameScope.GetNameScope(brasanoBasePage);
            if (namescope == null)
                namescope = new NameScope();
            NameScope.SetNameScope(brasanoBasePage, namescope);
            tabbedLayout = new TabbedLayout();
            namescope.RegisterName("TblWhatsHot", tabbedLayout);
            if (tabbedLayout.StyleId == null)
                tabbedLayout.StyleId = "TblWhatsHot";
            onPlatform = new OnPlatform<Thickness>();
            onPlatform.Platforms.Add(new On { Platform = new System.Collections.Generic.List<string>(1) { Device.iOS }, Value = "10" });
            tabbedLayout.SetValue(View.MarginProperty, (Thickness)onPlatform);
            recordingsTitle = AppResources.Recordings;
            recordingView = new RecordingView();
            recordingView.SetValue(TabbedLayout.TitleProperty, recordingsTitle);
            tabbedLayout.Children.Add(recordingView);
            tvTitle = AppResources.TV;
            channelView = new ChannelView();
            namescope.RegisterName("TabTv", channelView);
            if (channelView.StyleId == null)
                channelView.StyleId = "TabTv";
            channelView.SetValue(TabbedLayout.TitleProperty, tvTitle);
            tabbedLayout.Children.Add(channelView);
            seriesTitle = AppResources.Series;
            seriesRuleView = new SeriesRuleView();
            seriesRuleView.SetValue(TabbedLayout.TitleProperty, seriesTitle);
            tabbedLayout.Children.Add(seriesRuleView);
            brasanoBasePage.SetValue(Xamarin.Forms.ContentPage.ContentProperty, tabbedLayout);
            TblWhatsHot = tabbedLayout;
            TabTv = channelView;
        }

        private void __InitComponentRuntime()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(PhoneWhatsHotPage));
            TblWhatsHot = this.FindByName<TabbedLayout>("TblWhatsHot");
            TabTv = this.FindByName<ChannelView>("TabTv");
        }
    }
}
