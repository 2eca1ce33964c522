/*
 * Draws a live strip chart of readings in a ZedGraph pane. Checkboxes switch horizontal zoom,
 * vertical zoom and pause, and holding the middle mouse button pans. Readings arrive through
 * GraphPoint and go to Add, which gives each one the next sample number from count and stores it
 * in a rolling list. Once the pane exists after Load, Add slides an X window of width deltaX to
 * follow the newest sample. Zoom events reset deltaX from the zoomed span, or restore
 * prevXMin/prevXMax when the span is too wide.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace Nortadex.Composer.MultiSensor
{
    /// <summary>
    /// Sample form showing a Zedgraph control.
    /// 
    /// This is a realtime strip chart implementation that supports pan, zoom,
    /// and autoscaling.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Dispose releases this container when it is set; nothing in this class assigns it, so
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private RollingPointPairList points = null;
        private GraphPane myPane = null;
        /// <summary>
        /// hPan is set only by the middle-button handlers, and pause is set only by chkPause. Add
        /// reads both to decide whether to move and redraw the axis.
        /// </summary>
        private bool hPan = false, hZoom = false, vZoom = false, pause = false;
        private String title = "", yLabel = "";
        /// <summary>
        /// X value of the next sample; it starts at 1 and each Add post-increments it, so after a
        /// call it is one past the newest stored x.
        /// </summary>
        private int count = 1;
        private int maxPoints = 200; // default
        /// <summary>
        /// Visible X span in samples that Add keeps when sliding the window. It is 30 from
        /// CreateGraph and is later set by zoom events, never below minXAxisSize.
        /// </summary>
        private double deltaX;
        private int maxXAxisSize;
        private int minXAxisSize = 10;
        /// <summary>
        /// Last accepted X range, copied back onto the axis when a zoom is rejected.
        /// </summary>
        private double prevXMax, prevXMin;

        /// <summary>
        /// Clean up resources being used.
        /// </summary>
        /// <param name="disposing">true if resourse should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.CheckBox chkHorizontalZoom;
        private System.Windows.Forms.CheckBox chkVerticalZoom;
        private System.Windows.Forms.CheckBox chkPause;

        /// <summary>
        /// Horizontal zoom starts disabled to match the unchecked chkHorizontalZoom; vertical zoom
        /// keeps the ZedGraph setting until chkVerticalZoom changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.chkHorizontalZoom = new System.Windows.Forms.CheckBox();
            this.chkVerticalZoom = new System.Windows.Forms.CheckBox();
            this.chkPause = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.IsEnableHZoom = false;
            this.zedGraphControl1.IsShowHScrollBar = true;
            this.zedGraphControl1.Location = new System.Drawing.Point(12, 12);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(436, 392);
            this.zedGraphControl1.TabIndex = 0;
            this.zedGraphControl1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zedGraphControl1_ZoomEvent);
            this.zedGraphControl1.MouseDownEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zedGraphControl1_MouseDownEvent);
            this.zedGraphControl1.MouseUpEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zedGraphControl1_MouseUpEvent);
            this.zedGraphControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.zedGraphControl1_MouseClick);
            this.zedGraphControl1.MouseCaptureChanged += new System.EventHandler(this.zedGraphControl1_MouseCaptureChanged);
            // 
            // chkHorizontalZoom
            // 
            this.chkHorizontalZoom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkHorizontalZoom.AutoSize = true;
            this.chkHorizontalZoom.Location = new System.Drawing.Point(12, 410);
            this.chkHorizontalZoom.Name = "chkHorizontalZoom";
            this.chkHorizontalZoom.Size = new System.Drawing.Size(103, 17);
            this.chkHorizontalZoom.TabIndex = 1;
            this.chkHorizontalZoom.Text = "Horizontal Zoom";
            this.chkHorizontalZoom.UseVisualStyleBackColor = true;
            this.chkHorizontalZoom.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkVerticalZoom
            // 
            this.chkVerticalZoom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkVerticalZoom.AutoSize = true;
            this.chkVerticalZoom.Location = new System.Drawing.Point(120, 410);
            this.chkVerticalZoom.Name = "chkVerticalZoom";
            this.chkVerticalZoom.Size = new System.Drawing.Size(91, 17);
            this.chkVerticalZoom.TabIndex = 2;
            this.chkVerticalZoom.Text = "Vertical Zoom";
            this.chkVerticalZoom.UseVisualStyleBackColor = true;
            this.chkVerticalZoom.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // chkPause
            // 
            this.chkPause.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkPause.AutoSize = true;
            this.chkPause.Location = new System.Drawing.Point(234, 410);
            this.chkPause.Name = "chkPause";
            this.chkPause.Size = new System.Drawing.Size(56, 17);
            this.chkPause.TabIndex = 3;
            this.chkPause.Text = "Pause";
            this.chkPause.UseVisualStyleBackColor = true;
            this.chkPause.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 432);
            this.Controls.Add(this.chkPause);
            this.Controls.Add(this.chkVerticalZoom);
            this.Controls.Add(this.chkHorizontalZoom);
            this.Controls.Add(this.zedGraphControl1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor creates the point list, sized by maxPoints (200).
        /// </summary>
        public Form1(string title, string yLabel)
        {
            InitializeComponent();
            this.title = title;
            this.yLabel = yLabel;
            // Holds at most maxPoints samples; older ones are dropped as new ones arrive.
            points = new RollingPointPairList(maxPoints);
            maxXAxisSize = maxPoints;
        }

        /// <summary>
        /// The (sender, args) shape lets this be subscribed directly to an event that carries
        /// GraphEventArgs.
        /// </summary>
        public void GraphPoint(object sender, GraphEventArgs e)
        {
            Add(e.Index, e.Reading);
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            SetSize();
        }

        private void SetSize()
        {
            // Leaves 30 pixels at the bottom for the checkboxes.
            zedGraphControl1.Location = new Point(5, 5);
            // With the default 505x432 client area the graph becomes 495x402.
            zedGraphControl1.Size = new Size(ClientRectangle.Width - 10, ClientRectangle.Height - 30);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            CreateGraph(zedGraphControl1);
            SetSize();
        }

        private void CreateGraph(ZedGraph.ZedGraphControl zgc)
        {
            myPane = zgc.GraphPane;
            myPane.Title.Text = title;
            myPane.XAxis.Title.Text = "Samples";
            myPane.YAxis.Title.Text = yLabel;

            // The curve reads straight from points, so later points.Add calls appear on the next
            // repaint without re-adding the curve.
            LineItem myCurve = myPane.AddCurve("", points, Color.Red, SymbolType.Star);

            myPane.XAxis.Scale.Min = 0;
            myPane.XAxis.Scale.Max = 30;
            myPane.XAxis.Scale.MinorStep = 1;
            myPane.XAxis.Scale.MajorStep = 10;

            // The initial 0..30 axis sets the scroll width to 30 samples.
            deltaX = myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min;
            prevXMax = myPane.XAxis.Scale.Max;
            prevXMin = myPane.XAxis.Scale.Min;

            zgc.AxisChange();
        }

        /// <summary>
        /// Test generator: count is incremented before y is computed, so the first call stores x=1
        /// with y = 1.5 + sin(0.4). Unlike Add(x, y), it does not check points for null.
        /// </summary>
        public void Add()
        {
            double x = (double)(count++);
            double y = 1.5 + Math.Sin((double)count * 0.2);
            points.Add(x, y);
            // myPane is only set in Form1_Load, so points arriving earlier are stored without
            // redrawing.
            if (myPane != null)
            {
                if (!hPan)
                {
                    if (!pause)
                    {
                        if (count > myPane.XAxis.Scale.Max)
                        {
                            myPane.XAxis.Scale.Max = (double)count;
                            myPane.XAxis.Scale.Min = count - deltaX;
                        }
                        zedGraphControl1.AxisChange();
                        zedGraphControl1.Invalidate();
                    }
                }
            }
        }

        public void Add(double x, double y)
        {
            // With the parameterless constructor points stays null and readings are ignored.
            if (points != null)
            {
                // The sample goes in at the old count, so after storing x=30, count is 31 and the
                // slide check below fires.
                points.Add((double)(count++), y);
                if (myPane != null)
                {
                    // While panning or paused, points are still stored but the axis is neither
                    // moved nor redrawn, so the view is not pulled back to the newest sample.
                    if (!hPan)
                    {
                        if (!pause)
                        {
                            // Once the count passes the right edge, the window slides to keep
                            // deltaX samples visible: with deltaX 30 and count 31 the axis becomes
                            // 1..31.
                            if (count > myPane.XAxis.Scale.Max)
                            {
                                myPane.XAxis.Scale.Max = (double)count;
                                myPane.XAxis.Scale.Min = count - deltaX;
                            }
                            // AxisChange recomputes the scale from the new Min/Max, and Invalidate
                            // queues the repaint that shows the new point.
                            zedGraphControl1.AxisChange();
                            zedGraphControl1.Invalidate();
                        }
                    }
                }
            }
        }

        private bool zedGraphControl1_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                // Panning is enabled only while the middle button is held.
                zedGraphControl1.IsEnableHPan = true;
                hPan = true;
            }
            // Returning false lets ZedGraph continue its own mouse handling.
            return false;
        }

        /// <summary>
        /// After release, Add moves the axis again only once count passes Scale.Max. A view panned
        /// to the left snaps back on the next sample; one panned to the right waits until the data
        /// catches up.
        /// </summary>
        private bool zedGraphControl1_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                zedGraphControl1.IsEnableHPan = false;
                hPan = false;
            }
            return false;
        }

        /// <summary>
        /// Keeps hZoom and the control's horizontal zoom switch in step with the checkbox.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            hZoom = chkHorizontalZoom.Checked;
            zedGraphControl1.IsEnableHZoom = chkHorizontalZoom.Checked;
            // Returns focus to the graph so mouse and keyboard input goes there.
            zedGraphControl1.Focus();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            vZoom = chkVerticalZoom.Checked;
            zedGraphControl1.IsEnableVZoom = chkVerticalZoom.Checked;
            zedGraphControl1.Focus();
        }

        /// <summary>
        /// Pausing stops only the axis updates and redraws; Add still stores incoming samples.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            pause = chkPause.Checked;
            zedGraphControl1.Focus();
        }

        private void zedGraphControl1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void zedGraphControl1_MouseCaptureChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// By the time this runs, ZedGraph has already applied the zoom, so the span is read from
        /// myPane's current scale.
        /// </summary>
        private void zedGraphControl1_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {

            // A zoom to a span of at most maxPoints (200) is kept and its width becomes the scroll
            // window, floored at minXAxisSize; zooming to 5..12 gives deltaX = 10. A wider span is
            // undone by restoring the last accepted scale.
            if (((myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) <= maxPoints))
            {
                if ((myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) > minXAxisSize)
                    deltaX = myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min;
                else deltaX = minXAxisSize;
            }
            else
            {
                // Puts back the range from before this zoom, so the window never grows past the
                // rolling list's capacity.
                myPane.XAxis.Scale.Max = prevXMax;
                myPane.XAxis.Scale.Min = prevXMin;
            }
            // Remember the accepted scale so the next rejected zoom has something to restore.
            prevXMax = myPane.XAxis.Scale.Max;
            prevXMin = myPane.XAxis.Scale.Min;
        }
    }
}
