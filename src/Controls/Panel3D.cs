using System.Windows.Forms;

namespace zenrelio.Controls
{
    /// <summary>
    /// A panel that draws a raised 3D border around its client area.
    /// </summary>
    public class Panel3D : Panel
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.RaisedInner);
        }
    }
}
