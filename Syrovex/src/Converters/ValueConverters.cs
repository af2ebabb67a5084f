using System;
using System.Globalization;
using Xamarin.Forms;

namespace Syrovex.Converters
{
	/// <summary>
	/// Negates a bool, both ways; a non-bool gives false.
	/// </summary>
	public class InverseBooleanConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(value is bool b && b);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(value is bool b && b);
		}
	}

	public class InverseBoolConverter : InverseBooleanConverter
	{
	}

	/// <summary>
	/// A selected row shows the tick image; an unselected one shows none.
	/// </summary>
	public class BoolToTickImageConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is bool b && b ? (ImageSource)"tick_icon.png" : null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Colours a tab: parameter "Text" for its title, "Box" for its underline. The active tab
	/// takes the selection colour.
	/// </summary>
	public class BoolToColorConverterForTabs : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is bool b && b)
				return (Color)Application.Current.Resources["SelectionColor"];

			return Equals(parameter, "Text") ? (Color)Application.Current.Resources["GreyTextColor"] : Color.Transparent;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Status icon for the home header; the parameter ("NFC" or "GPS") picks the icon set.
	/// </summary>
	public class BoolToNfcGpsStausConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var name = (parameter as string ?? "NFC").ToLowerInvariant();
			return (ImageSource)(name + (value is bool b && b ? "_on.png" : "_off.png"));
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// 3 becomes "(3)".
	/// </summary>
	public class NumberInBracketsConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value == null ? string.Empty : "(" + value + ")";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// A count above zero is shown in red, zero in the normal text colour.
	/// </summary>
	public class NumberToColorConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is int number && number > 0 ? Color.Red : (Color)Application.Current.Resources["TextColor"];
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// A hex colour string such as "#E0E9FA" to a Color; empty gives the default colour.
	/// </summary>
	public class HexToStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is string hex && !string.IsNullOrEmpty(hex) ? Color.FromHex(hex) : Color.Default;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return ((Color)value).ToHex();
		}
	}

	/// <summary>
	/// An image address to an image loaded from it; empty gives no image.
	/// </summary>
	public class URLImageConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is string url && Uri.TryCreate(url, UriKind.Absolute, out var uri) ? ImageSource.FromUri(uri) : null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Shows a sign-in time, read in the "dd/MM/yy @ HH:mm:ss" layout the lists hold, without its
	/// seconds; any other text is shown as it is.
	/// </summary>
	public class DateTimeFormatConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return DateTime.TryParseExact(value as string, "dd/MM/yy @ HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dateTime)
				? dateTime.ToString("dd/MM/yy @ HH:mm", CultureInfo.InvariantCulture)
				: value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
