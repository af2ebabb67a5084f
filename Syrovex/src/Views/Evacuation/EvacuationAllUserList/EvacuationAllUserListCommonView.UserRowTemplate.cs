/*
 * Builds, in code, the cell for each user row of the list: a round photo, a column of name,
 * contact and login details, and a selection tick, with a divider below. UserListItemTemplate
 * hands row creation back to the owning view through its root field. Styles and converters are
 * looked up by key through FindResource, which checks the view's own resources before the
 * application's.
 */
using Syrovex.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Syrovex.Views.Evacuation.EvacuationAllUserList
{
    public partial class EvacuationAllUserListCommonView : ContentView
    {
        /// <summary>
        /// The row template the list uses: each row is built by CreateUserViewCell of the view
        /// that owns the list.
        /// </summary>
        private class UserListItemTemplate
        {
            /// <summary>
            /// Must be set before the list asks for a row; if it is null, LoadDataTemplate throws a
            /// NullReferenceException.
            /// </summary>
            public EvacuationAllUserListCommonView root;

            /// <summary>
            /// Each call builds a new cell, so no two rows share view objects.
            /// </summary>
            public object LoadDataTemplate()
            {
                return root.CreateUserViewCell();
            }
        }

        /// <summary>
        /// A key in the view's own Resources wins over an application resource with the same key.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;
            // If neither dictionary holds the key, the indexer throws rather than returning null.
            return Application.Current.Resources[key];
        }

        private ViewCell CreateUserViewCell()
        {
            var photo = new CircularImage
            {
                Aspect = Aspect.AspectFill,
                HeightRequest = 55,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 55
            };
            // The path "." binds the whole row item, so the converter receives the item itself,
            // not one of its properties.
            photo.SetBinding(Image.SourceProperty, new Binding(".", converter: (IValueConverter)FindResource("InOutByteToImage")));

            var nameLabel = new Label
            {
                Margin = new Thickness(0),
                Style = (Style)FindResource("RobotoRegularMedium")
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("FullName"));

            var userIdLabel = new Label
            {
                Margin = new Thickness(0),
                Style = (Style)FindResource("RobotoRegularSmall"),
                VerticalTextAlignment = TextAlignment.End
            };
            // The format wraps the id in brackets; a user_id of 42 shows as "(42)".
            userIdLabel.SetBinding(Label.TextProperty, new Binding("user_id", stringFormat: "({0})"));

            var nameRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            nameRow.Children.Add(nameLabel);
            nameRow.Children.Add(userIdLabel);

            var mobileLabel = new Label
            {
                Margin = new Thickness(0),
                Style = (Style)FindResource("RobotoRegularSmall")
            };
            // The source here is the listView field, not the row item, so visibility follows the
            // list's binding context while the text still comes from the row.
            mobileLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.TelephoneDetailsVisible", source: listView));
            mobileLabel.SetBinding(Label.TextProperty, new Binding("mobile"));

            var supplierLabel = new Label
            {
                Margin = new Thickness(0),
                Style = (Style)FindResource("RobotoRegularSmall")
            };
            // The row has zero spacing, so the leading " - " is the only gap; a mobile of 0123 and
            // a supplier of North read "0123 - North".
            supplierLabel.SetBinding(Label.TextProperty, new Binding("supplier_name", stringFormat: " - {0}"));

            var contactRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            contactRow.Children.Add(mobileLabel);
            contactRow.Children.Add(supplierLabel);

            var loginDateLabel = new Label
            {
                Margin = new Thickness(0),
                Style = (Style)FindResource("RobotoRegularSmall")
            };
            loginDateLabel.SetBinding(Label.TextProperty, new Binding("login_date"));

            var zoneLabel = new Label
            {
                Margin = new Thickness(0),
                Style = (Style)FindResource("RobotoRegularSmall")
            };
            // Same joining rule as the supplier label: a login date and zone appear as "date -
            // zone".
            zoneLabel.SetBinding(Label.TextProperty, new Binding("zone_name", stringFormat: " - {0}"));

            var loginRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };
            loginRow.Children.Add(loginDateLabel);
            loginRow.Children.Add(zoneLabel);

            var detailsColumn = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            detailsColumn.Children.Add(nameRow);
            detailsColumn.Children.Add(contactRow);
            detailsColumn.Children.Add(loginRow);

            var tickImage = new Image
            {
                Margin = new Thickness(0, 0, 0, 10),
                HeightRequest = 11,
                WidthRequest = 15
            };
            // The converter turns the row's IsSelected value into the tick image's source.
            tickImage.SetBinding(Image.SourceProperty, new Binding("IsSelected", converter: (IValueConverter)FindResource("TickImage")));

            var tickContainer = new StackLayout
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };
            // This binding reads the row item's own property, so each row decides whether its tick
            // column is shown.
            tickContainer.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelectedOperativesTabActive"));
            tickContainer.Children.Add(tickImage);

            var userRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10
            };
            userRow.Children.Add(photo);
            userRow.Children.Add(detailsColumn);
            userRow.Children.Add(tickContainer);

            // An empty Grid styled as BlackLine acts as the divider, set 8 units below the user
            // row.
            var separator = new Grid
            {
                Margin = new Thickness(0, 8, 0, 0),
                Style = (Style)FindResource("BlackLine")
            };

            var root = new StackLayout
            {
                Padding = new Thickness(0, 6, 0, 0),
                Spacing = 0
            };
            root.Children.Add(userRow);
            root.Children.Add(separator);

            return new ViewCell
            {
                View = root
            };
        }
    }
}
