/*
 * Paints a picture box's image at its native size from the top-left corner. It then overlays a
 * vertical gradient from fully transparent to the control's BackColor, so the image fades into the
 * background.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CustomRestrictedInputControls
{
	public class PictureBoxClassAbout : PictureBox
	{
		public PictureBoxClassAbout()
		{}

		protected override void OnPaint( PaintEventArgs e )
		{
			base.OnPaint( e );

			// With no image assigned there is nothing to draw or fade.
			if ( Image == null )
				return;

			Rectangle p_rectRectangle = new Rectangle(0, 0, Image.Width, Image.Height );
			e.Graphics.DrawImage( Image, p_rectRectangle );

			LinearGradientBrush lgb = new LinearGradientBrush(new Rectangle(0, 0, Image.Width, Image.Height), Color.FromArgb(0, 0, 0, 0), this.BackColor, 270, true);
			e.Graphics.FillRectangle(lgb, p_rectRectangle);
			lgb.Dispose();
		}
	}
}
