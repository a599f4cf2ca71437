using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;
using RAModel;
using System.IO;
using System.Globalization;


namespace RAUserInterface
{
    /// <summary>
    /// Graph form created to plot the forward kinematics equations
    /// </summary>
    public class GraphForm : DockContent
    {
        #region Class Properties
        private List<PointPairList> listOfPointPairList;
        private List<CurveItem> plotCurveList;
        private Dictionary<RAGraphPlot, CurveItem> plotCurveDictionary;
        /// <summary>
        /// A object of graph pane which is member of the zedgraph control in the graph form
        /// </summary>
        private GraphPane graphPane;
        private String plotTitle, xAxisTitle, yAxisTitle;
        private StreamWriter m_CSVwriter           = null;               // objec to write in CSV file
        #endregion

        private RoboAnalyzer mainForm;
        /// <summary>
        /// Main form from which this form is opened. This is saved to easily access mainform
        /// members.
        /// </summary>
        public RoboAnalyzer MainForm
        {
            get { return mainForm; }
        }
        
        /// <summary>
        /// Initializes an object of graph form
        /// </summary>
        /// <param name="_mainForm">Main form of RoboAnalyzer</param>
        public GraphForm(RoboAnalyzer _mainForm)
        {            
            InitializeComponent();
            mainForm = _mainForm;
            listOfPointPairList = new List<PointPairList>();
            plotCurveList = new List<CurveItem>();
            plotCurveDictionary = new Dictionary<RAGraphPlot, CurveItem>();
            InitializeGraph();
            // ZedGraph raises this event each time it builds its context menu, so the export item
            // is added on every build.
            this.zg1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
        }

        /// <summary>
        /// This function initializes the Graph form by getting the graph pane object and then clearing all the 
        /// curves from the graph pane. It also sets the title and the fill colour of the graph.
        /// </summary>
        private void InitializeGraph()
        {
            graphPane = zg1.GraphPane;
            graphPane.CurveList.Clear();
            graphPane.Title.Text = "RoboAnalyzer";
            graphPane.XAxis.Title.Text = "Time Step";
            graphPane.YAxis.Title.Text = "Value";
            // Gradient from white to light blue at 45 degrees.
            graphPane.Fill = new Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(220, 220, 255), 45.0f);
            graphPane.XAxis.MajorGrid.IsVisible = true;
            graphPane.YAxis.MajorGrid.IsVisible = true;
        }


        #region Context Menu Options
        // Build the Output for this chart
        private void MyContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // Create the export menu item
            ToolStripMenuItem menuItem = new ToolStripMenuItem();

            menuItem.Name = "Export Data as CSV";
            menuItem.Tag = "export_data_csv";
            menuItem.Text = "Export Data as CSV";

            menuItem.Click += new EventHandler(ShowSaveAsForExportCSV);

            // Add the menu items to their respective menuStrips
            // Index 2 places the export item after the first two entries of ZedGraph's built-in
            // menu. Insert throws if the strip holds fewer than two items.
            menuStrip.Items.Insert(2, menuItem);
        }

        protected void ShowSaveAsForExportCSV(object sender, EventArgs e)
        {
            // With no plots there is nothing to export, so a message is shown instead of the save
            // dialog.
            if (plotCurveDictionary.Count > 0)
            {
                try
                {
                    saveFileDialog1.Filter = "CSV files (*.csv)|*.csv";
                    // Cancelling returns before any file is created.
                    if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                        return;
                    
                    m_CSVwriter = new StreamWriter(saveFileDialog1.FileName);

                    WriteCSVToStream();
                    m_CSVwriter.Close();
                    MessageBox.Show("CSV File Saved", " RoboAnalyzer FKin ", MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    // The file is closed on a failure too, and the user is told why.
                    if (m_CSVwriter != null)
                        m_CSVwriter.Close();
                    MessageBox.Show(ex.Message, " RoboAnalyzer FKin ", MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBox.Show("No Data to Export");
            }
        }

        private void WriteCSVToStream()
        {
            int curveLength = 0;
            // Each plot name is followed by a comma, so the header and every row end with a comma.
            // With plots q1 and q2 the header reads "frame, time,q1,q2," and a row reads
            // "1,0,0.5,0.7,".
            m_CSVwriter.Write("frame, time,");
            //write headers
            foreach (KeyValuePair<RAGraphPlot, CurveItem> item in plotCurveDictionary)
            {
                // The row count ends up as the point count of the last plot enumerated. Every plot
                // and the robot time list must have at least that many entries.
                curveLength = item.Key.PointPairList.Count;
                m_CSVwriter.Write(item.Key.GraphPlotProperty.Name + ",");
            }

            m_CSVwriter.Write("\n");

            //for a frame
            List<double> timeSteps         = RAGlobalClass.ActiveRobot.TimeList;
            // Frame numbers are written 1-based, while the point and time lists are indexed from
            // 0.
            for (int i = 0; i < curveLength; i++)
            {
                // Save the frame number and the corresponding time
                m_CSVwriter.Write((i + 1).ToString() + "," + timeSteps[i].ToString(CultureInfo.InvariantCulture) + ",");
                // for all the variables plotted in graph
                foreach (KeyValuePair<RAGraphPlot, CurveItem> item in plotCurveDictionary)
                {
                        // Only Y is written. The time column comes from the robot time list, not
                        // from the curve's X values.
                        m_CSVwriter.Write(item.Key.PointPairList[i].Y.ToString(CultureInfo.InvariantCulture) + ",");
                }

                // Append new line
                m_CSVwriter.Write("\n");
            }
        }


        /// <summary>
        /// Quotes a field that contains a comma, quote, CR or LF, and doubles any embedded quotes.
        /// For example, a,b"c becomes "a,b""c".
        /// </summary>
        private string CheckCSVString(string _string)
        {
            //match any: comma, quote, newline, or return
            string strNew = _string;
            if (_string.IndexOfAny(new System.Char[] { '\"', ',', '\n', '\r' }) > -1)
            {
                strNew = '\"' + _string.Replace("\"", "\"\"") + '\"';
            }
            return strNew;
        }
        #endregion

        #region Plotting
        /// <summary>
        /// This function adds a new curve to the graph pane of the zedgraph control in the 
        /// graph form and remembers it against the plot passed to it. 
        /// </summary>
        /// <param name="_graphPlotClass">Plot whose curve is to be added to the graph pane</param>
        internal void AddGraph(RAGraphPlot _graphPlotClass)
        {
            LineItem myCurve = graphPane.AddCurve(_graphPlotClass.GraphPlotProperty.Name,
                _graphPlotClass.PointPairList, _graphPlotClass.GraphPlotProperty.Color, _graphPlotClass.GraphPlotProperty.Symbol);
            myCurve.Line.Style = _graphPlotClass.GraphPlotProperty.LineStyle;
            myCurve.Line.Width = 2.0f;
            // Each plot maps to at most one curve. Add throws if the plot is already present, so
            // an existing plot should go through UpdateGraph.
            plotCurveDictionary.Add(_graphPlotClass, myCurve);

            // AxisChange recalculates the axis ranges for the new data before the repaint.
            zg1.AxisChange(); this.Refresh();
        }

        /// <summary>
        /// This function deletes the curve corresponding to the plot passed to it and refreshes the graph
        /// form
        /// </summary>
        /// <param name="_graphPlotClass">Plot whose curve is to be deleted</param>
        internal void RemoveGraph(RAGraphPlot _graphPlotClass)
        {
            // from curve deletion
            CurveItem myCurve = plotCurveDictionary[_graphPlotClass];
            graphPane.CurveList.Remove(myCurve);
            plotCurveDictionary.Remove(_graphPlotClass);
            zg1.AxisChange(); this.Refresh();
        }

        /// <summary>
        /// This function clears all the graphs in the graph pane
        /// </summary>
        public void ClearAllGraphs()
        {
            // The pane and the dictionary are cleared together so the dictionary never refers to a
            // curve that is gone from the pane.
            graphPane.CurveList.Clear();
            plotCurveDictionary.Clear();
        }


        /// <summary>
        /// This function updates the curve corresponding to the plot passed to it with 
        /// its current point list. It searches for the curve of the specified plot,
        /// deletes that curve and then adds a new curve for the specified plot
        /// </summary>
        /// <param name="_graphPlotClass">Plot whose curve is to be updated</param>
        internal void UpdateGraph(RAGraphPlot _graphPlotClass)
        {
            try
            {
                // A plot that was never added throws here and is caught, so nothing changes.
                CurveItem myCurve = plotCurveDictionary[_graphPlotClass];
                if (myCurve != null)
                {
                    graphPane.CurveList.Remove(myCurve);
                    plotCurveDictionary.Remove(_graphPlotClass);
                    // The curve is rebuilt rather than edited, so name, colour, symbol and line
                    // style changes also take effect. The new curve is appended to the end of
                    // CurveList, which moves it last in drawing and legend order.
                    myCurve = graphPane.AddCurve(_graphPlotClass.GraphPlotProperty.Name,
                        _graphPlotClass.PointPairList, _graphPlotClass.GraphPlotProperty.Color, _graphPlotClass.GraphPlotProperty.Symbol);
                    ((LineItem)myCurve).Line.Style = _graphPlotClass.GraphPlotProperty.LineStyle;
                    ((LineItem)myCurve).Line.Width = 2.0f;
                    plotCurveDictionary.Add(_graphPlotClass, myCurve);
                    zg1.AxisChange(); this.Refresh();
                }
            }
            catch
            {

            }

        }


        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZedGraph.ZedGraphControl zg1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // zg1
            // 
            this.zg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zg1.Location = new System.Drawing.Point(0, 0);
            this.zg1.Name = "zg1";
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(573, 411);
            this.zg1.TabIndex = 0;
            // 
            // GraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 411);
            this.Controls.Add(this.zg1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GraphForm";
            this.Text = "Graph";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
