/*
 * Value converters that turn operative records, raw image bytes, counts, tap events and flags into
 * what XAML bindings show. The image converters wrap bytes in a stream-backed ImageSource.
 * Otherwise they fall back to the bundled "man_tmp.jpg", assigned as a string that ImageSource
 * converts to a file source, or to an empty source. Some shrink the bytes through
 * CommonUtil.GetSmallSizeImage first. Every ConvertBack throws, so these converters work only in
 * one-way bindings.
 */
using System;
using System.Globalization;
using System.IO;
using Syrovex.Utils;
using Xamarin.Forms;

namespace Syrovex.Converters
{
	public class ObjectToImageFieldConverter : IValueConverter
	{

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			ImageSource temp = null;

			// A null value yields the placeholder, but a record with no photo yields null, which
			// leaves the image empty.
			if(value!=null)
			{
				Models.OperativeDetailModel operativeDeatil = (Models.OperativeDetailModel)value;
				byte[] imageAsBytes = operativeDeatil.photo;
				if (imageAsBytes != null)
				{
					// The factory runs each time the image loads, so every load reads its own
					// fresh MemoryStream over the same array.
					temp = ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
				}
			}
			else
			{
				temp = "man_tmp.jpg";
			}
			return temp;
			
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	public class ByteToImageFieldConverter : IValueConverter
	{

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			ImageSource temp = null;

			if (value != null)
			{
				// Any non-null value must be a byte array, or this cast throws
				// InvalidCastException.
				byte[] imageAsBytes = (byte[])value;
				
					temp = ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
				
			}
			else
			{
				temp = "man_tmp.jpg";
			}
			return temp;

		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	public class ByteToImageFieldAtSignInConverter : IValueConverter
	{

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			ImageSource temp = null;
			byte[] imageAsBytes=null;
			if (value != null)
			{
                if (value is Models.OperativeDetailModel)
                {
                    Models.OperativeDetailModel operativeDeatil = (Models.OperativeDetailModel)value;

                    // The Preview setting, read on each conversion, picks the source: 0 shows the
                    // photo and any other value shows the login image. Both are shrunk.
                    if (AppSettingsRepository.GetInstance().Preview == 0)
					    imageAsBytes = CommonUtil.GetSmallSizeImage(operativeDeatil.photo);
                    else
                        imageAsBytes = CommonUtil.GetSmallSizeImage(operativeDeatil.login_image);

                }
                else
                {
                    // Raw bytes pass through unshrunk; a value of any other type leaves
                    // imageAsBytes null and so gets the placeholder.
                    if (value is byte[])
                        imageAsBytes = value as byte[];
                }
				
				if (imageAsBytes != null)
				{
					temp = ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
				}
				else
				{
					temp = "man_tmp.jpg";
				}
			}
			else
			{
				temp = "man_tmp.jpg";
			}
			return temp;

		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	public class ByteToImageConverter : IValueConverter
	{

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			ImageSource temp = null;

			if(value!=null)
			{
				byte[] imageAsBytes = (byte[])value;
				if (imageAsBytes != null)
				{
                    // The static object Equals compares a string parameter by value and case, so
                    // only exactly "LARGE" keeps the full size; a null or any other parameter
                    // shrinks the image.
                    if (!Equals(parameter, "LARGE"))
                    {
                        imageAsBytes = CommonUtil.GetSmallSizeImage(imageAsBytes);
                    }

                    temp = ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
				}
				else
				{
					temp = "man_tmp.jpg";
				}
			}
			else
			{
				temp = "man_tmp.jpg";
			}
			return temp;
			
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

    public class BRARIVELByteToImageConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource temp = null;

            if (value != null)
            {
                byte[] imageAsBytes = (byte[])value;
                if (imageAsBytes != null)
                {
                    temp = ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
                }
                else
                {
                    // Unlike the converters above, missing bytes give an empty source rather than
                    // the placeholder.
                    temp = "";
                }
            }
            else
            {
                temp = "";
            }
            return temp;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public class IntegerToFingerprintImageFieldConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Sensor presence is checked before the value, on every conversion: a fingerprint
			// badge when a sensor is present, a keypad badge when it is not.
			string fingerprintIcon = LocalPropertiesStorage.GetIsSensorPresent() ? "fingerprint_badge_icon.png" : "keypad_badge_icon.png";
			ImageSource temp = "";

			if(value!=null)
			{
				int intVal = (int)value;
				// Example: 2 shows the badge, while 0, a negative count or null shows nothing.
				temp = intVal > 0 ? fingerprintIcon : "";
			}
			return temp;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	public class ItemTappedEventArgsConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Passes the tapped item on, so a command receives the item itself; any other value
			// raises an ArgumentException.
			if (!(value is ItemTappedEventArgs args))
			{
				throw new ArgumentException("Expected value to be of type ItemTappedEventArgs", nameof(value));
			}

			return args.Item;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	public class BoolToWidthConverterForGrid : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// True gives the column one star share of the leftover width; false, null or a
			// non-bool collapses it to zero.
			if (value is bool && (bool)value)
			{
				return new GridLength(1, GridUnitType.Star);
			}
			return new GridLength(0);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
