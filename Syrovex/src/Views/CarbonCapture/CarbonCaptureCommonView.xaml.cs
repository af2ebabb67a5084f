/*
 * Builds the travel-to-site form in code: a transport picker, a driver grid (fuel type, postcode,
 * mileage, registration) and a passenger grid. Everything binds by name to properties of the
 * inherited BindingContext. An AbsoluteLayout overlays the form on a loading indicator, and
 * IsDataReady and IsDataNotReady decide which of them shows. Each Entry gets two behaviors that
 * route its focus changes to one FocusChangeCommand.
 */
using System;
using System.Linq;
using Syrovex.Converters;
using Prism.Behaviors;
using Xamarin.Forms;

namespace Syrovex.Views.CarbonCapture
{
    public partial class CarbonCaptureCommonView : ContentView
    {
        private Entry postCode;
        private Entry miles;
        private Entry regNo;
        /// <summary>
        /// Bound to the same Postcode and Mileage as the driver entries. IsEnabledFuelType shows
        /// only one of the two grids at a time.
        /// </summary>
        private Entry postCode2;
        private Entry miles2;

        public CarbonCaptureCommonView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces Resources first, so the InverseBool converter and the implicit Entry style
        /// exist before any FindResource call or converter lookup below.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary();
            Resources.Add("InverseBool", new InverseBooleanConverter());

            var entryStyle = new Style(typeof(Entry));
            entryStyle.Setters.Add(new Setter { Property = InputView.KeyboardProperty, Value = Keyboard.Plain });
            entryStyle.Setters.Add(new Setter { Property = VisualElement.StyleProperty, Value = FindResource("RobotoRegularMedium") });
            Resources.Add(entryStyle);

            var inverseBool = (IValueConverter)Resources["InverseBool"];
            var mediumStyle = (Style)FindResource("RobotoRegularMedium");

            // Travel details
            var mainLayout = new StackLayout { Spacing = 13 };
            AbsoluteLayout.SetLayoutBounds(mainLayout, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(mainLayout, AbsoluteLayoutFlags.All);
            mainLayout.SetBinding(VisualElement.IsVisibleProperty, "IsDataReady");

            mainLayout.Children.Add(new Label
            {
                Text = "How did you travel to site?",
                Style = (Style)FindResource("RobotoRegularLarge"),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            });

            var formLayout = new StackLayout
            {
                Padding = new Thickness(25, 10, 25, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            // Transport
            var transportGrid = new Grid
            {
                Margin = new Thickness(0),
                ColumnSpacing = 15,
                Padding = new Thickness(0)
            };
            transportGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            transportGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

            transportGrid.Children.Add(CreateCaption("Transport", mediumStyle), 0, 0);
            transportGrid.Children.Add(CreateDropDownArrow(), 1, 0);

            var transportPicker = new Picker
            {
                Title = "Select mode of transport",
                Style = mediumStyle
            };
            transportPicker.SetBinding(Picker.ItemsSourceProperty, "JourneyTypeList");
            transportPicker.SetBinding(Picker.SelectedIndexProperty, "JourneyTypePickerSelectedIndex", BindingMode.TwoWay);
            transportPicker.ItemDisplayBinding = new Binding("name");
            transportGrid.Children.Add(transportPicker, 1, 0);

            formLayout.Children.Add(transportGrid);

            // Driver details
            var driverGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                ColumnSpacing = 15
            };
            driverGrid.SetBinding(VisualElement.IsVisibleProperty, "IsEnabledFuelType");
            driverGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            driverGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            driverGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            driverGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            driverGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            driverGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

            driverGrid.Children.Add(CreateCaption("Fuel Type", mediumStyle), 0, 0);
            driverGrid.Children.Add(CreateDropDownArrow(), 1, 0);

            var fuelPicker = new Picker
            {
                Title = "Select",
                Style = mediumStyle
            };
            fuelPicker.SetBinding(Picker.ItemsSourceProperty, "FuelTypesList");
            fuelPicker.SetBinding(Picker.SelectedIndexProperty, "FuelTypePickerSelectedIndex", BindingMode.TwoWay);
            fuelPicker.ItemDisplayBinding = new Binding("name");
            driverGrid.Children.Add(fuelPicker, 1, 0);

            var postcodeLabel = CreateCaption("Postcode", mediumStyle);
            postcodeLabel.SetBinding(VisualElement.IsVisibleProperty, "IsPostcodeVisible");
            driverGrid.Children.Add(postcodeLabel, 0, 1);

            postCode = new Entry
            {
                StyleId = "postCode",
                Placeholder = "Enter postcode",
                Style = mediumStyle
            };
            postCode.SetBinding(Entry.TextProperty, "Postcode", BindingMode.TwoWay);
            postCode.SetBinding(VisualElement.IsEnabledProperty, "IsPostcodeEnabled");
            AddFocusBehaviors(postCode);
            driverGrid.Children.Add(postCode, 1, 1);

            var mileageLabel = CreateCaption("Mileage", mediumStyle);
            mileageLabel.SetBinding(VisualElement.IsVisibleProperty, "IsMileageVisible");
            driverGrid.Children.Add(mileageLabel, 0, 2);

            miles = new Entry
            {
                StyleId = "miles",
                Placeholder = "Enter number of miles",
                Style = mediumStyle,
                Keyboard = Keyboard.Numeric
            };
            miles.SetBinding(Entry.TextProperty, "Mileage", BindingMode.TwoWay);
            miles.SetBinding(VisualElement.IsEnabledProperty, "IsMileageEnabled");
            miles.TextChanged += ValidateMileageInput;
            AddFocusBehaviors(miles);
            driverGrid.Children.Add(miles, 1, 2);

            driverGrid.Children.Add(CreateCaption("Vehicle Registration", mediumStyle), 0, 3);

            regNo = new Entry
            {
                StyleId = "regNo",
                Placeholder = "Enter vehicle registration number",
                Style = mediumStyle
            };
            regNo.SetBinding(Entry.TextProperty, "CarRegistration", BindingMode.TwoWay);
            regNo.SetBinding(VisualElement.IsEnabledProperty, "IsEnabledCarReg");
            AddFocusBehaviors(regNo);
            driverGrid.Children.Add(regNo, 1, 3);

            formLayout.Children.Add(driverGrid);

            // Passenger details
            var passengerGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                ColumnSpacing = 15
            };
            passengerGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEnabledFuelType", converter: inverseBool));
            passengerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            passengerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            passengerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            passengerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star) });

            var passengerPostcodeLabel = CreateCaption("Postcode", mediumStyle);
            passengerPostcodeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPassengerType", converter: inverseBool));
            passengerGrid.Children.Add(passengerPostcodeLabel, 0, 0);

            postCode2 = new Entry
            {
                StyleId = "postCode2",
                Placeholder = "Enter postcode",
                Style = mediumStyle
            };
            postCode2.SetBinding(Entry.TextProperty, "Postcode", BindingMode.TwoWay);
            postCode2.SetBinding(VisualElement.IsEnabledProperty, "IsPostcodeEnabled");
            postCode2.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPassengerType", converter: inverseBool));
            AddFocusBehaviors(postCode2);
            passengerGrid.Children.Add(postCode2, 1, 0);

            var passengerMileageLabel = CreateCaption("Mileage", mediumStyle);
            passengerMileageLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPassengerType", converter: inverseBool));
            passengerGrid.Children.Add(passengerMileageLabel, 0, 1);

            miles2 = new Entry
            {
                StyleId = "miles2",
                Placeholder = "Enter number of miles",
                Style = mediumStyle,
                Keyboard = Keyboard.Numeric
            };
            miles2.SetBinding(Entry.TextProperty, "Mileage", BindingMode.TwoWay);
            miles2.SetBinding(VisualElement.IsEnabledProperty, "IsMileageEnabled");
            miles2.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPassengerType", converter: inverseBool));
            AddFocusBehaviors(miles2);
            passengerGrid.Children.Add(miles2, 1, 1);

            formLayout.Children.Add(passengerGrid);

            mainLayout.Children.Add(new ScrollView { Content = formLayout });

            // Loading indicator
            var loadingLayout = new StackLayout();
            loadingLayout.SetBinding(VisualElement.IsVisibleProperty, "IsDataNotReady");
            AbsoluteLayout.SetLayoutBounds(loadingLayout, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            AbsoluteLayout.SetLayoutFlags(loadingLayout, AbsoluteLayoutFlags.PositionProportional);

            var activityIndicator = new ActivityIndicator
            {
                Color = (Color)FindResource("SelectionColor")
            };
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            loadingLayout.Children.Add(activityIndicator);

            var loadingLabel = new Label
            {
                Style = mediumStyle,
                TextColor = (Color)FindResource("GreyTextColor"),
                HorizontalTextAlignment = TextAlignment.Center
            };
            loadingLabel.SetBinding(Label.TextProperty, "LoadingMessage");
            loadingLayout.Children.Add(loadingLabel);

            var absoluteLayout = new AbsoluteLayout();
            absoluteLayout.Children.Add(mainLayout);
            absoluteLayout.Children.Add(loadingLayout);

            Content = new Frame
            {
                Style = (Style)FindResource("CenterBodyFrame"),
                Padding = new Thickness(0, 20, 0, 20),
                Content = absoluteLayout
            };
        }

        /// <summary>
        /// Looks in this view's resources first, then the application's. A key found in neither
        /// makes the application lookup throw.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Mileage takes whole miles only: a change that brings in anything but digits is undone.
        /// </summary>
        private void ValidateMileageInput(object sender, TextChangedEventArgs e)
        {
            // Example: typing "12a" after "12" fails All(char.IsDigit), so "12" is restored, and
            // that second change passes the check. Clearing the field is allowed because empty
            // text is skipped.
            if (!string.IsNullOrEmpty(e.NewTextValue) && !e.NewTextValue.All(char.IsDigit))
            {
                ((Entry)sender).Text = e.OldTextValue;
            }
        }

        /// <summary>
        /// Caption for the 4-star left column, centred vertically against the control in its row.
        /// </summary>
        private static Label CreateCaption(string text, Style style)
        {
            return new Label
            {
                Text = text,
                Style = style,
                VerticalTextAlignment = TextAlignment.Center
            };
        }

        /// <summary>
        /// Shares the picker's cell, and the picker is added after it, so the arrow sits at the
        /// right end under the picker.
        /// </summary>
        private static Image CreateDropDownArrow()
        {
            return new Image
            {
                Source = "down_arrow.png",
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
        }

        private static void AddFocusBehaviors(Entry entry)
        {
            // Both behaviors send the same Entry as the command parameter, so the view model sees
            // focus and unfocus from each field.
            entry.Behaviors.Add(CreateFocusBehavior("Unfocused", entry));
            entry.Behaviors.Add(CreateFocusBehavior("Focused", entry));
        }

        private static EventToCommandBehavior CreateFocusBehavior(string eventName, Entry entry)
        {
            var behavior = new EventToCommandBehavior { EventName = eventName };
            // Resolved against the inherited BindingContext, so every field raises the same
            // view-model command.
            behavior.SetBinding(EventToCommandBehavior.CommandProperty, "FocusChangeCommand");
            // Passes the Entry itself, so the shared FocusChangeCommand can tell the fields apart
            // by their StyleId.
            behavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding(".", source: entry));
            return behavior;
        }
    }
}
