/*
 * Builds in code a framed panel with two tabs, a search row and an operative list, all bound by
 * path to the binding context. Which search row shows depends on IsFingerprintSensorAvaliable, and
 * a loading panel sits over the list.
 */
using Syrovex.Converters;
using Syrovex.CustomViews;
using Syrovex.Events;
using Prism.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Syrovex.Views.Evacuation.EvacuationAllUserList
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvacuationAllUserListCommonView : ContentView
    {
        /// <summary>
        /// Two search bars exist because fingerprintGrid and searchGrid are toggled by
        /// IsFingerprintSensorAvaliable; both bind SearchText two-way, so text stays shared.
        /// </summary>
        private CustomSearchBar searchBarName1;
        private CustomSearchBar searchBarName2;
        /// <summary>
        /// Taps on items reach UserListItemTappedCommand through an attached property, and the item
        /// template gets this view as its root.
        /// </summary>
        private ListView listView;

        public EvacuationAllUserListCommonView()
        {
            // The bindings resolve only once a binding context is set on this view or inherited.
            InitializeComponent();
        }

        /// <summary>
        /// Resource lookup checks this view's dictionary first, then Application.Current.Resources.
        /// </summary>
        private void InitializeComponent()
        {
            var tickImage = new BoolToTickImageConverter();
            var boolToColor = new BoolToColorConverterForTabs();
            var inverseBool = new InverseBooleanConverter();
            Resources = new ResourceDictionary();
            Resources.Add("TickImage", tickImage);
            Resources.Add("BoolToColor", boolToColor);
            Resources.Add("InverseBool", inverseBool);

            object Resource(string key)
            {
                object value;
                if (Resources.TryGetValue(key, out value))
                    return value;
                return Application.Current.Resources[key];
            }

            var frame = new Frame();
            frame.Padding = new Thickness(0, 20, 0, 20);
            frame.Style = (Style)Resource("CenterBodyFrame");

            var absoluteLayout = new AbsoluteLayout();

            // Main layout
            var mainGrid = new Grid();
            AbsoluteLayout.SetLayoutBounds(mainGrid, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(mainGrid, AbsoluteLayoutFlags.All);
            mainGrid.RowSpacing = 13;
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var titleLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)Resource("RobotoRegularLarge"),
                Text = "Search and add operatives"
            };
            mainGrid.Children.Add(titleLabel);

            // Tabs
            var tabGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                ColumnSpacing = 0
            };
            Grid.SetRow(tabGrid, 1);
            tabGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            tabGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            tabGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

            var findTabLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)Resource("RobotoRegularMedium"),
                Text = "Find Operatives",
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(findTabLabel, 0);
            findTabLabel.SetBinding(Label.TextColorProperty, new Binding("IsFindOperativesTabActive", converter: boolToColor, converterParameter: "Text"));
            tabGrid.Children.Add(findTabLabel);

            var selectedTabLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)Resource("RobotoRegularMedium"),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(selectedTabLabel, 1);
            selectedTabLabel.SetBinding(Label.TextProperty, new Binding("SelectedOperativesCount", stringFormat: "Selected Operatives({0})"));
            selectedTabLabel.SetBinding(Label.TextColorProperty, new Binding("IsSelectedOperativesTabActive", converter: boolToColor, converterParameter: "Text"));
            tabGrid.Children.Add(selectedTabLabel);

            var findTabUnderline = new BoxView
            {
                HeightRequest = 2,
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetColumn(findTabUnderline, 0);
            findTabUnderline.SetBinding(VisualElement.BackgroundColorProperty, new Binding("IsFindOperativesTabActive", converter: boolToColor, converterParameter: "Box"));
            tabGrid.Children.Add(findTabUnderline);

            var selectedTabUnderline = new BoxView
            {
                HeightRequest = 2,
                VerticalOptions = LayoutOptions.End
            };
            Grid.SetColumn(selectedTabUnderline, 1);
            selectedTabUnderline.SetBinding(VisualElement.BackgroundColorProperty, new Binding("IsSelectedOperativesTabActive", converter: boolToColor, converterParameter: "Box"));
            tabGrid.Children.Add(selectedTabUnderline);

            var findTabButton = new Button
            {
                BackgroundColor = Color.Transparent,
                CommandParameter = "1",
                Text = findTabLabel.Text,
                TextColor = Color.Transparent
            };
            Grid.SetColumn(findTabButton, 0);
            findTabButton.SetBinding(Button.CommandProperty, "TabTappedCommand");
            tabGrid.Children.Add(findTabButton);

            var selectedTabButton = new Button
            {
                BackgroundColor = Color.Transparent,
                CommandParameter = "2",
                TextColor = Color.Transparent
            };
            Grid.SetColumn(selectedTabButton, 1);
            selectedTabButton.SetBinding(Button.TextProperty, new Binding("SelectedOperativesCount", stringFormat: "Selected Operatives({0})"));
            selectedTabButton.SetBinding(Button.CommandProperty, "TabTappedCommand");
            tabGrid.Children.Add(selectedTabButton);

            mainGrid.Children.Add(tabGrid);

            // Search area and list
            var contentGrid = new Grid
            {
                Padding = new Thickness(20, 0, 20, 0),
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(contentGrid, 2);
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(60) });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Search with fingerprint option
            var fingerprintGrid = new Grid
            {
                Padding = new Thickness(8, 0, 8, 0),
                ColumnSpacing = 20
            };
            fingerprintGrid.SetBinding(VisualElement.IsVisibleProperty, "IsFingerprintSensorAvaliable");
            fingerprintGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            fingerprintGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            searchBarName1 = new CustomSearchBar { VerticalOptions = LayoutOptions.Center };
            searchBarName1.SetBinding(SearchBar.SearchCommandProperty, "SearchCommand");
            searchBarName1.SetBinding(SearchBar.TextProperty, "SearchText", BindingMode.TwoWay);
            var unfocusedBehavior1 = new EventToCommandBehavior { EventName = "Unfocused" };
            unfocusedBehavior1.SetBinding(EventToCommandBehavior.CommandProperty, "FocusChangeCommand");
            unfocusedBehavior1.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding(".", source: searchBarName1));
            searchBarName1.Behaviors.Add(unfocusedBehavior1);
            var focusedBehavior1 = new EventToCommandBehavior { EventName = "Focused" };
            focusedBehavior1.SetBinding(EventToCommandBehavior.CommandProperty, "FocusChangeCommand");
            focusedBehavior1.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding(".", source: searchBarName1));
            searchBarName1.Behaviors.Add(focusedBehavior1);
            fingerprintGrid.Children.Add(searchBarName1);

            var fingerprintOptions = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            Grid.SetColumn(fingerprintOptions, 1);

            var fingerprintRow = new StackLayout { Orientation = StackOrientation.Horizontal };
            fingerprintRow.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = (Style)Resource("RobotoRegularSmall"),
                Text = "Fingerprint Confirmation",
                VerticalOptions = LayoutOptions.Center
            });
            var fingerprintSwitch = new CustomSwitch
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            fingerprintSwitch.SetBinding(Switch.IsToggledProperty, "IsFingerprintSensorOn", BindingMode.TwoWay);
            fingerprintRow.Children.Add(fingerprintSwitch);
            fingerprintOptions.Children.Add(fingerprintRow);

            var contactRow1 = new StackLayout { Orientation = StackOrientation.Horizontal };
            contactRow1.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = (Style)Resource("RobotoRegularSmall"),
                Text = "View Contact Details?",
                VerticalOptions = LayoutOptions.Center
            });
            var contactSwitch1 = new CustomSwitch
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            contactSwitch1.SetBinding(Switch.IsToggledProperty, "ShowTelephoneDetails", BindingMode.TwoWay);
            contactRow1.Children.Add(contactSwitch1);
            fingerprintOptions.Children.Add(contactRow1);

            fingerprintGrid.Children.Add(fingerprintOptions);
            contentGrid.Children.Add(fingerprintGrid);

            // Search without fingerprint option
            var searchGrid = new Grid
            {
                Padding = new Thickness(8, 0, 8, 0),
                ColumnSpacing = 20
            };
            searchGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFingerprintSensorAvaliable", converter: inverseBool));
            searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            searchBarName2 = new CustomSearchBar { VerticalOptions = LayoutOptions.Center };
            searchBarName2.SetBinding(SearchBar.SearchCommandProperty, "SearchCommand");
            searchBarName2.SetBinding(SearchBar.TextProperty, "SearchText", BindingMode.TwoWay);
            var unfocusedBehavior2 = new EventToCommandBehavior { EventName = "Unfocused" };
            unfocusedBehavior2.SetBinding(EventToCommandBehavior.CommandProperty, "FocusChangeCommand");
            unfocusedBehavior2.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding(".", source: searchBarName2));
            searchBarName2.Behaviors.Add(unfocusedBehavior2);
            var focusedBehavior2 = new EventToCommandBehavior { EventName = "Focused" };
            focusedBehavior2.SetBinding(EventToCommandBehavior.CommandProperty, "FocusChangeCommand");
            focusedBehavior2.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding(".", source: searchBarName2));
            searchBarName2.Behaviors.Add(focusedBehavior2);
            searchGrid.Children.Add(searchBarName2);

            var searchOptions = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            Grid.SetColumn(searchOptions, 1);

            var contactRow2 = new StackLayout { Orientation = StackOrientation.Horizontal };
            contactRow2.Children.Add(new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                LineBreakMode = LineBreakMode.WordWrap,
                Style = (Style)Resource("RobotoRegularSmall"),
                Text = "View Contact Details?"
            });
            var contactSwitch2 = new CustomSwitch
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            contactSwitch2.SetBinding(Switch.IsToggledProperty, "ShowTelephoneDetails", BindingMode.TwoWay);
            contactRow2.Children.Add(contactSwitch2);
            searchOptions.Children.Add(contactRow2);

            searchGrid.Children.Add(searchOptions);
            contentGrid.Children.Add(searchGrid);

            // User list
            listView = new ListView
            {
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                SeparatorVisibility = SeparatorVisibility.None
            };
            Grid.SetRow(listView, 1);
            listView.SetBinding(ItemTappedAttached.CommandProperty, "UserListItemTappedCommand", BindingMode.OneWay);
            listView.SetBinding(ListView.ItemsSourceProperty, "EvacuationUserList");
            var itemTemplate = new UserListItemTemplate();
            itemTemplate.root = this;
            listView.ItemTemplate = new DataTemplate(itemTemplate.LoadDataTemplate);
            contentGrid.Children.Add(listView);

            mainGrid.Children.Add(contentGrid);
            absoluteLayout.Children.Add(mainGrid);

            // Loading indicator
            var loadingLayout = new StackLayout();
            AbsoluteLayout.SetLayoutBounds(loadingLayout, new Rectangle(0.5, 0.6, -1, -1));
            AbsoluteLayout.SetLayoutFlags(loadingLayout, AbsoluteLayoutFlags.PositionProportional);
            loadingLayout.SetBinding(VisualElement.IsVisibleProperty, "IsDataNotReady");

            var activityIndicator = new ActivityIndicator();
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            activityIndicator.Color = (Color)Resource("SelectionColor");
            loadingLayout.Children.Add(activityIndicator);

            var loadingLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)Resource("RobotoRegularMedium")
            };
            loadingLabel.SetBinding(Label.TextProperty, "LoadingMessage");
            loadingLabel.TextColor = (Color)Resource("GreyTextColor");
            loadingLayout.Children.Add(loadingLabel);

            absoluteLayout.Children.Add(loadingLayout);

            frame.Content = absoluteLayout;
            Content = frame;
        }
    }
}
