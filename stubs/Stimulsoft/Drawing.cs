// Stand-in for the Stimulsoft report engine: the drawing values the compiled reports set.
using System.Drawing;
using System.Drawing.Text;

namespace Stimulsoft.Base.Drawing
{
    public struct RectangleD
    {
        public double X, Y, Width, Height;
        public RectangleD(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
    }

    public struct SizeD
    {
        public double Width, Height;
        public SizeD(double width, double height) { Width = width; Height = height; }
    }

    public class StiBrush { }

    public class StiSolidBrush : StiBrush
    {
        public Color Color;
        public StiSolidBrush(Color color) { Color = color; }
        public StiSolidBrush(Color color, bool isDefault) { Color = color; }
    }

    public class StiBorder
    {
        public StiBorderSides Side;
        public Color Color;
        public double Size;
        public StiPenStyle Style;
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost)
        { Side = side; Color = color; Size = size; Style = style; }
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush)
            : this(side, color, size, style, dropShadow, shadowSize, shadowBrush, false) { }
    }

    public class StiTextOptions
    {
        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming) { }
    }

    public class StiCap
    {
        public StiCap(int width, StiCapStyle style, int height, bool fill, Color color) { }
    }

    [System.Flags]
    public enum StiBorderSides { None = 0, Top = 1, Left = 2, Right = 4, Bottom = 8, All = 15 }
    public enum StiPenStyle { Solid, Dash }
    public enum StiTextHorAlignment { Left, Center, Right }
    public enum StiHorAlignment { Left, Center, Right }
    public enum StiVertAlignment { Top, Center, Bottom }
    public enum StiCapStyle { None }
}
