/*
 * Shows a small borderless, always-on-top icon that is dragged with the left button and drives the
 * panel GLB.np. Hovering shows the panel, and leaving hides it unless pinned. A left click that is
 * not a drag toggles the pin, so MouseDown, MouseMove and MouseClick share m_MoveDistance to tell
 * the two apart. The menu picks the icon image, saved to settings.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace CymeFen
{
    public partial class Floating : Form
    {
        /// <summary>
        /// True from a left press to its release; only then does MouseMove drag the form.
        /// </summary>
        private bool isMouseDown = false;
        private Point mouseOffset;
        /// <summary>
        /// Pixels dragged since the last left press, summed as |dx|+|dy| per move.
        /// </summary>
        private long m_MoveDistance;
        /// <summary>
        /// When true, the panel stays shown after the cursor leaves the icon.
        /// </summary>
        private bool m_bFixed;
        private string m_fltfgPtr = ""; //前景模式

        public Floating()
        {
            InitializeComponent();
            m_bFixed = false;
            // The form starts 20 pixels left of the primary screen's right edge and 40 below its
            // top; the designer's Manual start position keeps this location.
            this.Location = new Point(Screen.PrimaryScreen.Bounds.Width - this.Width - 20, 40);
            m_fltfgPtr = Properties.Settings.Default.fltfgPtr; //前景
            SetBG();
        }


        private void Floating_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The press point is stored negated so MouseMove can add it to the cursor's screen
                // position. A press at (10,15) with the cursor at (500,300) puts the form at
                // (490,285), keeping the grabbed pixel under the cursor.
                this.mouseOffset = new Point(-e.X, -e.Y);
                isMouseDown = true;
                m_MoveDistance = 0;
            }
        }

        private void Floating_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
                // WinForms raises MouseClick before MouseUp, so Floating_MouseClick still sees
                // this drag's distance before it is reset here.
                m_MoveDistance = 0;
            }
        }

        private void Floating_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(this.mouseOffset.X,
                                this.mouseOffset.Y);
                // The form moves with the cursor, so its step is the cursor's travel since the last
                // event. A drag of more than 120 pixels in all stops Floating_MouseClick.
                m_MoveDistance += Math.Abs(mousePos.X - Location.X) + Math.Abs(mousePos.Y - Location.Y);
                this.Location = mousePos;
            }
        }

        private void Floating_Click(object sender, EventArgs e)
        {
        }

        private void Floating_MouseEnter(object sender, EventArgs e)
        {
            Point umouse = Control.MousePosition;
            Point np_loc = GLB.np.Location;
            // If the cursor lies inside the panel, the panel moves down to just below an icon's
            // height past the cursor. For example, a panel at (100,50), the cursor at (200,80) and
            // a 68-pixel icon give (100,149).
            if ((umouse.X >= np_loc.X) && (umouse.X <= (np_loc.X + GLB.np.Width)) && (umouse.Y >= np_loc.Y) && (umouse.Y <= (np_loc.Y + GLB.np.Height)))
            {
                GLB.np.Location = new Point(np_loc.X, umouse.Y + this.Height + 1);
            }
            GLB.np.Show();
        }

        private void Floating_MouseLeave(object sender, EventArgs e)
        {
            if(!m_bFixed) GLB.np.Hide();
        }

        private void Floating_Load(object sender, EventArgs e)
        {
            // SetBG changes GLB.flt, not this instance, so it runs again here in case GLB.flt was
            // unset when the constructor ran.
            SetBG();
        }

        public void SetBG()
        {
            Bitmap bmp;
            switch (m_fltfgPtr)
            {
                case "f1": bmp = Properties.Resources.f1; break;
                case "f2": bmp = Properties.Resources.f2; break;
                case "f3": bmp = Properties.Resources.f3; break;
                case "f4": bmp = Properties.Resources.f4; break;
                case "f5": bmp = Properties.Resources.f5; break;
                case "f6": bmp = Properties.Resources.f6; break;
                case "f7": bmp = Properties.Resources.f7; break;
                case "f8": bmp = Properties.Resources.f8; break;
                // An empty or unknown key shows f1; the form is then resized to the bitmap.
                default:bmp=Properties.Resources.f1;break;
            }

            if (GLB.flt != null)
            {
                GLB.flt.BackgroundImage = bmp;
                GLB.flt.Size = new Size(bmp.Width, bmp.Height);
            }
        }

        private void Theme_FgClick(object sender, EventArgs e)
        {
            m_fltfgPtr = ((ToolStripMenuItem)sender).Tag.ToString();
            // The key is saved before SetBG, so the constructor restores this icon on the next
            // start.
            Properties.Settings.Default.fltfgPtr = m_fltfgPtr;
            Properties.Settings.Default.Save();
            SetBG();
        }
        public void StandSide()
        {
            m_bFixed = false;
            this.Show();
        }

        private void Floating_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Debug.WriteLine(m_MoveDistance);
            // A drag of over 120 pixels counts as a move, not a click, and leaves the pin state
            // alone.
            if (m_MoveDistance > 120) return;
            m_bFixed = !m_bFixed;
            if (m_bFixed) GLB.np.Show();
            else GLB.np.Hide();
           
        }
        //msi_showUI
        private void msi_showUI_Click(object sender, EventArgs e)
        {
            m_bFixed = true;
            GLB.np.Show();
        }

        private void msi_min_Click(object sender, EventArgs e)
        {
            m_bFixed = false;
            GLB.np.Hide();
            this.Hide();
            GLB.np.UI_Min();
        }

        private void msi_exit_Click(object sender, EventArgs e)
        {
            // The icon's position is saved to the AppLocation setting before the application
            // exits.
            Properties.Settings.Default.AppLocation = this.Location;
            Properties.Settings.Default.Save();
            Application.Exit();
        }

    }
}
