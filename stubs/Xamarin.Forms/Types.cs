// Stand-in for Xamarin.Forms (not served by any registry here): value types, enums, images,
// commands and keyboards.
using System;
using System.Globalization;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public struct Color
    {
        readonly bool isDefault;

        public Color(double r, double g, double b, double a)
        {
            R = Clamp(r);
            G = Clamp(g);
            B = Clamp(b);
            A = Clamp(a);
            isDefault = false;
        }

        public Color(double r, double g, double b) : this(r, g, b, 1) { }

        /// <summary>
        /// Clamp turns the -1 values into 0, so Color.Default here has R, G, B and A all 0 and
        /// differs from black only in isDefault; in Xamarin.Forms the components of Color.Default
        /// read -1.
        /// </summary>
        Color(bool isDefault) : this(-1, -1, -1, -1)
        {
            this.isDefault = isDefault;
        }

        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }

        static double Clamp(double v)
        {
            return v < 0 ? 0 : v > 1 ? 1 : v;
        }

        public static Color Default { get { return new Color(true); } }
        public static readonly Color Transparent = new Color(1, 1, 1, 0);
        public static readonly Color White = new Color(1, 1, 1);
        public static readonly Color Black = new Color(0, 0, 0);
        public static readonly Color Gray = FromRgb(128, 128, 128);
        public static readonly Color Red = FromRgb(255, 0, 0);
        public static readonly Color Green = FromRgb(0, 128, 0);
        public static readonly Color Blue = FromRgb(0, 0, 255);
        public static readonly Color DarkRed = FromRgb(139, 0, 0);
        public static readonly Color DarkGreen = FromRgb(0, 100, 0);

        public static Color FromRgb(int r, int g, int b)
        {
            return FromRgba(r, g, b, 255);
        }

        public static Color FromRgba(int r, int g, int b, int a)
        {
            return new Color(r / 255.0, g / 255.0, b / 255.0, a / 255.0);
        }

        public static Color FromRgba(double r, double g, double b, double a)
        {
            return new Color(r, g, b, a);
        }

        // "#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB", with or without the '#'.
        public static Color FromHex(string hex)
        {
            hex = (hex ?? string.Empty).TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
            {
                var expanded = string.Empty;
                foreach (var c in hex)
                    expanded += new string(c, 2);
                hex = expanded;
            }
            if (hex.Length == 6)
                hex = "FF" + hex;
            if (hex.Length != 8)
                return Default;
            uint v = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return FromRgba((int)((v >> 16) & 0xFF), (int)((v >> 8) & 0xFF), (int)(v & 0xFF), (int)(v >> 24));
        }

        public string ToHex()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", (int)Math.Round(A * 255), (int)Math.Round(R * 255), (int)Math.Round(G * 255), (int)Math.Round(B * 255));
        }

        public override string ToString()
        {
            // Xamarin.Forms gives a bracketed text listing A, R, G, B, hue, saturation and
            // luminosity; this stub gives "Default" or a "#AARRGGBB" hex string, which GetHashCode
            // also hashes.
            return isDefault ? "Default" : ToHex();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Color))
                return false;
            var other = (Color)obj;
            return isDefault == other.isDefault && R == other.R && G == other.G && B == other.B && A == other.A;
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }

    public struct Thickness
    {
        public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize) { }

        public Thickness(double horizontalSize, double verticalSize) : this(horizontalSize, verticalSize, horizontalSize, verticalSize) { }

        /// <summary>
        /// The four sizes are dropped, so every Thickness is the same value with nothing to read
        /// back; Xamarin.Forms keeps Left, Top, Right and Bottom.
        /// </summary>
        public Thickness(double left, double top, double right, double bottom)
        {
        }

        public static implicit operator Thickness(double uniformSize)
        {
            return new Thickness(uniformSize);
        }
    }

    public struct Size
    {
        public Size(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }
    }

    public enum GridUnitType { Absolute, Star, Auto }

    public struct GridLength
    {
        /// <summary>
        /// Value and unit type are dropped here, unlike Xamarin.Forms, which keeps them as Value
        /// and GridUnitType.
        /// </summary>
        public GridLength(double value, GridUnitType type)
        {
        }
    }

    // Nothing is laid out here, so the options carry no values.
    public struct LayoutOptions
    {
        public static readonly LayoutOptions Start = new LayoutOptions();
        public static readonly LayoutOptions Center = new LayoutOptions();
        public static readonly LayoutOptions End = new LayoutOptions();
        public static readonly LayoutOptions StartAndExpand = new LayoutOptions();
        public static readonly LayoutOptions CenterAndExpand = new LayoutOptions();
        public static readonly LayoutOptions EndAndExpand = new LayoutOptions();
        public static readonly LayoutOptions FillAndExpand = new LayoutOptions();
    }

    public enum TextAlignment { Start, Center, End }

    [Flags]
    public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }

    public enum LineBreakMode { NoWrap, WordWrap, TailTruncation }

    public enum Aspect { AspectFit, Fill }

    public abstract class ImageSource : Element
    {
        public static ImageSource FromFile(string file)
        {
            return new FileImageSource { File = file };
        }

        public static implicit operator ImageSource(string source)
        {
            return FromFile(source);
        }
    }

    public sealed class FileImageSource : ImageSource
    {
        public string File { get; set; }

        public static implicit operator FileImageSource(string file)
        {
            return file == null ? null : new FileImageSource { File = file };
        }

        public override string ToString()
        {
            return File;
        }
    }

    public class Command : ICommand
    {
        readonly Action execute;
        readonly Func<bool> canExecute;

        public Command(Action execute)
        {
            this.execute = execute;
        }

        public Command(Action execute, Func<bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        public void Execute(object parameter)
        {
            execute();
        }

        public void ChangeCanExecute()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Keyboard
    {
        public static Keyboard Default { get; } = new Keyboard();
        public static Keyboard Chat { get; } = new Keyboard();
        public static Keyboard Email { get; } = new Keyboard();
    }
}
