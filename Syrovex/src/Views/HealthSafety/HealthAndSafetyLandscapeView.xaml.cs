/*
 * Builds a two-column landscape screen entirely in code. The left column hosts the shared
 * HealthAndSafetyCommonView. The right column stacks a header above a centred row of back, cancel
 * and next buttons. The gradient background colours come from bindings against whatever
 * BindingContext the view inherits.
 */
using Prism.Ioc;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Syrovex.CustomViews;
using Syrovex.Converters;

namespace Syrovex.Views.HealthSafety
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class HealthAndSafetyLandscapeView : ContentView
    {
        public HealthAndSafetyLandscapeView()
        {
            // The whole tree is assigned to Content in one expression, because the two SetBinding
            // calls at the end of the constructor act on Content and need it already in place.
            this.Content =
                new GradientColorGridLayout
                {
                    Padding = 20,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition
                        {
                            // Star widths split the width left after padding in a 4:3 ratio. For
                            // example, at 1000 units wide with Padding 20 on each side, 960
                            // remains, giving about 549 to the common view and 411 to the
                            // header/button column.
                            Width = new GridLength(4, GridUnitType.Star)
                        },
                        new ColumnDefinition
                        {
                            Width = new GridLength(3, GridUnitType.Star)
                        }
                    },
                    Children =
                    {
                        {
                            new HealthAndSafetyCommonView(),
                            0, 0
                        },
                        {
                            new Grid
                            {
                                // The star row takes all leftover height and the auto row is sized
                                // to the button row, so the buttons sit at the bottom of the right
                                // column.
                                RowDefinitions =
                                {
                                    new RowDefinition
                                    {
                                        Height = new GridLength(1,
                                            GridUnitType.Star)
                                    },
                                    new RowDefinition
                                    {
                                        Height = new GridLength(1,
                                            GridUnitType.Auto)
                                    }
                                },
                                Children =
                                {
                                    {
                                        new HeaderView
                                          {
                                            // Thickness is (left, top, right, bottom).
                                            // VerticalOptions Start keeps the header at the top of
                                            // the star row instead of stretching it to fill.
                                            Margin = new Thickness(40, 20, 40, 0),
                                            VerticalOptions = LayoutOptions.Start
                                        },
                                        0, 0
                                    },
                                    {
                                        new StackLayout
                                        {
                                          // The buttons get a 10-unit gap between them, a 10-unit
                                          // left inset and 20 units of bottom clearance. They are
                                          // centred horizontally and appear left to right in the
                                          // order back, cancel, next.
                                          Margin =
                                            new Thickness(10, 0, 0, 20),
                                          Spacing = 10,
                                          HorizontalOptions = LayoutOptions.Center,
                                          Orientation = StackOrientation.Horizontal,
                                          Children =
                                          {
                                            new Button
                                            {
                                              // Each button's look comes from a Style looked up by
                                              // key in the application-wide resources. This needs
                                              // Application.Current to exist and to hold a Style
                                              // under that key, otherwise the lookup or the cast
                                              // fails when the view is constructed.
                                              Style = (Style) (Application.Current).Resources[
                                    "BackButton"
                                ]
                                            },
                                            new Button
                                            {
                                              Style = (Style) (Application.Current).Resources[
                                    "CancelButton"
                                ]
                                            },
                                           new Button
                                            {
                                              Style = (Style) (Application.Current).Resources[
                                    "NextButton"
                                ]
                                            }
                                          }
                                        },
                                        0, 1
                                    }
                                }
                            },
                            1, 0
                        }
                    }
                };
            // The binding names only a path and no Source, so it resolves against the inherited
            // BindingContext. If that property is absent, the binding fails without throwing and
            // StartColor keeps its default.
            this.Content.SetBinding(GradientColorGridLayout.StartColorProperty,
                new Binding(
                    "GradientStartColor"
                ));
            // The same inherited-context rule applies to EndColor.
            this.Content.SetBinding(GradientColorGridLayout.EndColorProperty,
                new Binding(
                    "GradientEndColor"
                ));
        }
    }
}
