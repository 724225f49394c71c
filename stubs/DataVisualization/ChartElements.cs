// Stand-in for the chart elements of System.Windows.Forms.DataVisualization.Charting. Mono's own
// build of that library leaves most members unimplemented (Chart.BeginInit, Points.Add and
// Series.Add throw NotImplementedException), and no served package holds a working one. Only the
// members the program sets or calls are here; Chart.cs draws them.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// Holds only Spline; the real enum lists many chart types, such as Line, Column and Pie.
	/// </summary>
	public enum SeriesChartType { Spline }

	/// <summary>
	/// The members are numbered as in GDI+ DashStyle, which Chart.cs casts to; the real
	/// ChartDashStyle starts with NotSet and orders its members otherwise.
	/// </summary>
	public enum ChartDashStyle { Solid, Dash, Dot, DashDot, DashDotDot }

	public enum LightStyle { None, Realistic }

	public enum AxisEnabled { Auto, True, False }

	public enum CalloutStyle { Cloud, RoundedRectangle }

	public enum ChartElementType { Nothing, DataPoint, DataPointLabel, LegendItem, Annotation }

	public enum Docking { Top }

	public abstract class ChartElement
	{
		public string Name { get; set; }

		public object Tag { get; set; }
	}

	/// <summary>
	/// A list of elements that can also be found by name.
	/// </summary>
	public class ChartNamedElementCollection<T> : Collection<T> where T : ChartElement
	{
		// The chart to redraw when elements are added or cleared, as the real chart redraws itself.
		internal Control Owner;

		protected override void ClearItems()
		{
			base.ClearItems();
			Owner?.Invalidate();
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			Owner?.Invalidate();
		}

		public T this[string name]
		{
			get
			{
				foreach (T objElement in this)
				{
					if (objElement.Name == name)
					{
						return objElement;
					}
				}

				throw new ArgumentException("No chart element named " + name);
			}
		}
	}

	public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
	{
	}

	public class LegendCollection : ChartNamedElementCollection<Legend>
	{
	}

	public class TitleCollection : ChartNamedElementCollection<Title>
	{
	}

	public class AnnotationCollection : ChartNamedElementCollection<Annotation>
	{
		protected override void InsertItem(int index, Annotation item)
		{
			item.Chart = Owner;
			base.InsertItem(index, item);
		}
	}

	public class SeriesCollection : ChartNamedElementCollection<Series>
	{
		public Series Add(string name)
		{
			var objSeries = new Series { Name = name };
			Add(objSeries);
			return objSeries;
		}
	}

	public class ChartArea : ChartElement
	{
		public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
		public Axis AxisX { get; } = new Axis();
		public Axis AxisX2 { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
		public Axis AxisY2 { get; } = new Axis();
		public Color BackColor { get; set; }
		public Color BackImageTransparentColor { get; set; }
		public Color BackSecondaryColor { get; set; }
		public Color BorderColor { get; set; }
		public int BorderWidth { get; set; }
		/// <summary>
		/// Position is never read, and Chart.cs takes InnerPlotPosition as percent of the whole
		/// control, where the real Chart measures it within the area's Position; the 3D style,
		/// border and shadow settings are ignored too.
		/// </summary>
		public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
		public ElementPosition Position { get; set; } = new ElementPosition();
		public Color ShadowColor { get; set; }

		// The scale is worked out from the points each time the chart is drawn.
		public void RecalculateAxesScale()
		{
		}
	}

	public class ChartArea3DStyle
	{
		public int Inclination { get; set; }
		public LightStyle LightStyle { get; set; }
		public int PointDepth { get; set; }
		public int PointGapDepth { get; set; }
		public int Rotation { get; set; }
		public int WallWidth { get; set; }
	}

	/// <summary>
	/// Drawing reads only Enabled, LabelStyle.Enabled and CustomLabels; intervals, grids, tick
	/// marks and colors are kept but ignored, whereas the real Axis applies them.
	/// </summary>
	public class Axis
	{
		public AxisEnabled Enabled { get; set; }
		public double Interval { get; set; }
		public double IntervalOffset { get; set; }
		public bool IsLabelAutoFit { get; set; }
		public LabelStyle LabelStyle { get; } = new LabelStyle();
		public Color LineColor { get; set; }
		public Grid MajorGrid { get; } = new Grid();
		public TickMark MajorTickMark { get; } = new TickMark();
		public Grid MinorGrid { get; } = new Grid();
		public TickMark MinorTickMark { get; } = new TickMark();
		public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
		public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
	}

	public class LabelStyle
	{
		public bool Enabled { get; set; } = true;
		public Font Font { get; set; }
		public double Interval { get; set; }
	}

	public class Grid
	{
		public bool Enabled { get; set; }
		public double Interval { get; set; }
		public double IntervalOffset { get; set; }
		public Color LineColor { get; set; }
	}

	public class TickMark : Grid
	{
	}

	public class AxisScaleBreakStyle
	{
		public Color LineColor { get; set; }
	}

	public class CustomLabel
	{
		public string Text { get; set; }
		public double FromPosition { get; set; }
		public double ToPosition { get; set; }
	}

	public class CustomLabelsCollection : Collection<CustomLabel>
	{
		public CustomLabel Add(double fromPosition, double toPosition, string text)
		{
			var objLabel = new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text };
			Add(objLabel);
			return objLabel;
		}
	}

	/// <summary>
	/// A position in percent of the chart (or of the area, for an inner plot position).
	/// </summary>
	public class ElementPosition
	{
		public ElementPosition()
		{
			Auto = true;
		}

		public ElementPosition(float x, float y, float width, float height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public bool Auto { get; set; }
		public float X { get; set; }
		public float Y { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
	}

	public class Legend : ChartElement
	{
		public StringAlignment Alignment { get; set; }
		public Color BackColor { get; set; }
		public string DockedToChartArea { get; set; }
		public Docking Docking { get; set; }
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public bool IsTextAutoFit { get; set; }
	}

	public class Title : ChartElement
	{
	}

	public class Series : ChartElement
	{
		public SeriesChartType ChartType { get; set; }
		public Color Color { get; set; }
		public ChartDashStyle BorderDashStyle { get; set; }
		public int BorderWidth { get; set; } = 1;
		public DataPointCollection Points { get; } = new DataPointCollection();
	}

	public class DataPoint
	{
		public double[] YValues { get; set; }
		public string ToolTip { get; set; }
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		public DataPoint Add(params double[] y)
		{
			var objPoint = new DataPoint { YValues = y };
			Add(objPoint);
			return objPoint;
		}
	}

	public abstract class Annotation : ChartElement
	{
		private Color m_clrBackColor;
		private Color m_clrForeColor;

		// The chart to redraw when the colors change (a hover highlight), as the real chart redraws itself.
		internal Control Chart;

		public Color BackColor
		{
			get { return m_clrBackColor; }
			set { m_clrBackColor = value; Chart?.Invalidate(); }
		}

		public Color ForeColor
		{
			get { return m_clrForeColor; }
			set { m_clrForeColor = value; Chart?.Invalidate(); }
		}

		/// <summary>
		/// ShadowColor, ShadowOffset and AnchorAlignment are kept but never drawn, unlike on a real
		/// annotation.
		/// </summary>
		public Font Font { get; set; }
		public Color LineColor { get; set; }
		public Color ShadowColor { get; set; }
		public int ShadowOffset { get; set; }
		public string Text { get; set; }
		public ContentAlignment AnchorAlignment { get; set; }
		public DataPoint AnchorDataPoint { get; set; }
	}

	public class CalloutAnnotation : Annotation
	{
		public CalloutStyle CalloutStyle { get; set; }
	}

	public class HitTestResult
	{
		public ChartElementType ChartElementType { get; set; }
		public object Object { get; set; }
	}
}
