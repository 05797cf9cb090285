/*
 * Label whose Image follows the pointer: entering shows the hover picture and leaving shows the
 * normal one, then the base handlers still raise MouseEnter and MouseLeave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CymeFen.Utilities.Controls
{
    /// <summary>
    /// 快捷按钮：平时显示 BackGroundImage_Normal，鼠标经过时显示 BackGroundImage_Hover，文字画在图片上
    /// </summary>
    public class LabelBtn : Label
    {
        public Image BackGroundImage_Normal { get; set; }
        public Image BackGroundImage_Hover { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            Image = BackGroundImage_Hover;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Until the first leave, Image stays as it was set directly, not
            // BackGroundImage_Normal.
            Image = BackGroundImage_Normal;
            base.OnMouseLeave(e);
        }
    }
}
