/*
 * Shows a single bubble series on a chart set inside a rounded, raised border panel, with the grid
 * lines of the two axes styled differently. InitializeComponent builds both controls and nests the
 * chart in the panel. When the form loads, it sets the palette, then InitializeChartData adds the
 * series and fixes both axis ranges, then InitializeChartAppearance colors the grid lines. Main
 * runs the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Chart.Samples
{
    /// <summary>
    /// Summary description for FormMain.
    /// </summary>
  
    public class FormMain : System.Windows.Forms.Form
    {
        private ChartControl chartControl1;
        private Syncfusion.Windows.Forms.BorderPanel borderPanel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public FormMain()
		{
			InitializeComponent();

			// Done after InitializeComponent, since chartControl1 is only created there.
			chartControl1.Legend.Visible = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

      
		private void InitializeComponent()
		{
			this.chartControl1 = new ChartControl();
			this.borderPanel1 = new Syncfusion.Windows.Forms.BorderPanel();
			this.SuspendLayout();
			// 
			// chartControl1
			// 
			this.chartControl1.BackColor = System.Drawing.Color.FromArgb(237, 240, 247);
			this.chartControl1.ChartArea.BackColor = System.Drawing.Color.Wheat;			
			this.chartControl1.ChartArea.ChartAreaToolTip = "";
			this.chartControl1.Depth = 50F;
			this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;						
			this.chartControl1.HidePartialLabels = false;
			this.chartControl1.Location = new System.Drawing.Point(0, 0);
			this.chartControl1.Name = "chartControl1";
			this.chartControl1.PrimaryXAxis.Indexed = true;
			this.chartControl1.PrimaryXAxis.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.chartControl1.PrimaryXAxis.ZoomFactor = 1;
			this.chartControl1.PrimaryXAxis.ZoomPosition = 0;
			this.chartControl1.PrimaryYAxis.Indexed = false;
			this.chartControl1.PrimaryYAxis.ZoomFactor = 1;
			this.chartControl1.PrimaryYAxis.ZoomPosition = 0;			
			this.chartControl1.Rotation = 30F;
			this.chartControl1.Series3D = false;
			this.chartControl1.ShadowColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(155,169,169,169));
			this.chartControl1.Size = new System.Drawing.Size(522, 344);
			this.chartControl1.Spacing = 10F;			
			this.chartControl1.TabIndex = 1;
			this.chartControl1.Text = "Essential Chart";
			this.chartControl1.Tilt = 30F;
			this.chartControl1.Click += new System.EventHandler(this.chartControl1_Click);
			// 
			// borderPanel1
			// 
			this.borderPanel1.Background = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(42, 67, 126));
			this.borderPanel1.Dimensions.All = 15;
			this.borderPanel1.Dimensions.Bottom = 15;
			this.borderPanel1.Dimensions.Left = 15;
			this.borderPanel1.Dimensions.Right = 15;
			this.borderPanel1.Dimensions.Top = 15;
			this.borderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.borderPanel1.InnerColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.borderPanel1.InnerCornerRadius.All = 10;
			this.borderPanel1.InnerCornerRadius.BottomLeft = 10;
			this.borderPanel1.InnerCornerRadius.BottomRight = 10;
			this.borderPanel1.InnerCornerRadius.TopLeft = 10;
			this.borderPanel1.InnerCornerRadius.TopRight = 10;
			this.borderPanel1.InnerState = Syncfusion.Windows.Forms.BorderPanelState.Raised;
			this.borderPanel1.Location = new System.Drawing.Point(0, 0);
			this.borderPanel1.Name = "borderPanel1";
			this.borderPanel1.Size = new System.Drawing.Size(552, 374);
			this.borderPanel1.TabIndex = 0;
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(552, 374);
			this.borderPanel1.Controls.Add(this.chartControl1);
			this.Controls.Add(this.borderPanel1);
			this.Name = "FormMain";
			this.Text = "Essential Chart - Chart Grid Lines Sample";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);

		}
      
		[STAThread]
		static void Main()  
		{
			Application.Run(new FormMain());
		}

        private void FormMain_Load(object sender, System.EventArgs e)
        {
			// Set before any series is added, so the series are built with this palette in place.
			this.chartControl1.Model.ColorModel.Palette = ChartColorPalette.Morden;
			this.InitializeChartData();
			this.InitializeChartAppearance();
        }


		protected void InitializeChartData()
		{
			// The loop runs once, so i is always 0 inside it.
			int NoofSeries = 1;

			for (int i = 0; i < NoofSeries; i++)
			{
				ChartSeries cs = chartControl1.Model.NewSeries();

				chartControl1.Indexed = false;
				chartControl1.PrimaryXAxis.Range.Min = 0;
				chartControl1.PrimaryXAxis.Range.Max = 10;
				// With Min 0, Max 10 and a Custom range type, grid lines sit 1.1 units apart: 0,
				// 1.1, 2.2 and so on up to 9.9.
				chartControl1.PrimaryXAxis.Range.Interval = 1.1;
				chartControl1.PrimaryXAxis.RangeType = ChartAxisRangeType.Custom;
                
				chartControl1.PrimaryYAxis.Range.Min = 0;
				chartControl1.PrimaryYAxis.Range.Max = 10;
				chartControl1.PrimaryYAxis.Range.Interval = 1.1;
				chartControl1.PrimaryYAxis.RangeType = ChartAxisRangeType.Custom;
                 
				cs.Points.Add(3.6, 6.5);
				cs.Points.Add(2.2, 9.1);
				cs.Points.Add(0.1, 5.2);
				cs.Points.Add(0.9, 8.6);
				cs.Points.Add(1.6, 7.2);
				cs.Points.Add(2.6, 9.6);
                
				cs.ZOrder = 1;
				cs.Type = ChartSeriesType.Bubble;
				cs.Text = cs.Name;
				
				cs.Style.DisplayShadow = false;
				// Because i is 0, this reads the first point's Y value, giving "Value is 6.5".
				cs.Style.Text = string.Format("Value is {0}", cs.Points[i].YValues[0]);
				cs.Style.TextOrientation = ChartTextOrientation.Center;

				cs.Style.Symbol.Size = new System.Drawing.Size(15, 15);
				cs.Style.Symbol.Color = System.Drawing.Color.Red;
				cs.Style.DisplayShadow = false;
				chartControl1.Series.Add(cs);
				// Both branches pick Circle, so the shape does not depend on the series' position.
				if (cs == chartControl1.Series[0])
					cs.Style.Symbol.Shape = ChartSymbolShape.Circle;
				else
					cs.Style.Symbol.Shape = ChartSymbolShape.Circle;
			}
		}
		protected void InitializeChartAppearance()
		{
			// X grid lines are white and 3 wide, while Y grid lines are indian red at the default
			// width.
			chartControl1.PrimaryXAxis.GridLineType.ForeColor = System.Drawing.Color.White;
			chartControl1.PrimaryYAxis.GridLineType.ForeColor = System.Drawing.Color.IndianRed;
			chartControl1.PrimaryXAxis.GridLineType.Width = 3;

		}
		/// <summary>
		/// For a ChartSeries sender, this sets centered text, a 15x15 red rectangle symbol and no
		/// shadow; both branches give the same shape.
		/// </summary>
		protected void ChartControlSeries_PrepareStyle(object sender, ChartPrepareStyleInfoEventArgs args)
		{
			ChartSeries cs = sender as ChartSeries;

			if (cs != null)
			{
				args.Style.TextOrientation = ChartTextOrientation.Center;

				args.Style.Symbol.Size = new System.Drawing.Size(15, 15);
				args.Style.Symbol.Color = System.Drawing.Color.Red;
				args.Style.DisplayShadow = false;
				if (cs == chartControl1.Series[0])
					args.Style.Symbol.Shape = ChartSymbolShape.Rectangle;
				else
					args.Style.Symbol.Shape = ChartSymbolShape.Rectangle;				
			}
		}

        /// <summary>
        /// Wired to the chart's Click event in InitializeComponent; its body is empty, so clicks
        /// change nothing.
        /// </summary>
        private void chartControl1_Click(object sender, System.EventArgs e)
        {
         
        }
    }

    
        
}
