// Stands in for android.graphics: bitmaps, the drawing objects the renderers use and the colours.
// There is no image codec here: a bitmap decoded from a JPEG or PNG keeps its encoded bytes and
// reads its size from their header; scaling or rotating it changes the size it reports and keeps
// the picture, and Compress writes the picture it came from. A bitmap made from pixels keeps them.
// Canvas draws nothing.
using System;
using System.IO;

using Android.Runtime;

namespace Android.Graphics {

	public sealed partial class Bitmap {
		byte [] encoded;
		byte [] pixels;

		Bitmap (int width, int height, byte [] encoded)
		{
			Width = width;
			Height = height;
			this.encoded = encoded;
		}

		public int Width { get; }

		public int Height { get; }

		public static Bitmap CreateBitmap (int width, int height, Config config) =>
			new Bitmap (width, height, null) { pixels = new byte [width * height * config.BytesPerPixel] };

		// The part of the source turned by the matrix: a quarter or three quarters turn swaps the sides.
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			bool swap = m != null && Math.Abs (m.Degrees % 180) == 90;
			return new Bitmap (swap ? height : width, swap ? width : height, source.encoded) { pixels = source.pixels };
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) =>
			new Bitmap (dstWidth, dstHeight, src.encoded) { pixels = src.pixels };

		/// <summary>
		/// Only a byte buffer is read here, and its remaining bytes replace the pixel array
		/// whatever their count; Android also takes short and int buffers and throws when the
		/// buffer holds fewer bytes than the bitmap needs.
		/// </summary>
		public void CopyPixelsFromBuffer (Java.Nio.Buffer src)
		{
			if (src is Java.Nio.ByteBuffer bytes)
				bytes.Get (pixels = new byte [Math.Min (src.Capacity (), bytes.Remaining ())]);
		}

		/// <summary>
		/// Format and quality are ignored and the stored encoded bytes are written unchanged, while
		/// Android encodes the bitmap's current pixels in the chosen format; a bitmap built from
		/// pixels gives false here, where Android would encode it.
		/// </summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			if (encoded == null)
				return false;
			stream.Write (encoded, 0, encoded.Length);
			return true;
		}

		/// <summary>
		/// Recycle does nothing here; in Android it frees the pixel memory and later pixel access
		/// to the bitmap fails.
		/// </summary>
		public void Recycle () { }

		internal static Bitmap Decode (byte [] data, int offset, int length)
		{
			var bytes = new byte [length];
			Array.Copy (data, offset, bytes, 0, length);
			if (!ReadSize (bytes, out int width, out int height))
				return null;
			return new Bitmap (width, height, bytes);
		}

		// PNG keeps its size in IHDR; a JPEG in its start-of-frame segment.
		static bool ReadSize (byte [] b, out int width, out int height)
		{
			width = height = 0;
			if (b.Length > 24 && b [0] == 0x89 && b [1] == (byte) 'P' && b [2] == (byte) 'N' && b [3] == (byte) 'G') {
				width = (b [16] << 24) | (b [17] << 16) | (b [18] << 8) | b [19];
				height = (b [20] << 24) | (b [21] << 16) | (b [22] << 8) | b [23];
				return true;
			}
			if (b.Length < 4 || b [0] != 0xFF || b [1] != 0xD8)
				return false;
			int i = 2;
			while (i + 9 < b.Length) {
				if (b [i] != 0xFF)
					return false;
				int marker = b [i + 1];
				int size = (b [i + 2] << 8) | b [i + 3];
				if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC) {
					height = (b [i + 5] << 8) | b [i + 6];
					width = (b [i + 7] << 8) | b [i + 8];
					return true;
				}
				i += 2 + size;
			}
			return false;
		}

		public sealed partial class Config : Java.Lang.Object {
			public static Config Alpha8 { get; } = new Config (1);
			public static Config Argb8888 { get; } = new Config (4);

			Config (int bytesPerPixel)
			{
				BytesPerPixel = bytesPerPixel;
			}

			internal int BytesPerPixel { get; }
		}

		public sealed partial class CompressFormat : Java.Lang.Object {
			public static CompressFormat Jpeg { get; } = new CompressFormat ();
			public static CompressFormat Png { get; } = new CompressFormat ();
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object {
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => Bitmap.Decode (data, offset, length);
	}

	public enum ImageFormatType {
		Jpeg = 256,
	}

	public partial struct Color {
		readonly int color;

		public Color (int argb)
		{
			color = argb;
		}

		public Color (byte r, byte g, byte b, byte a)
		{
			color = (a << 24) | (r << 16) | (g << 8) | b;
		}

		public static Color Transparent => new Color (0);
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));

		public static explicit operator int (Color color) => color.color;
	}

	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public partial class Matrix : Java.Lang.Object {
		internal float Degrees { get; private set; }

		public bool PostRotate (float degrees) { Degrees += degrees; return true; }

		public bool PostRotate (float degrees, float px, float py) { Degrees += degrees; return true; }
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object {
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;

		public void Set (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public partial class RectF : Java.Lang.Object {
		readonly float left, top, right, bottom;

		public RectF (float left, float top, float right, float bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}

		public float CenterX () => (left + right) / 2;

		public float CenterY () => (top + bottom) / 2;
	}

	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw = true)]
	public partial class SurfaceTexture : Java.Lang.Object {
		public SurfaceTexture (int texName) { }

		public void SetDefaultBufferSize (int width, int height) { }
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public partial class Typeface : Java.Lang.Object {
		Typeface (string name)
		{
			Name = name;
		}

		public string Name { get; }

		/// <summary>
		/// No asset is read and any path gives a typeface named after it; Android fails when the
		/// asset cannot be made into a font.
		/// </summary>
		public static Typeface CreateFromAsset (Android.Content.Res.AssetManager mgr, string path) => new Typeface (path);
	}

	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public partial class Path : Java.Lang.Object {
		public void AddCircle (float x, float y, float radius, Direction dir) { }

		public sealed partial class Direction : Java.Lang.Object {
			public static Direction Ccw { get; } = new Direction ();
			public static Direction Cw { get; } = new Direction ();
		}
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object {
		public bool AntiAlias { get; set; }
		public bool Dither { get; set; }
		public Color Color { get; set; }

		public void SetStyle (Style style) { }

		public Shader SetShader (Shader shader) => shader;

		public sealed partial class Style : Java.Lang.Object {
			public static Style Stroke { get; } = new Style ();
			public static Style Fill { get; } = new Style ();
		}
	}

	[Register ("android/graphics/Shader", DoNotGenerateAcw = true)]
	public partial class Shader : Java.Lang.Object {
		public sealed partial class TileMode : Java.Lang.Object {
			public static TileMode Mirror { get; } = new TileMode ();
			public static TileMode Clamp { get; } = new TileMode ();
		}
	}

	[Register ("android/graphics/LinearGradient", DoNotGenerateAcw = true)]
	public partial class LinearGradient : Shader {
		public LinearGradient (float x0, float y0, float x1, float y1, Color color0, Color color1, Shader.TileMode tile) { }
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object {
		/// <summary>
		/// Save always returns 1 here, while Android returns the save count before the call, which
		/// rises with each nested save.
		/// </summary>
		public int Save () => 1;
		public void Restore () { }
		public bool ClipPath (Path path) => true;
		public void DrawPath (Path path, Paint paint) { }
		public void DrawPaint (Paint paint) { }
	}
}

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public partial class Drawable : Java.Lang.Object {
		// The drawable resource it was loaded from, if any.
		public int ResourceId { get; internal set; }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable {
		public ColorDrawable (Color color)
		{
			Color = color;
		}

		public Color Color { get; }
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public partial class GradientDrawable : Drawable {
		public int Color { get; private set; }
		public float CornerRadius { get; private set; }

		public void SetColor (int argb) => Color = argb;

		public void SetCornerRadius (float radius) => CornerRadius = radius;
	}
}
