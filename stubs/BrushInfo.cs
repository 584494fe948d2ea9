// Stand-in for the outside control library's brush, written from what FormMain calls.
using System.Drawing;

namespace Syncfusion.Drawing
{
	public class BrushInfo
	{
		public BrushInfo(Color color)
		{
			Color = color;
		}

		public Color Color { get; }
	}
}
