/*
 * A table layout panel that draws itself double buffered, with background and content painted in
 * one pass to cut flicker.
 */
using System.Windows.Forms;

namespace melnotec
{
    class UserPaintTableLayoutPanel : TableLayoutPanel
    {
        public UserPaintTableLayoutPanel() : base()
        {
            base.SetStyle(ControlStyles.UserPaint, true);
            // This style only works together with UserPaint, so background erasing is folded into
            // the paint message.
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
