// Stand-in for the CSkin control library (namespace CCWin), which no package registry serves.
// Own code written from MPic's callers: only the members that Main, QiNiuForm and BasicForm use,
// each on top of the Windows Forms control it extends.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal
    }
}

namespace CCWin
{
    /// <summary>
    /// A form that, with DropBack on, is moved by dragging its background.
    /// </summary>
    public class CCSkinMain : Form
    {
        private Point dragStart;

        public bool DropBack { get; set; } = true;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (DropBack && e.Button == MouseButtons.Left)
            {
                Location = new Point(Left + e.X - dragStart.X, Top + e.Y - dragStart.Y);
            }
        }
    }

    /// <summary>
    /// A tool tip that, when OwnerDraw is set, paints a dark background, a border and the text.
    /// </summary>
    public class SkinToolTip : ToolTip
    {
        public SkinToolTip(IContainer container) : base(container)
        {
            Draw += (sender, e) =>
            {
                e.Graphics.FillRectangle(Brushes.DimGray, e.Bounds);
                e.Graphics.DrawRectangle(Pens.Silver, 0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
                TextRenderer.DrawText(e.Graphics, e.ToolTipText, e.Font, e.Bounds, Color.White,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            };
        }
    }
}

namespace CCWin.SkinControl
{
    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public bool LightEffect { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    /// <summary>
    /// The text box hosted by SkinTextBox; it keeps the hint text and colour the designer sets.
    /// </summary>
    public class WaterTextBox : TextBox
    {
        public string WaterText { get; set; }
        public Color WaterColor { get; set; }
    }

    /// <summary>
    /// A control hosting the real text box SkinTxt; the text properties pass through to it.
    /// </summary>
    public class SkinTextBox : Control
    {
        private readonly WaterTextBox skinTxt = new WaterTextBox();

        public SkinTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(skinTxt);
        }

        public WaterTextBox SkinTxt { get { return skinTxt; } }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public string WaterText { get; set; }
        public Color WaterColor { get; set; }

        public override string Text { get { return skinTxt.Text; } set { skinTxt.Text = value; } }
        public string[] Lines { get { return skinTxt.Lines; } set { skinTxt.Lines = value; } }
        public int MaxLength { get { return skinTxt.MaxLength; } set { skinTxt.MaxLength = value; } }
        public bool Multiline { get { return skinTxt.Multiline; } set { skinTxt.Multiline = value; } }
        public bool ReadOnly { get { return skinTxt.ReadOnly; } set { skinTxt.ReadOnly = value; } }
        public ScrollBars ScrollBars { get { return skinTxt.ScrollBars; } set { skinTxt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return skinTxt.TextAlign; } set { skinTxt.TextAlign = value; } }
        public bool WordWrap { get { return skinTxt.WordWrap; } set { skinTxt.WordWrap = value; } }
        public bool IsSystemPasswordChar { get { return skinTxt.UseSystemPasswordChar; } set { skinTxt.UseSystemPasswordChar = value; } }
        public char IsPasswordChat { get { return skinTxt.PasswordChar; } set { skinTxt.PasswordChar = value; } }
    }
}
