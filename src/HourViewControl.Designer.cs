using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace zenrelio.LucidScribe
{
    [DesignerGenerated()]
    public partial class HourViewControl : UserControl
    {
        // Control overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            var legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.pnlContainer = new zenrelio.Controls.Panel3D();
            this.graph = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.mnuGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddNote = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyToClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel3D8 = new zenrelio.Controls.Panel3D();
            this.lblTitle = new System.Windows.Forms.Label();
            this.mnuCopyWithAxes = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graph)).BeginInit();
            this.mnuGraph.SuspendLayout();
            this.Panel3D8.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = Color.Transparent;
            this.pnlContainer.Controls.Add(this.graph);
            this.pnlContainer.Controls.Add(this.Panel3D8);
            this.pnlContainer.Dock = DockStyle.Fill;
            this.pnlContainer.Location = new Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new Size(774, 431);
            this.pnlContainer.TabIndex = 6;
            // 
            // graph
            // 
            this.graph.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.graph.BackColor = Color.LightSteelBlue;
            chartArea1.Area3DStyle.Inclination = 10;
            chartArea1.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chartArea1.Area3DStyle.PointDepth = 200;
            chartArea1.Area3DStyle.PointGapDepth = 0;
            chartArea1.Area3DStyle.Rotation = 10;
            chartArea1.Area3DStyle.WallWidth = 0;
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisX.Interval = 1.0D;
            chartArea1.AxisX.IntervalOffset = -1.0D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LineColor = Color.LightSteelBlue;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.Interval = 50.0D;
            chartArea1.AxisX.MajorGrid.IntervalOffset = -1.0D;
            chartArea1.AxisX.MajorGrid.LineColor = Color.LightSteelBlue;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.Interval = 50.0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = -1.0D;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.SteelBlue;
            chartArea1.AxisX.MinorGrid.Interval = 10.0D;
            chartArea1.AxisX.MinorGrid.IntervalOffset = -1.0D;
            chartArea1.AxisX.MinorGrid.LineColor = Color.LightSteelBlue;
            chartArea1.AxisX.MinorTickMark.Interval = 1.0D;
            chartArea1.AxisX.MinorTickMark.IntervalOffset = -1.0D;
            chartArea1.AxisX.MinorTickMark.LineColor = Color.LightSteelBlue;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = Color.LightSteelBlue;
            chartArea1.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY.LineColor = Color.LightSteelBlue;
            chartArea1.AxisY.MajorGrid.LineColor = Color.LightSteelBlue;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.SteelBlue;
            chartArea1.AxisY.MinorGrid.LineColor = Color.LightSteelBlue;
            chartArea1.AxisY.MinorTickMark.LineColor = Color.LightSteelBlue;
            chartArea1.AxisY.ScaleBreakStyle.LineColor = Color.LightSteelBlue;
            chartArea1.BackColor = Color.White;
            chartArea1.BackImageTransparentColor = Color.White;
            chartArea1.BackSecondaryColor = Color.White;
            chartArea1.BorderColor = Color.White;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 92F;
            chartArea1.InnerPlotPosition.Width = 93F;
            chartArea1.InnerPlotPosition.X = 6F;
            chartArea1.InnerPlotPosition.Y = 2F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 100F;
            chartArea1.Position.Width = 100F;
            chartArea1.ShadowColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.graph.ChartAreas.Add(chartArea1);
            this.graph.ContextMenuStrip = this.mnuGraph;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.BackColor = Color.Transparent;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Font = new Font("Verdana", 9F);
            legend1.ForeColor = Color.MidnightBlue;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.graph.Legends.Add(legend1);
            this.graph.Location = new Point(3, 25);
            this.graph.Name = "graph";
            this.graph.Size = new Size(768, 403);
            this.graph.TabIndex = 7;
            this.graph.DoubleClick += new System.EventHandler(this.graph_DoubleClick);
            this.graph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.graph_MouseDown);
            this.graph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.graph_MouseMove);

            // 
            // mnuGraph
            // 
            this.mnuGraph.Items.AddRange(new ToolStripItem[] { this.mnuAddNote, this.mnuCopyToClipboard, this.mnuCopyWithAxes });
            this.mnuGraph.Name = "mnuGraph";
            this.mnuGraph.Size = new Size(158, 92);
            // 
            // mnuAddNote
            // 
            this.mnuAddNote.Name = "mnuAddNote";
            this.mnuAddNote.Size = new Size(157, 22);
            this.mnuAddNote.Text = "&Add Note";
            this.mnuAddNote.Click += new System.EventHandler(this.mnuAddNote_Click);
            // 
            // mnuCopyToClipboard
            // 
            this.mnuCopyToClipboard.Name = "mnuCopyToClipboard";
            this.mnuCopyToClipboard.Size = new Size(157, 22);
            this.mnuCopyToClipboard.Text = "&Copy";
            this.mnuCopyToClipboard.Click += new System.EventHandler(this.mnuCopyToClipboard_Click);

            // 
            // Panel3D8
            // 
            this.Panel3D8.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.Panel3D8.BackColor = Color.SteelBlue;
            this.Panel3D8.Controls.Add(this.lblTitle);
            this.Panel3D8.Location = new Point(0, 0);
            this.Panel3D8.Name = "Panel3D8";
            this.Panel3D8.Size = new Size(774, 24);
            this.Panel3D8.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.lblTitle.Font = new Font("Verdana", 8F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(768, 19);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Hour";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mnuCopyWithAxes
            // 
            this.mnuCopyWithAxes.Name = "mnuCopyWithAxes";
            this.mnuCopyWithAxes.Size = new Size(157, 22);
            this.mnuCopyWithAxes.Text = "Copy &With Axes";
            this.mnuCopyWithAxes.Click += new System.EventHandler(this.mnuCopyWithAxes_Click);
            // 
            // HourViewControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlContainer);
            this.Font = new Font("Verdana", 8.25F);
            this.Name = "HourViewControl";
            this.Size = new Size(774, 431);
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graph)).EndInit();
            this.mnuGraph.ResumeLayout(false);
            this.Panel3D8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal zenrelio.Controls.Panel3D Panel3D8;
        internal System.Windows.Forms.Label lblTitle;
        internal zenrelio.Controls.Panel3D pnlContainer;
        internal System.Windows.Forms.DataVisualization.Charting.Chart graph;
        internal ContextMenuStrip mnuGraph;
        internal ToolStripMenuItem mnuCopyToClipboard;
        internal ToolStripMenuItem mnuAddNote;
        private ToolStripMenuItem mnuCopyWithAxes;
    }
}
