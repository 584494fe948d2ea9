// Stand-in for the outside control library's border panel, written from what FormMain calls.
using System.Drawing;
using System.Drawing.Drawing2D;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms
{
	public enum BorderPanelState { Raised }

	public class BorderSides
	{
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int All { set { Left = Top = Right = Bottom = value; } }
	}

	public class CornerRadii
	{
		public int TopLeft { get; set; }
		public int TopRight { get; set; }
		public int BottomRight { get; set; }
		public int BottomLeft { get; set; }
		public int All { set { TopLeft = TopRight = BottomRight = BottomLeft = value; } }
	}

	public class BorderPanel : System.Windows.Forms.Panel
	{
		public BorderPanel()
		{
			ResizeRedraw = true;
		}

		public BrushInfo Background { get; set; }
		public BorderSides Dimensions { get; } = new BorderSides();
		public Color InnerColor { get; set; }
		public CornerRadii InnerCornerRadius { get; } = new CornerRadii();
		public BorderPanelState InnerState { get; set; }

		// Docked children fill only what lies inside the border.
		public override Rectangle DisplayRectangle
		{
			get
			{
				Rectangle r = ClientRectangle;
				BorderSides d = Dimensions;
				return new Rectangle(r.Left + d.Left, r.Top + d.Top, r.Width - d.Left - d.Right, r.Height - d.Top - d.Bottom);
			}
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// This stub fills with one solid colour, whereas the library's BrushInfo can also
			// describe gradients and patterns.
			using (Brush b = new SolidBrush(Background.Color))
				e.Graphics.FillRectangle(b, ClientRectangle);
			Rectangle r = Rectangle.Inflate(DisplayRectangle, 2, 2);
			CornerRadii c = InnerCornerRadius;
			using (GraphicsPath path = new GraphicsPath())
			using (Pen pen = new Pen(InnerColor, 2))
			{
				path.AddArc(r.Left, r.Top, 2 * c.TopLeft, 2 * c.TopLeft, 180, 90);
				path.AddArc(r.Right - 2 * c.TopRight, r.Top, 2 * c.TopRight, 2 * c.TopRight, 270, 90);
				path.AddArc(r.Right - 2 * c.BottomRight, r.Bottom - 2 * c.BottomRight, 2 * c.BottomRight, 2 * c.BottomRight, 0, 90);
				path.AddArc(r.Left, r.Bottom - 2 * c.BottomLeft, 2 * c.BottomLeft, 2 * c.BottomLeft, 90, 90);
				path.CloseFigure();
				e.Graphics.DrawPath(pen, path);
			}
		}
	}
}
