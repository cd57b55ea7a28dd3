// Stand-in for the DevExpress libraries (no registry here serves them): only the types and members
// that the project's forms use, built on Windows Forms controls.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public static class CurrencyDataController
    {
        /// <summary>
        /// The stand-in grid runs no threading check, so the switch is only kept.
        /// </summary>
        public static bool DisableThreadingProblemsDetection;
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString = "";
        public FormatType FormatType = FormatType.None;
    }

    public class AppearanceOptions
    {
        public bool UseFont;
        public bool UseForeColor;
        public bool UseTextOptions;
    }

    public class TextOptions
    {
        private readonly Control owner;
        internal TextOptions(Control owner) { this.owner = owner; }

        /// <summary>
        /// Aligns a label's text in its row.
        /// </summary>
        public HorzAlignment HAlignment
        {
            set
            {
                Label label = owner as Label;
                if (label != null)
                {
                    label.TextAlign = value == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                        : value == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                }
            }
        }
    }

    /// <summary>
    /// Font and colour set here go straight to the control that owns the appearance.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        public readonly AppearanceOptions Options = new AppearanceOptions();
        public readonly TextOptions TextOptions;

        public AppearanceObject(Control owner)
        {
            this.owner = owner;
            TextOptions = new TextOptions(owner);
        }

        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }
    }
}
