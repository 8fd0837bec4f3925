// Replacement for the outside assembly Talvavan.ObviroControls (the styled controls), which cannot
// be had here. Only the members that the dialogs use, written from their callers.
using System.Drawing;
using System.Windows.Forms;

namespace Talvavan.ObviroControls
{
    /// <summary>
    /// The font weights of the styled controls
    /// </summary>
    public enum ObviroFontType
    {
        Regular,
        Bold
    }

    /// <summary>
    /// Gives the font of a font type
    /// </summary>
    public static class ObviroFont
    {
        /// <summary>
        /// Makes the font of the given type
        /// </summary>
        /// <param name="fontType">the font type</param>
        public static Font AssignFont(ObviroFontType fontType)
        {
            return new Font("Roboto", 9.75F, fontType == ObviroFontType.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point);
        }
    }

    /// <summary>
    /// The colours of the styled buttons
    /// </summary>
    public static class ObviroColor
    {
        /// <summary>
        /// The button colours
        /// </summary>
        public enum ObviroColorEnums
        {
            Black,
            Blue
        }
    }

    /// <summary>
    /// Styled button
    /// </summary>
    public class QcButton : Button
    {
        private ObviroFontType fontType;
        private ObviroColor.ObviroColorEnums qcBackColor;

        /// <summary>
        /// The font type, which sets the font
        /// </summary>
        public ObviroFontType FontType
        {
            get { return this.fontType; }
            set
            {
                this.fontType = value;
                this.Font = ObviroFont.AssignFont(value);
            }
        }

        /// <summary>
        /// The button colour, which sets the back colour
        /// </summary>
        public ObviroColor.ObviroColorEnums QcBackColor
        {
            get { return this.qcBackColor; }
            set
            {
                this.qcBackColor = value;
                this.BackColor = value == ObviroColor.ObviroColorEnums.Blue ? Color.FromArgb(0, 102, 204) : Color.FromArgb(30, 30, 30);
            }
        }
    }

    /// <summary>
    /// Styled label
    /// </summary>
    public class QcLabel : Label
    {
        private ObviroFontType fontType;

        /// <summary>
        /// The font type, which sets the font
        /// </summary>
        public ObviroFontType FontType
        {
            get { return this.fontType; }
            set
            {
                this.fontType = value;
                this.Font = ObviroFont.AssignFont(value);
            }
        }
    }

    /// <summary>
    /// Styled text box
    /// </summary>
    public class QcTextbox : TextBox
    {
    }

    /// <summary>
    /// Styled combo box, which draws its own items
    /// </summary>
    public class QcComboBox : ComboBox
    {
        /// <summary>
        /// Draws an item's text, as the owner drawn modes leave it to the control
        /// </summary>
        /// <param name="e">the item to draw</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Color textColor = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : Color.Black;
                TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font, e.Bounds, textColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Styled panel
    /// </summary>
    public class QcPanel : Panel
    {
        private ObviroBackColor panelBackColor;

        /// <summary>
        /// The panel colours
        /// </summary>
        public enum ObviroBackColor
        {
            ButtonBG,
            DarkGray,
            Default
        }

        /// <summary>
        /// The panel colour, which sets the back colour
        /// </summary>
        public ObviroBackColor PanelBackColor
        {
            get { return this.panelBackColor; }
            set
            {
                this.panelBackColor = value;
                if (value == ObviroBackColor.ButtonBG)
                {
                    this.BackColor = Color.FromArgb(30, 30, 30);
                }
                else if (value == ObviroBackColor.DarkGray)
                {
                    this.BackColor = Color.FromArgb(42, 43, 44);
                }
                else
                {
                    this.BackColor = SystemColors.Control;
                }
            }
        }
    }
}
