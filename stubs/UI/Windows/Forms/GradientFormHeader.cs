// Stand-in for the framework's gradient form header.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// A header band painted with a gradient.
    /// </summary>
    public class GradientFormHeader : Control
    {
        public GradientFormHeader(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl ParentContainer { get; set; }
        public string PropertyToLocalize { get; set; }

        /// <summary>
        /// Paints the gradient band.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.SteelBlue, Color.White, LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
