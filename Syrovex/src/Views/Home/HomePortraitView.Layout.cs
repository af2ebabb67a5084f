/*
 * Builds the portrait home screen in code. A full-screen background image sits under a 0.9-opaque
 * colour overlay, then a three-row grid holds a header, a 2×3 grid of tappable sign-in tiles and a
 * footer, and an update banner goes on top. The view only names binding paths, so every changing
 * text, visibility, opacity and command comes from whatever BindingContext it is given. Styles,
 * colours and converters are fetched through GetResource, which checks the view's own dictionary
 * before the application's. Because of that, the converter dictionary must be in place before any
 * builder runs.
 */
using Syrovex.Converters;
using Syrovex.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Home
{
    public partial class HomePortraitView : ContentView
    {
        /// <summary>
        /// Resources is assigned first because the builders look up the converters through
        /// GetResource while they construct bindings. AbsoluteLayout draws children in the order
        /// they are added, so the order here is image, overlay, grid, banner. With
        /// AbsoluteLayoutFlags.All the bounds are proportions, so (0,0,1,1) fills the view. The
        /// banner's (0,0,1,0.05) takes the top 5% and covers part of the grid, showing only while
        /// UpdateAvailable is true. Main grid rows are Auto for the header, star for the tiles and
        /// a fixed 40 for the footer.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "intToBracketInt", new NumberInBracketsConverter() },
                { "intToColor", new NumberToColorConverter() },
                { "ByteToImage", new ByteToImageFieldAtSignInConverter() },
                { "BoolToImage", new BoolToNfcGpsStausConverter() }
            };

            var root = new AbsoluteLayout();

            var backgroundImage = new Image
            {
                Aspect = Aspect.AspectFill,
                Source = "home_background.jpg"
            };
            AbsoluteLayout.SetLayoutBounds(backgroundImage, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(backgroundImage, AbsoluteLayoutFlags.All);
            root.Children.Add(backgroundImage);

            var backgroundOverlay = new StackLayout
            {
                BackgroundColor = (Color)GetResource("HomeBackgroundColor"),
                Opacity = 0.9
            };
            AbsoluteLayout.SetLayoutBounds(backgroundOverlay, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(backgroundOverlay, AbsoluteLayoutFlags.All);
            root.Children.Add(backgroundOverlay);

            var mainGrid = new Grid
            {
                Padding = new Thickness(45),
                RowSpacing = 55
            };
            AbsoluteLayout.SetLayoutBounds(mainGrid, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(mainGrid, AbsoluteLayoutFlags.All);
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40) });

            mainGrid.Children.Add(CreateHeader());
            mainGrid.Children.Add(CreateTileGrid());
            mainGrid.Children.Add(CreateFooter());
            root.Children.Add(mainGrid);

            var updateButton = new Button
            {
                Padding = new Thickness(10, 10),
                BackgroundColor = Color.Red,
                BorderColor = Color.Black,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Text = "A new version of the App has been released please click here to install!",
                TextColor = Color.White,
                TextTransform = TextTransform.Uppercase
            };
            AbsoluteLayout.SetLayoutBounds(updateButton, new Rectangle(0, 0, 1, 0.05));
            AbsoluteLayout.SetLayoutFlags(updateButton, AbsoluteLayoutFlags.All);
            updateButton.SetBinding(Button.CommandProperty, new Binding("InstallUpdateCommand"));
            updateButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("UpdateAvailable"));
            root.Children.Add(updateButton);

            Content = root;
        }

        /// <summary>
        /// No row is set on the header, so it uses row 0, the Auto-height row of the main grid.
        /// </summary>
        private View CreateHeader()
        {
            var header = new StackLayout { Spacing = 4 };

            var projectLabel = new Label { Style = (Style)GetResource("RobotoBlackLarge") };
            projectLabel.SetBinding(Label.TextProperty, new Binding("ProjectName"));
            header.Children.Add(projectLabel);

            var infoRow = new StackLayout { Orientation = StackOrientation.Horizontal };

            var dateLabel = new Label { Style = (Style)GetResource("RobotoMediumSmall") };
            // The format string wraps the bound value in a leading space and a trailing comma, so
            // a value X shows as " X,".
            dateLabel.SetBinding(Label.TextProperty, new Binding("TodayDate", stringFormat: " {0},"));
            infoRow.Children.Add(dateLabel);

            var operativeCountLabel = new Label { Style = (Style)GetResource("RobotoMediumSmall") };
            operativeCountLabel.SetBinding(Label.TextProperty, new Binding("OperativeCountText"));
            infoRow.Children.Add(operativeCountLabel);

            var separatorLabel = new Label
            {
                Style = (Style)GetResource("RobotoMediumSmall"),
                Text = "-"
            };
            // The dash and the MC/DIR label both bind to IsMCDIR, so they appear and disappear
            // together.
            separatorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsMCDIR"));
            infoRow.Children.Add(separatorLabel);

            var mcDirLabel = new Label
            {
                Style = (Style)GetResource("RobotoMediumSmall"),
                Text = "MC/DIR"
            };
            mcDirLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsMCDIR"));
            infoRow.Children.Add(mcDirLabel);

            // The 8-unit left padding separates the status icons from the text labels before them.
            var statusIcons = new StackLayout
            {
                Padding = new Thickness(8, 0, 0, 0),
                Orientation = StackOrientation.Horizontal
            };

            var nfcImage = new Image();
            // One BoolToImage converter instance serves both icons. Only the converter parameter
            // differs: "NFC" here and "GPS" for the next icon.
            nfcImage.SetBinding(Image.SourceProperty,
                new Binding("IsNfcOn", converter: (IValueConverter)GetResource("BoolToImage"), converterParameter: "NFC"));
            statusIcons.Children.Add(nfcImage);

            var gpsImage = new Image();
            gpsImage.SetBinding(Image.SourceProperty,
                new Binding("IsGpsOn", converter: (IValueConverter)GetResource("BoolToImage"), converterParameter: "GPS"));
            statusIcons.Children.Add(gpsImage);

            infoRow.Children.Add(statusIcons);
            header.Children.Add(infoRow);

            return header;
        }

        private View CreateTileGrid()
        {
            var tileGrid = new Grid
            {
                ColumnSpacing = 15,
                RowSpacing = 15
            };
            // Row 1 is the star-height row of the main grid, so the tiles get all height the
            // header and footer do not use.
            Grid.SetRow(tileGrid, 1);
            // Two star rows and three star columns split that space evenly, so each tile gets one
            // sixth of it after the 15-unit spacing.
            tileGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            tileGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            tileGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            tileGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            tileGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // Tiles fill a 2×3 grid by (row, column). The BRARIVEL and Verify tiles share BRARIVELOpacity,
            // and Sign In and Sign Out share SignInOutOpacity, so each pair always dims together.
            tileGrid.Children.Add(CreateTile(0, 0, "FingerprintSignOutCommand", "FingerprintEndColor", "FingerprintStartColor",
                "FingerprintOpacity", "fingerprint_icon", "Fingerprint", "Sign in or out using your fingerprint"));
            tileGrid.Children.Add(CreateTile(0, 1, "BrarivelQRCodeCommand", "BRARIVELCardEndColor", "BRARIVELCardStartColor",
                "BRARIVELOpacity", "qr_code", "BRARIVEL Card", "Sign in or out using your BRARIVEL card"));
            tileGrid.Children.Add(CreateTile(0, 2, "PinImageTappedCommand", "ManualPinEndColor", "ManualPinStartColor",
                "PinSignInOutOpacity", "manual_icon", "Pin Number", "Sign in or out using your pin"));
            tileGrid.Children.Add(CreateTile(1, 0, "SignInCommand", "ManualSignInEndColor", "ManualSignInStartColor",
                "SignInOutOpacity", "sign_in_icon", "Sign In ", "Sign in with manual selection"));
            tileGrid.Children.Add(CreateTile(1, 1, "SignOutCommand", "ManualSignOutEndColor", "ManualSignOutStartColor",
                "SignInOutOpacity", "sign_out_icon", "Sign Out", "Sign out with manual selection"));
            tileGrid.Children.Add(CreateTile(1, 2, "BrarivelNFCVerfiyCommand", "VerifyBRARIVELEndColor", "VerifyBRARIVELStartColor",
                "BRARIVELOpacity", "verify_icon", "Verify", "Verify the details of your BRARIVEL card"));

            return tileGrid;
        }

        /// <summary>
        /// The opacity path is bound only on the icon, title and description, not on the frame or
        /// gradient. Dimming therefore leaves the coloured background at full strength. The tap
        /// command stays attached whatever the opacity is.
        /// </summary>
        private View CreateTile(int row, int column, string commandPath, string endColorKey, string startColorKey,
            string opacityPath, string icon, string title, string description)
        {
            // Zero padding lets the gradient reach the edges. Clipping makes the 8-unit rounded
            // corners cut off the gradient.
            var frame = new Frame
            {
                Padding = new Thickness(0),
                CornerRadius = 8f,
                IsClippedToBounds = true
            };
            Grid.SetRow(frame, row);
            Grid.SetColumn(frame, column);

            var tapGesture = new TapGestureRecognizer();
            // The gesture sits on the frame, so a tap anywhere on the tile runs the bound command.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath));
            frame.GestureRecognizers.Add(tapGesture);

            var gradient = new GradientColorStack
            {
                Padding = new Thickness(20, 0, 20, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // The colours are read once here and copied into the Color values, not bound. A later
            // change to these resource entries does not reach an existing tile.
            gradient.EndColor = (Color)GetResource(endColorKey);
            gradient.IsCornerRadius = true;
            gradient.StartColor = (Color)GetResource(startColorKey);

            var content = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 20,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var iconImage = new Image
            {
                Aspect = Aspect.AspectFit,
                Source = icon
            };
            iconImage.SetBinding(VisualElement.OpacityProperty, new Binding(opacityPath));
            content.Children.Add(iconImage);

            var titleLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)GetResource("RobotoBoldMedium"),
                Text = title,
                TextColor = Color.White
            };
            titleLabel.SetBinding(VisualElement.OpacityProperty, new Binding(opacityPath));
            content.Children.Add(titleLabel);

            var descriptionLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)GetResource("RobotoRegularSmall"),
                Text = description,
                TextColor = Color.White
            };
            descriptionLabel.SetBinding(VisualElement.OpacityProperty, new Binding(opacityPath));
            content.Children.Add(descriptionLabel);

            gradient.Children.Add(content);
            frame.Content = gradient;

            return frame;
        }

        /// <summary>
        /// Holds the BRARIVEL progress message, the last sync time and the logo, left to right.
        /// </summary>
        private View CreateFooter()
        {
            var footer = new StackLayout { Orientation = StackOrientation.Horizontal };
            // Row 2 of the main grid has a fixed height of 40.
            Grid.SetRow(footer, 2);

            var loadingPanel = new StackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Orientation = StackOrientation.Horizontal
            };
            // The visibility binding is on the panel, so the spinner and the message hide
            // together.
            loadingPanel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoadingBRARIVEL"));

            // The indicator always spins. Whether it is seen depends only on IsLoadingBRARIVEL on the
            // parent panel.
            var activityIndicator = new ActivityIndicator
            {
                IsRunning = true,
                Color = (Color)GetResource("SelectionColor")
            };
            loadingPanel.Children.Add(activityIndicator);

            var messageLabel = new Label
            {
                Style = (Style)GetResource("RobotoMediumSmall"),
                VerticalOptions = LayoutOptions.Center
            };
            messageLabel.SetBinding(Label.TextProperty, new Binding("BRARIVELMessage"));
            loadingPanel.Children.Add(messageLabel);

            footer.Children.Add(loadingPanel);

            // The loading panel and this label both use StartAndExpand, so they share the spare
            // width. That pushes the End-aligned logo to the right edge. When the loading panel is
            // hidden, this label moves to the left edge.
            var lastSyncLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = (Style)GetResource("RobotoMediumSmall"),
                VerticalOptions = LayoutOptions.Center
            };
            lastSyncLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastSyncVisible"));
            lastSyncLabel.SetBinding(Label.TextProperty, new Binding("LastSyncDateTime"));
            footer.Children.Add(lastSyncLabel);

            var logoImage = new Image
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.End,
                Source = "syrovex_logo_new"
            };
            footer.Children.Add(logoImage);

            return footer;
        }

        /// <summary>
        /// Looks in the view's own Resources first, then in the application's. In the code shown,
        /// only the four converter keys are local, so style and colour keys always come from the
        /// application dictionary.
        /// </summary>
        private object GetResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            // Callers cast the result straight to Color, Style or IValueConverter. A value of the
            // wrong type fails at that cast.
            return Application.Current.Resources[key];
        }
    }
}
