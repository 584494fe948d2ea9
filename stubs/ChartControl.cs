// Stand-in for the outside control library's chart control, written from what FormMain calls:
// a flat chart of symbols with grid lines, tick labels, a title and a legend.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
	public enum ChartColorPalette { Morden }
	public enum ChartAxisRangeType { Custom }
	public enum ChartSeriesType { Bubble }
	public enum ChartTextOrientation { Center }
	public enum ChartSymbolShape { Circle, Rectangle }

	public class ChartArea
	{
		public Color BackColor { get; set; }
		public string ChartAreaToolTip { get; set; }
	}

	public class ChartLegend
	{
		public bool Visible { get; set; } = true;
	}

	public class ChartAxisRange
	{
		public double Min { get; set; }
		public double Max { get; set; } = 10;
		public double Interval { get; set; } = 1;
	}

	public class ChartGridLine
	{
		public Color ForeColor { get; set; } = Color.Gray;
		public int Width { get; set; } = 1;
	}

	public class ChartAxis
	{
		public bool Indexed { get; set; }
		public Orientation Orientation { get; set; }
		/// <summary>
		/// This stub stores ZoomFactor and ZoomPosition but never reads them, so it always draws
		/// the whole range instead of zooming like the library's axis.
		/// </summary>
		public double ZoomFactor { get; set; }
		public double ZoomPosition { get; set; }
		public ChartAxisRange Range { get; } = new ChartAxisRange();
		public ChartAxisRangeType RangeType { get; set; }
		public ChartGridLine GridLineType { get; } = new ChartGridLine();
	}

	public class ChartSymbol
	{
		public Size Size { get; set; }
		public Color Color { get; set; }
		public ChartSymbolShape Shape { get; set; }
	}

	public class ChartStyle
	{
		public bool DisplayShadow { get; set; }
		public string Text { get; set; }
		public ChartTextOrientation TextOrientation { get; set; }
		public ChartSymbol Symbol { get; } = new ChartSymbol();
	}

	public class ChartPoint
	{
		public double X { get; set; }
		public double[] YValues { get; set; }
	}

	public class ChartPointCollection : List<ChartPoint>
	{
		public void Add(double x, double y)
		{
			Add(new ChartPoint { X = x, YValues = new[] { y } });
		}
	}

	public class ChartSeries
	{
		public string Name { get; set; }
		public string Text { get; set; }
		public int ZOrder { get; set; }
		public ChartSeriesType Type { get; set; }
		public ChartPointCollection Points { get; } = new ChartPointCollection();
		public ChartStyle Style { get; } = new ChartStyle();
	}

	public class ChartSeriesCollection : List<ChartSeries>
	{
	}

	public class ChartColorModel
	{
		public ChartColorPalette Palette { get; set; }
	}

	public class ChartModel
	{
		public ChartColorModel ColorModel { get; } = new ChartColorModel();
		public ChartSeriesCollection Series { get; } = new ChartSeriesCollection();

		public ChartSeries NewSeries()
		{
			return new ChartSeries { Name = "Series" + Series.Count };
		}
	}

	public class ChartPrepareStyleInfoEventArgs : System.EventArgs
	{
		public ChartStyle Style { get; set; }
	}

	public class ChartControl : Control
	{
		public ChartControl()
		{
			ResizeRedraw = true;
			DoubleBuffered = true;
		}

		public ChartArea ChartArea { get; } = new ChartArea();
		public ChartLegend Legend { get; } = new ChartLegend();
		public ChartModel Model { get; } = new ChartModel();
		public ChartSeriesCollection Series => Model.Series;
		public ChartAxis PrimaryXAxis { get; } = new ChartAxis();
		public ChartAxis PrimaryYAxis { get; } = new ChartAxis { Orientation = Orientation.Vertical };
		public bool Indexed { get => PrimaryXAxis.Indexed; set => PrimaryXAxis.Indexed = value; }
		/// <summary>
		/// This stub stores Depth, Rotation, Tilt, Spacing and Series3D but never draws with them,
		/// so the chart stays flat. In the library, Series3D switches to a 3D view shaped by these
		/// values.
		/// </summary>
		public float Depth { get; set; }
		public float Rotation { get; set; }
		public float Tilt { get; set; }
		public float Spacing { get; set; }
		public bool Series3D { get; set; }
		public bool HidePartialLabels { get; set; }
		public BrushInfo ShadowColor { get; set; }

		static int Position(ChartAxis axis, double value, Rectangle area)
		{
			double f = (value - axis.Range.Min) / (axis.Range.Max - axis.Range.Min);
			return (int)System.Math.Round(axis.Orientation == Orientation.Horizontal ? area.Left + f * area.Width : area.Bottom - f * area.Height);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
			Brush text = new SolidBrush(ForeColor);
			g.DrawString(Text, Font, text, Width / 2, 12, centre);
			Rectangle area = new Rectangle(40, 30, Width - 60 - (Legend.Visible ? 90 : 0), Height - 60);
			using (Brush back = new SolidBrush(ChartArea.BackColor))
				g.FillRectangle(back, area);
			foreach (ChartAxis axis in new[] { PrimaryXAxis, PrimaryYAxis })
			{
				Brush line = new SolidBrush(axis.GridLineType.ForeColor);
				int w = axis.GridLineType.Width;
				bool across = axis.Orientation == Orientation.Horizontal;
				for (int k = 0; axis.Range.Min + k * axis.Range.Interval <= axis.Range.Max; k++)
				{
					double value = axis.Range.Min + k * axis.Range.Interval;
					int p = Position(axis, value, area);
					string label = value.ToString("G10");
					if (across)
					{
						g.FillRectangle(line, p - w / 2, area.Top, w, area.Height);
						g.DrawString(label, Font, text, p, area.Bottom + 10, centre);
					}
					else
					{
						g.FillRectangle(line, area.Left, p - w / 2, area.Width, w);
						g.DrawString(label, Font, text, area.Left - 18, p, centre);
					}
				}
				line.Dispose();
			}
			int legendY = area.Top;
			foreach (ChartSeries series in Series)
			{
				ChartSymbol symbol = series.Style.Symbol;
				Brush fill = new SolidBrush(symbol.Color);
				for (int i = 0; i < series.Points.Count; i++)
				{
					ChartPoint point = series.Points[i];
					Rectangle r = new Rectangle(Position(PrimaryXAxis, PrimaryXAxis.Indexed ? i : point.X, area) - symbol.Size.Width / 2,
						Position(PrimaryYAxis, point.YValues[0], area) - symbol.Size.Height / 2, symbol.Size.Width, symbol.Size.Height);
					if (symbol.Shape == ChartSymbolShape.Circle)
						g.FillEllipse(fill, r);
					else
						g.FillRectangle(fill, r);
					g.DrawString(series.Style.Text, Font, text, r.Left + r.Width / 2, r.Top + r.Height / 2, centre);
				}
				if (Legend.Visible)
				{
					g.FillRectangle(fill, area.Right + 10, legendY, 10, 10);
					g.DrawString(series.Text, Font, text, area.Right + 25, legendY);
					legendY += 20;
				}
				fill.Dispose();
			}
			text.Dispose();
		}
	}
}
