/*
 * Opens the form, renders its chart to a bitmap and checks the picture. Grid lines are found as
 * the pixel row or column crossing the most runs of an axis colour, and bubble positions are then
 * predicted from where those lines fall.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Chart;
using Syncfusion.Windows.Forms.Chart.Samples;
using Xunit;

public class FormMainTests
{
	static FormMain Open()
	{
		FormMain form = new FormMain();
		form.Show();
		// DoEvents lets pending layout and paint messages run, so the controls have their final
		// bounds before a test reads them.
		Application.DoEvents();
		return form;
	}

	static ChartControl Chart(FormMain form) => (ChartControl)form.Controls[0].Controls[0];

	static Bitmap Draw(Control control)
	{
		Bitmap bitmap = new Bitmap(control.Width, control.Height);
		control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
		return bitmap;
	}

	// The row (or column) with the most runs of the colour: each run's start and length.
	static List<int[]> Runs(Bitmap bitmap, Color colour, bool rows)
	{
		List<int[]> best = new List<int[]>();
		for (int i = 0; i < (rows ? bitmap.Height : bitmap.Width); i++)
		{
			List<int[]> runs = new List<int[]>();
			// A matching pixel extends the last run when that run ends exactly at j, and otherwise
			// starts a new run; matches at 4, 5, 6 and 20 give runs {4,3} and {20,1}.
			for (int j = 0; j < (rows ? bitmap.Width : bitmap.Height); j++)
				if ((rows ? bitmap.GetPixel(j, i) : bitmap.GetPixel(i, j)).ToArgb() != colour.ToArgb())
					continue;
				else if (runs.Count > 0 && runs.Last()[0] + runs.Last()[1] == j)
					runs.Last()[1]++;
				else
					runs.Add(new[] { j, 1 });
			// The strict comparison keeps the first row or column that reaches the highest run
			// count.
			if (runs.Count > best.Count)
				best = runs;
		}
		return best;
	}

	static void AssertEvenlySpaced(List<int[]> runs, int width)
	{
		Assert.Equal(10, runs.Count);
		// The ideal gap is the first-to-last spread over nine gaps, and each start may stray one
		// pixel from it to allow for rounding.
		double step = (runs[9][0] - runs[0][0]) / 9.0;
		for (int k = 0; k < 10; k++)
		{
			Assert.Equal(width, runs[k][1]);
			Assert.InRange(runs[k][0], runs[0][0] + k * step - 1, runs[0][0] + k * step + 1);
		}
	}

	[Fact]
	public void StartFramesTheChartInTheBorderPanelWithTheLegendHidden()
	{
		using (FormMain form = Open())
		{
			BorderPanel panel = Assert.IsType<BorderPanel>(Assert.Single(form.Controls.Cast<Control>()));
			ChartControl chart = Assert.IsType<ChartControl>(Assert.Single(panel.Controls.Cast<Control>()));
			Rectangle inside = panel.ClientRectangle;
			// The panel's pixel (5,5) lies in the 15-pixel border outside the chart, so it shows
			// the panel background.
			inside.Inflate(-15, -15);
			Assert.Equal(inside, chart.Bounds);
			Assert.False(chart.Legend.Visible);
			Assert.Equal(Color.FromArgb(42, 67, 126).ToArgb(), Draw(panel).GetPixel(5, 5).ToArgb());
		}
	}

	[Fact]
	public void GridLinesRunFromZeroToTenInStepsOfOnePointOneInEachAxisColourAndWidth()
	{
		using (FormMain form = Open())
		{
			Bitmap bitmap = Draw(Chart(form));
			// White runs along a row are the 3-pixel vertical lines, and IndianRed runs down a
			// column are the 1-pixel horizontal lines.
			AssertEvenlySpaced(Runs(bitmap, Color.White, true), 3);
			AssertEvenlySpaced(Runs(bitmap, Color.IndianRed, false), 1);
		}
	}

	[Fact]
	public void BubblesStandAtTheirOwnXAndYValuesEachLabelled()
	{
		using (FormMain form = Open())
		{
			ChartControl chart = Chart(form);
			Bitmap bitmap = Draw(chart);
			List<int[]> x = Runs(bitmap, Color.White, true), y = Runs(bitmap, Color.IndianRed, false);
			ChartSeries series = Assert.Single(chart.Series);
			Assert.Equal("Value is 6.5", series.Style.Text);
			Assert.Equal(6, series.Points.Count);
			foreach (ChartPoint point in series.Points)
			{
				// The first and tenth lines stand for 0 and 9.9, and the +1 reaches the middle of
				// a 3-pixel line. Since columns are scanned top down, y[9] is the lowest line.
				double px = x[0][0] + 1 + point.X / 9.9 * (x[9][0] - x[0][0]);
				double py = y[9][0] - point.YValues[0] / 9.9 * (y[9][0] - y[0][0]);
				bool red = false;
				for (int i = -3; i <= 3; i++)
					for (int j = -3; j <= 3; j++)
					{
						Color c = bitmap.GetPixel((int)Math.Round(px) + i, (int)Math.Round(py) + j);
						red |= c.R > 200 && c.G < 60 && c.B < 60;
					}
				Assert.True(red, "no symbol at " + point.X + ", " + point.YValues[0]);
			}
		}
	}
}
