// Stand-in for Xamarin.Controls.SignaturePad.Forms (SignaturePad.Forms.SignaturePadView, not served here): a view
// that holds the strokes drawn on it, raises StrokeCompleted when a stroke ends, clears, and renders the strokes
// to a PNG image. With no touch screen here, DrawStroke is how the platform's touch input reaches the pad.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SignaturePad.Forms
{
    public enum SignatureImageFormat
    {
        Png,
        Jpeg
    }

    public class SignaturePadView : ContentView
    {
        public static readonly BindableProperty StrokeColorProperty =
            BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(SignaturePadView), Color.Black);

        public static readonly BindableProperty StrokeWidthProperty =
            BindableProperty.Create(nameof(StrokeWidth), typeof(float), typeof(SignaturePadView), 2f);

        public static readonly BindableProperty StrokeCompletedCommandProperty =
            BindableProperty.Create(nameof(StrokeCompletedCommand), typeof(ICommand), typeof(SignaturePadView));

        public static readonly BindableProperty ClearedCommandProperty =
            BindableProperty.Create(nameof(ClearedCommand), typeof(ICommand), typeof(SignaturePadView));

        readonly List<Point[]> _strokes = new List<Point[]>();

        public event EventHandler StrokeCompleted;

        public event EventHandler Cleared;

        public Color StrokeColor
        {
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        public float StrokeWidth
        {
            get => (float)GetValue(StrokeWidthProperty);
            set => SetValue(StrokeWidthProperty, value);
        }

        public ICommand StrokeCompletedCommand
        {
            get => (ICommand)GetValue(StrokeCompletedCommandProperty);
            set => SetValue(StrokeCompletedCommandProperty, value);
        }

        public ICommand ClearedCommand
        {
            get => (ICommand)GetValue(ClearedCommandProperty);
            set => SetValue(ClearedCommandProperty, value);
        }

        public bool IsBlank => _strokes.Count == 0;

        public IEnumerable<IEnumerable<Point>> Strokes
        {
            get => _strokes.Select(s => s.AsEnumerable()).ToList();
            set
            {
                _strokes.Clear();
                if (value != null)
                    _strokes.AddRange(value.Select(s => s.ToArray()).Where(s => s.Length > 0));
            }
        }

        /// <summary>
        /// A stroke drawn by touch: kept, then StrokeCompleted is raised and StrokeCompletedCommand run.
        /// </summary>
        public void DrawStroke(IEnumerable<Point> points)
        {
            var stroke = points.ToArray();
            if (stroke.Length == 0)
                return;

            _strokes.Add(stroke);
            StrokeCompleted?.Invoke(this, EventArgs.Empty);
            var command = StrokeCompletedCommand;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        public void Clear()
        {
            _strokes.Clear();
            Cleared?.Invoke(this, EventArgs.Empty);
            var command = ClearedCommand;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        /// <summary>
        /// The strokes drawn in StrokeColor over the view's background (transparent when none is set), cropped to
        /// the strokes; null when nothing has been drawn.
        /// </summary>
        public Task<Stream> GetImageStreamAsync(SignatureImageFormat format)
        {
            // Jpeg throws NotSupportedException in this stub, and there is only this one overload.
            // SignaturePad.Forms can also render JPEG, and it has overloads that take image
            // settings.
            if (format != SignatureImageFormat.Png)
                throw new NotSupportedException("Only PNG signatures are rendered here.");
            if (IsBlank)
                return Task.FromResult<Stream>(null);

            return Task.FromResult<Stream>(new MemoryStream(RenderPng()));
        }

        byte[] RenderPng()
        {
            int half = Math.Max(1, (int)Math.Ceiling(StrokeWidth / 2));
            var all = _strokes.SelectMany(s => s).ToList();
            int left = (int)Math.Floor(all.Min(p => p.X)) - half;
            int top = (int)Math.Floor(all.Min(p => p.Y)) - half;
            int width = (int)Math.Ceiling(all.Max(p => p.X)) + half - left + 1;
            int height = (int)Math.Ceiling(all.Max(p => p.Y)) + half - top + 1;

            var pixels = new byte[width * height * 4];
            var background = BackgroundColor;
            if (background != Color.Default)
            {
                for (int i = 0; i < width * height; i++)
                    SetPixel(pixels, i, background);
            }

            var color = StrokeColor;
            foreach (var stroke in _strokes)
            {
                for (int i = 0; i < stroke.Length; i++)
                {
                    var from = stroke[i == 0 ? 0 : i - 1];
                    var to = stroke[i];
                    double length = Math.Max(Math.Abs(to.X - from.X), Math.Abs(to.Y - from.Y));
                    int steps = Math.Max(1, (int)Math.Ceiling(length));
                    for (int step = 0; step <= steps; step++)
                    {
                        int cx = (int)Math.Round(from.X + (to.X - from.X) * step / steps) - left;
                        int cy = (int)Math.Round(from.Y + (to.Y - from.Y) * step / steps) - top;
                        // Each point is stamped as an unsmoothed square of side 2*half-1 pixels,
                        // so the drawn width rounds to an odd size. StrokeWidth 2 gives half 1 and
                        // a 1-pixel line, and 3 or 4 give half 2 and a 3-pixel line.
                        // SignaturePad.Forms draws its lines with the platform's graphics at the
                        // set StrokeWidth.
                        for (int y = Math.Max(0, cy - half + 1); y <= Math.Min(height - 1, cy + half - 1); y++)
                        {
                            for (int x = Math.Max(0, cx - half + 1); x <= Math.Min(width - 1, cx + half - 1); x++)
                                SetPixel(pixels, y * width + x, color);
                        }
                    }
                }
            }
            return PngEncoder.Encode(width, height, pixels);
        }

        static void SetPixel(byte[] pixels, int index, Color color)
        {
            pixels[index * 4] = (byte)(color.R * 255);
            pixels[index * 4 + 1] = (byte)(color.G * 255);
            pixels[index * 4 + 2] = (byte)(color.B * 255);
            pixels[index * 4 + 3] = (byte)(color.A * 255);
        }
    }

    /// <summary>
    /// Writes 8-bit RGBA pixels as a PNG file.
    /// </summary>
    static class PngEncoder
    {
        static readonly uint[] CrcTable = Enumerable.Range(0, 256).Select(n =>
        {
            uint c = (uint)n;
            for (int k = 0; k < 8; k++)
                c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
            return c;
        }).ToArray();

        public static byte[] Encode(int width, int height, byte[] rgba)
        {
            using (var output = new MemoryStream())
            {
                output.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);

                var header = new byte[13];
                WriteBigEndian(header, 0, (uint)width);
                WriteBigEndian(header, 4, (uint)height);
                header[8] = 8;
                header[9] = 6;
                WriteChunk(output, "IHDR", header);

                using (var raw = new MemoryStream())
                {
                    using (var zlib = new ZLibStream(raw, CompressionLevel.Optimal, true))
                    {
                        for (int y = 0; y < height; y++)
                        {
                            zlib.WriteByte(0);
                            zlib.Write(rgba, y * width * 4, width * 4);
                        }
                    }
                    WriteChunk(output, "IDAT", raw.ToArray());
                }

                WriteChunk(output, "IEND", new byte[0]);
                return output.ToArray();
            }
        }

        static void WriteChunk(Stream output, string type, byte[] data)
        {
            var length = new byte[4];
            WriteBigEndian(length, 0, (uint)data.Length);
            output.Write(length, 0, 4);

            var typeAndData = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++)
                typeAndData[i] = (byte)type[i];
            Buffer.BlockCopy(data, 0, typeAndData, 4, data.Length);
            output.Write(typeAndData, 0, typeAndData.Length);

            uint crc = 0xFFFFFFFFu;
            foreach (var b in typeAndData)
                crc = CrcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            var crcBytes = new byte[4];
            WriteBigEndian(crcBytes, 0, crc ^ 0xFFFFFFFFu);
            output.Write(crcBytes, 0, 4);
        }

        static void WriteBigEndian(byte[] buffer, int offset, uint value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }
    }
}
