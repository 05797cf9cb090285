// Stand-in for the outside control ZBobb.AlphaBlendTextBox, which no package registry serves:
// a TextBox whose BackAlpha sets how opaque its background is (0: what lies behind shows through).
// Only the members the note uses.
using System.Drawing;
using System.Windows.Forms;

namespace ZBobb
{
    public class AlphaBlendTextBox : TextBox
    {
        private byte m_BackAlpha = 255;

        public AlphaBlendTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Mono gives every TextBox a menu of its own, which would hide the ContextMenuStrip.
            ContextMenu = null;
        }

        public byte BackAlpha
        {
            get { return m_BackAlpha; }
            set { m_BackAlpha = value; BackColor = BackColor; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = Color.FromArgb(m_BackAlpha, value); }
        }
    }
}
