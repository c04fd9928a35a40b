// Stands in for DevExpress Utils (DevExpress.Utils): the small enums and appearance objects that the
// project's designer code sets. Written from the project's callers only. Appearance values are plain
// properties; the controls of this stand-in read only the few noted where they are used.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum Locations { Default, Left, Top, Right, Bottom }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>How a grid column formats its values (FormatString is a .NET format string such as "n2").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>
    /// One appearance: Options, TextOptions and BackColor. Grid headers and layout captions read
    /// TextOptions.HAlignment; the rest is kept and not used.
    /// </summary>
    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Color BackColor { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}
