// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (see ChartElements.cs): a plain
// control that draws its series as lines over the first chart area, the X axis' custom labels, a
// legend and the callouts, and hit-tests the callouts and points it drew.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class Chart : Control, ISupportInitialize
	{
		private static readonly Color[] s_arrPalette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Crimson, Color.MediumPurple, Color.Goldenrod };
		private readonly Dictionary<Annotation, Rectangle> m_dicCallouts = new Dictionary<Annotation, Rectangle>();
		private readonly Dictionary<DataPoint, Point> m_dicPoints = new Dictionary<DataPoint, Point>();

		public Chart()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
			Series.Owner = this;
			Annotations.Owner = this;
		}

		public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
		public SeriesCollection Series { get; } = new SeriesCollection();
		public LegendCollection Legends { get; } = new LegendCollection();
		public TitleCollection Titles { get; } = new TitleCollection();
		public AnnotationCollection Annotations { get; } = new AnnotationCollection();

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Finds only callouts and points within 3 pixels of them; the real Chart also reports
		/// legend items, axes and the plot area, which give Nothing here.
		/// </summary>
		public HitTestResult HitTest(int x, int y)
		{
			foreach (KeyValuePair<Annotation, Rectangle> objCallout in m_dicCallouts)
			{
				if (objCallout.Value.Contains(x, y))
				{
					return new HitTestResult { ChartElementType = ChartElementType.Annotation, Object = objCallout.Key };
				}
			}

			foreach (KeyValuePair<DataPoint, Point> objPoint in m_dicPoints)
			{
				if (Math.Abs(objPoint.Value.X - x) <= 3 && Math.Abs(objPoint.Value.Y - y) <= 3)
				{
					return new HitTestResult { ChartElementType = ChartElementType.DataPoint, Object = objPoint.Key };
				}
			}

			return new HitTestResult { ChartElementType = ChartElementType.Nothing };
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			m_dicCallouts.Clear();
			m_dicPoints.Clear();
			if (ChartAreas.Count == 0)
			{
				return;
			}

			// Only the first chart area is drawn, without titles, axis lines or grid, all of which
			// the real Chart draws.
			ChartArea objArea = ChartAreas[0];
			ElementPosition objInner = objArea.InnerPlotPosition;
			RectangleF rctPlot = objInner.Auto
				? new RectangleF(0, 0, Width - 1, Height - 1)
				: new RectangleF(Width * objInner.X / 100, Height * objInner.Y / 100, Width * objInner.Width / 100 - 1, Height * objInner.Height / 100 - 1);
			if (!objArea.BackColor.IsEmpty)
			{
				using (var objBrush = new SolidBrush(objArea.BackColor))
				{
					g.FillRectangle(objBrush, rctPlot);
				}
			}

			// Points sit at X = 1, 2, 3 ... as points added without X values do.
			int intMaxCount = 1;
			double dblMin = double.MaxValue, dblMax = double.MinValue;
			foreach (Series objSeries in Series)
			{
				intMaxCount = Math.Max(intMaxCount, objSeries.Points.Count);
				foreach (DataPoint objPoint in objSeries.Points)
				{
					dblMin = Math.Min(dblMin, objPoint.YValues[0]);
					dblMax = Math.Max(dblMax, objPoint.YValues[0]);
				}
			}

			if (dblMin > dblMax)
			{
				return;
			}

			dblMin = Math.Min(dblMin, 0);
			double dblRange = dblMax > dblMin ? dblMax - dblMin : 1;
			Func<double, double, PointF> toPixel = (x, y) => new PointF(
				rctPlot.Left + (float)((x - 0.5) / intMaxCount * rctPlot.Width),
				rctPlot.Bottom - (float)((y - dblMin) / dblRange * rctPlot.Height));

			if (objArea.AxisX.Enabled != AxisEnabled.False && objArea.AxisX.LabelStyle.Enabled)
			{
				foreach (CustomLabel objLabel in objArea.AxisX.CustomLabels)
				{
					PointF pntLabel = toPixel((objLabel.FromPosition + objLabel.ToPosition) / 2, dblMin);
					using (var objBrush = new SolidBrush(ForeColor))
					{
						g.DrawString(objLabel.Text, Font, objBrush, pntLabel.X - 8, Math.Min(pntLabel.Y, Height - Font.Height));
					}
				}
			}

			int intSeries = 0;
			foreach (Series objSeries in Series)
			{
				Color clrSeries = objSeries.Color.IsEmpty ? s_arrPalette[intSeries % s_arrPalette.Length] : objSeries.Color;
				var arrPixels = new List<PointF>();
				for (int i = 0; i < objSeries.Points.Count; i++)
				{
					PointF pntPixel = toPixel(i + 1, objSeries.Points[i].YValues[0]);
					arrPixels.Add(pntPixel);
					m_dicPoints[objSeries.Points[i]] = Point.Round(pntPixel);
				}

				if (arrPixels.Count > 1 && clrSeries.A > 0)
				{
					using (var objPen = new Pen(clrSeries, Math.Max(1, objSeries.BorderWidth)))
					{
						objPen.DashStyle = (DashStyle)(int)objSeries.BorderDashStyle;
						// The segments are straight, so a Spline series is not smoothed as it is
						// in the real Chart.
						g.DrawLines(objPen, arrPixels.ToArray());
					}
				}

				if (Legends.Count > 0)
				{
					using (var objBrush = new SolidBrush(clrSeries))
					{
						// Legend entries sit in one row over the plot whatever Docking says,
						// unlike the real Chart's docked legend.
						float fltLeft = rctPlot.Left + 10 + intSeries * 120;
						g.FillRectangle(objBrush, fltLeft, rctPlot.Top + 6, 16, 4);
						g.DrawString(objSeries.Name, Legends[0].Font ?? Font, Brushes.MidnightBlue, fltLeft + 20, rctPlot.Top);
					}
				}

				intSeries++;
			}

			foreach (Annotation objAnnotation in Annotations)
			{
				if (objAnnotation.AnchorDataPoint == null || !m_dicPoints.ContainsKey(objAnnotation.AnchorDataPoint))
				{
					continue;
				}

				Point pntAnchor = m_dicPoints[objAnnotation.AnchorDataPoint];
				Font objFont = objAnnotation.Font ?? Font;
				Size sizText = Size.Ceiling(g.MeasureString(objAnnotation.Text, objFont));
				// A plain rectangle whatever the CalloutStyle, where the real Chart draws a cloud
				// or a rounded rectangle.
				var rctCallout = new Rectangle(pntAnchor.X - sizText.Width / 2 - 4, pntAnchor.Y - sizText.Height - 20, sizText.Width + 8, sizText.Height + 6);
				using (var objBack = new SolidBrush(objAnnotation.BackColor.IsEmpty ? Color.White : objAnnotation.BackColor))
				using (var objLine = new Pen(objAnnotation.LineColor.IsEmpty ? Color.Black : objAnnotation.LineColor))
				using (var objText = new SolidBrush(objAnnotation.ForeColor.IsEmpty ? Color.Black : objAnnotation.ForeColor))
				{
					g.DrawLine(objLine, pntAnchor, new Point(pntAnchor.X, rctCallout.Bottom));
					g.FillRectangle(objBack, rctCallout);
					g.DrawRectangle(objLine, rctCallout);
					g.DrawString(objAnnotation.Text, objFont, objText, rctCallout.X + 4, rctCallout.Y + 3);
				}

				m_dicCallouts[objAnnotation] = rctCallout;
			}
		}
	}
}
