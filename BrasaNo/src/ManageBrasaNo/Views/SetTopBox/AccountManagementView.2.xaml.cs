using System.CodeDom.Compiler;
using System.Reflection;
using BrasaNo.Common.Languages;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using SfButton = Syncfusion.XForms.Buttons.SfButton;
using SfListView = Syncfusion.ListView.XForms.SfListView;

namespace ManageBrasaNo.Views.SetTopBox
{
	[XamlFilePath("Views\\SetTopBox\\AccountManagementView.xaml")]
	public partial class AccountManagementView : ContentView
	{
		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent()
		{
			if (ResourceLoader.IsEnabled)
			{
				bool flag = ResourceLoader.CanProvideContentFor(new ResourceLoader.ResourceLoadingQuery
				{
					AssemblyName = typeof(AccountManagementView).GetTypeInfo().Assembly.GetName(),
					ResourcePath = "Views/SetTopBox/AccountManagementView.xaml",
					Instance = this
				});
				if (flag)
				{
					__InitComponentRuntime();
					return;
				}
			}
			bool flag2 = Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(base.GetType()) != null;
			if (flag2)
			{
				__InitComponentRuntime();
				return;
			}

			var accountListView = new SfListView();

			INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);
			nameScope.RegisterName("View", this);
			if (StyleId == null)
			{
				StyleId = "View";
			}
			nameScope.RegisterName("AccountListView", accountListView);
			if (accountListView.StyleId == null)
			{
				accountListView.StyleId = "AccountListView";
			}
			View = this;
			AccountListView = accountListView;

			AutomationProperties.SetIsInAccessibleTree(this, false);
			this.SetOnAppTheme<object>(VisualElement.BackgroundColorProperty, GetStaticResource("CardPageBackgroundColorLight"), GetStaticResource("CardPageBackgroundColorDark"));

			var layoutGrid = new Grid
			{
				Padding = new Thickness(20.0),
				RowSpacing = 20.0
			};
			layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			layoutGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			layoutGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			layoutGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			var accountNameButton = new SfButton();
			Grid.SetRow(accountNameButton, 0);
			Grid.SetColumn(accountNameButton, 0);
			AutomationProperties.SetIsInAccessibleTree(accountNameButton, true);
			accountNameButton.SetBinding(AutomationProperties.NameProperty, "AccountName.Value");
			accountNameButton.SetValue(SfButton.BackgroundColorProperty, Color.Transparent);
			accountNameButton.SetValue(SfButton.BorderColorProperty, Color.Transparent);
			accountNameButton.SetBinding(SfButton.CommandProperty, "EditAccountNameCommand");
			accountNameButton.SetValue(SfButton.FontAttributesProperty, FontAttributes.Bold);
			accountNameButton.SetValue(SfButton.FontSizeProperty, Device.GetNamedSize(NamedSize.Large, typeof(SfButton)));
			accountNameButton.HorizontalOptions = LayoutOptions.Start;
			accountNameButton.SetBinding(SfButton.TextProperty, "AccountName.Value");
			accountNameButton.SetOnAppTheme<object>(SfButton.TextColorProperty, GetStaticResource("SelectableColorLight"), GetStaticResource("SelectableColorDark"));
			layoutGrid.Children.Add(accountNameButton);

			var settingsButton = new SfButton();
			Grid.SetRow(settingsButton, 0);
			Grid.SetColumn(settingsButton, 1);
			AutomationProperties.SetIsInAccessibleTree(settingsButton, true);
			AutomationProperties.SetName(settingsButton, AppResources.DisplaySettings);
			settingsButton.SetValue(SfButton.BackgroundColorProperty, Color.Transparent);
			settingsButton.SetValue(SfButton.BorderColorProperty, Color.Transparent);
			settingsButton.SetBinding(SfButton.CommandProperty, "EditSetTopBoxSettingsCommand");
			settingsButton.FontFamily = (string)GetStaticResource("MaterialFontFamily");
			settingsButton.FontSize = (double)GetStaticResource("SmallIconSize");
			settingsButton.HorizontalOptions = LayoutOptions.End;
			settingsButton.SetBinding(VisualElement.IsVisibleProperty, "CanEditSetTopBoxSettings.Value");
			settingsButton.Text = (string)GetStaticResource("SettingsIcon");
			settingsButton.SetOnAppTheme<object>(SfButton.TextColorProperty, GetStaticResource("SelectableColorLight"), GetStaticResource("SelectableColorDark"));
			layoutGrid.Children.Add(settingsButton);

			var setTopBoxFrame = new Frame();
			Grid.SetRow(setTopBoxFrame, 1);
			Grid.SetColumn(setTopBoxFrame, 0);
			Grid.SetColumnSpan(setTopBoxFrame, 2);
			setTopBoxFrame.Padding = new Thickness(0.0);
			AutomationProperties.SetIsInAccessibleTree(setTopBoxFrame, false);
			setTopBoxFrame.Style = (Style)GetStaticResource("CardViewFrameStyle");
			setTopBoxFrame.VerticalOptions = LayoutOptions.FillAndExpand;

			var setTopBoxListView = new SfListView();
			AutomationProperties.SetIsInAccessibleTree(setTopBoxListView, false);
			setTopBoxListView.SetBinding(SfListView.ItemsSourceProperty, "SetTopBoxes.Value");
			setTopBoxListView.SetBinding(SfListView.SelectedItemProperty, "SelectedSetTopBox.Value");
			var setTopBoxItemTemplate = new DataTemplate();
			var setTopBoxTemplateLoader = new SetTopBoxTemplateLoader();
			setTopBoxTemplateLoader.parentValues = new object[] { setTopBoxItemTemplate, setTopBoxListView, setTopBoxFrame, layoutGrid, this };
			setTopBoxTemplateLoader.root = this;
			((IDataTemplate)setTopBoxItemTemplate).LoadTemplate = setTopBoxTemplateLoader.LoadDataTemplate;
			setTopBoxListView.ItemTemplate = setTopBoxItemTemplate;
			setTopBoxFrame.Content = setTopBoxListView;
			layoutGrid.Children.Add(setTopBoxFrame);

			var otherAccountsGrid = new Grid();
			Grid.SetRow(otherAccountsGrid, 2);
			Grid.SetColumn(otherAccountsGrid, 0);
			Grid.SetColumnSpan(otherAccountsGrid, 2);
			otherAccountsGrid.RowSpacing = 0.0;
			otherAccountsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			otherAccountsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			otherAccountsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

			var titleLabel = new Label();
			Grid.SetRow(titleLabel, 0);
			AutomationProperties.SetIsInAccessibleTree(titleLabel, true);
			AutomationProperties.SetName(titleLabel, AppResources.OtherAccounts);
			titleLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
			titleLabel.Style = (Style)GetStaticResource("TitleStyle");
			titleLabel.Text = AppResources.OtherAccounts;
			otherAccountsGrid.Children.Add(titleLabel);

			var hintLabel = new Label();
			Grid.SetRow(hintLabel, 1);
			hintLabel.Margin = new Thickness(0.0, 0.0, 0.0, 10.0);
			AutomationProperties.SetIsInAccessibleTree(hintLabel, true);
			hintLabel.SetBinding(AutomationProperties.NameProperty, new Binding("Text", source: RelativeBindingSource.Self));
			hintLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
			hintLabel.LineBreakMode = LineBreakMode.WordWrap;
			hintLabel.MaxLines = 2;
			var hintText = new FormattedString();
			hintText.Spans.Add(new Span { Text = "(" });
			hintText.Spans.Add(new Span { Text = AppResources.RemoveAccountiOS });
			hintText.Spans.Add(new Span { Text = ")" });
			hintLabel.FormattedText = hintText;
			otherAccountsGrid.Children.Add(hintLabel);

			var accountFrame = new Frame();
			Grid.SetRow(accountFrame, 2);
			accountFrame.Padding = new Thickness(0.0);
			AutomationProperties.SetIsInAccessibleTree(accountFrame, false);
			accountFrame.Style = (Style)GetStaticResource("CardViewFrameStyle");
			accountFrame.VerticalOptions = LayoutOptions.FillAndExpand;

			accountListView.AllowSwiping = true;
			AutomationProperties.SetIsInAccessibleTree(accountListView, false);
			accountListView.SetBinding(SfListView.ItemsSourceProperty, "Accounts.Value");
			accountListView.SetBinding(SfListView.SelectedItemProperty, "NewSelectedAccount.Value");
			accountListView.SwipeOffset = 150.0;

			var accountSwipeTemplate = new DataTemplate();
			var accountSwipeTemplateLoader = new AccountSwipeTemplateLoader();
			accountSwipeTemplateLoader.parentValues = new object[] { accountSwipeTemplate, accountListView, accountFrame, otherAccountsGrid, layoutGrid, this };
			accountSwipeTemplateLoader.root = this;
			((IDataTemplate)accountSwipeTemplate).LoadTemplate = accountSwipeTemplateLoader.LoadDataTemplate;
			accountListView.RightSwipeTemplate = accountSwipeTemplate;

			var accountItemTemplate = new DataTemplate();
			var accountTemplateLoader = new AccountTemplateLoader();
			accountTemplateLoader.parentValues = new object[] { accountItemTemplate, accountListView, accountFrame, otherAccountsGrid, layoutGrid, this };
			accountTemplateLoader.root = this;
			((IDataTemplate)accountItemTemplate).LoadTemplate = accountTemplateLoader.LoadDataTemplate;
			accountListView.ItemTemplate = accountItemTemplate;

			accountFrame.Content = accountListView;
			otherAccountsGrid.Children.Add(accountFrame);
			layoutGrid.Children.Add(otherAccountsGrid);
			Content = layoutGrid;
		}

		private static object GetStaticResource(string key)
		{
			return Application.Current.Resources[key];
		}
	}
}
