namespace RAUserInterface
{
    partial class DHParamForm
    {
        private RoboAnalyzer mainForm;
        private System.Windows.Forms.Timer dhVisualizeTimer;
        private bool dhVisualizeAllJoints;
        private int dhVisualizeJointsIndex;
        private RAModel.DHVisualize dhVisualize;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSelectDOF;
        private System.Windows.Forms.ComboBox cmbSelectDOF;
        private System.Windows.Forms.Label lblSelectRobot;
        private System.Windows.Forms.ComboBox cmbSelectRobot;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdVirtualRobot;
        private System.Windows.Forms.GroupBox grpMotion;
        private System.Windows.Forms.RadioButton radCycloidal;
        private System.Windows.Forms.RadioButton radCubic;
        private System.Windows.Forms.RadioButton radCosine;
        private System.Windows.Forms.RadioButton radQuintic;
        private System.Windows.Forms.DataGridView dGView;
        private System.Windows.Forms.GroupBox grpDHVisualize;
        private System.Windows.Forms.ComboBox cmbDHVisualizeJoint;
        private System.Windows.Forms.CheckBox cmdDHVisualizeJointOffset;
        private System.Windows.Forms.CheckBox cmdDHVisualizeJointAngle;
        private System.Windows.Forms.CheckBox cmdDHVisualizeLinkLength;
        private System.Windows.Forms.CheckBox cmdDHVisualizeTwistAngle;
        private System.Windows.Forms.CheckBox cmdDHVisualizeAll;
        private System.Windows.Forms.CheckBox cmdDHVisualizeNone;
        private System.Windows.Forms.Button cmdDHVisualizeAllJoints;
        private System.Windows.Forms.Label lblDHVisualizeSpeed;
        private System.Windows.Forms.TrackBar trackBarDHVisualizeSpeed;
        private System.Windows.Forms.GroupBox grpEEConfig;
        private System.Windows.Forms.Button cmdEEConfigUpdate;
        private System.Windows.Forms.Label lblEEConfig11;
        private System.Windows.Forms.Label lblEEConfig12;
        private System.Windows.Forms.Label lblEEConfig13;
        private System.Windows.Forms.Label lblEEConfig14;
        private System.Windows.Forms.Label lblEEConfig21;
        private System.Windows.Forms.Label lblEEConfig22;
        private System.Windows.Forms.Label lblEEConfig23;
        private System.Windows.Forms.Label lblEEConfig24;
        private System.Windows.Forms.Label lblEEConfig31;
        private System.Windows.Forms.Label lblEEConfig32;
        private System.Windows.Forms.Label lblEEConfig33;
        private System.Windows.Forms.Label lblEEConfig34;
        private System.Windows.Forms.Label lblEEConfig41;
        private System.Windows.Forms.Label lblEEConfig42;
        private System.Windows.Forms.Label lblEEConfig43;
        private System.Windows.Forms.Label lblEEConfig44;
        private System.Windows.Forms.GroupBox grpLinkConfig;
        private System.Windows.Forms.ComboBox cmbLinkConfig;
        private System.Windows.Forms.ComboBox cmbLinkConfigRelativeTo;
        private System.Windows.Forms.Button cmdLinkConfigUpdate;
        private System.Windows.Forms.Label lblLinkConfig11;
        private System.Windows.Forms.Label lblLinkConfig12;
        private System.Windows.Forms.Label lblLinkConfig13;
        private System.Windows.Forms.Label lblLinkConfig14;
        private System.Windows.Forms.Label lblLinkConfig21;
        private System.Windows.Forms.Label lblLinkConfig22;
        private System.Windows.Forms.Label lblLinkConfig23;
        private System.Windows.Forms.Label lblLinkConfig24;
        private System.Windows.Forms.Label lblLinkConfig31;
        private System.Windows.Forms.Label lblLinkConfig32;
        private System.Windows.Forms.Label lblLinkConfig33;
        private System.Windows.Forms.Label lblLinkConfig34;
        private System.Windows.Forms.Label lblLinkConfig41;
        private System.Windows.Forms.Label lblLinkConfig42;
        private System.Windows.Forms.Label lblLinkConfig43;
        private System.Windows.Forms.Label lblLinkConfig44;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridJointNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridJointType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridJointOffset;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridJointAngle;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridLinkLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridTwistAngle;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridInitialValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridFinalValue;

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
            this.lblSelectDOF = new System.Windows.Forms.Label();
            this.cmbSelectDOF = new System.Windows.Forms.ComboBox();
            this.lblSelectRobot = new System.Windows.Forms.Label();
            this.cmbSelectRobot = new System.Windows.Forms.ComboBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdVirtualRobot = new System.Windows.Forms.Button();
            this.grpMotion = new System.Windows.Forms.GroupBox();
            this.radCycloidal = new System.Windows.Forms.RadioButton();
            this.radCubic = new System.Windows.Forms.RadioButton();
            this.radCosine = new System.Windows.Forms.RadioButton();
            this.radQuintic = new System.Windows.Forms.RadioButton();
            this.dGView = new System.Windows.Forms.DataGridView();
            this.GridJointNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridJointType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridJointOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridJointAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridLinkLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridTwistAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridInitialValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GridFinalValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpDHVisualize = new System.Windows.Forms.GroupBox();
            this.cmbDHVisualizeJoint = new System.Windows.Forms.ComboBox();
            this.cmdDHVisualizeJointOffset = new System.Windows.Forms.CheckBox();
            this.cmdDHVisualizeJointAngle = new System.Windows.Forms.CheckBox();
            this.cmdDHVisualizeLinkLength = new System.Windows.Forms.CheckBox();
            this.cmdDHVisualizeTwistAngle = new System.Windows.Forms.CheckBox();
            this.cmdDHVisualizeAll = new System.Windows.Forms.CheckBox();
            this.cmdDHVisualizeNone = new System.Windows.Forms.CheckBox();
            this.cmdDHVisualizeAllJoints = new System.Windows.Forms.Button();
            this.lblDHVisualizeSpeed = new System.Windows.Forms.Label();
            this.trackBarDHVisualizeSpeed = new System.Windows.Forms.TrackBar();
            this.grpEEConfig = new System.Windows.Forms.GroupBox();
            this.cmdEEConfigUpdate = new System.Windows.Forms.Button();
            this.lblEEConfig11 = new System.Windows.Forms.Label();
            this.lblEEConfig12 = new System.Windows.Forms.Label();
            this.lblEEConfig13 = new System.Windows.Forms.Label();
            this.lblEEConfig14 = new System.Windows.Forms.Label();
            this.lblEEConfig21 = new System.Windows.Forms.Label();
            this.lblEEConfig22 = new System.Windows.Forms.Label();
            this.lblEEConfig23 = new System.Windows.Forms.Label();
            this.lblEEConfig24 = new System.Windows.Forms.Label();
            this.lblEEConfig31 = new System.Windows.Forms.Label();
            this.lblEEConfig32 = new System.Windows.Forms.Label();
            this.lblEEConfig33 = new System.Windows.Forms.Label();
            this.lblEEConfig34 = new System.Windows.Forms.Label();
            this.lblEEConfig41 = new System.Windows.Forms.Label();
            this.lblEEConfig42 = new System.Windows.Forms.Label();
            this.lblEEConfig43 = new System.Windows.Forms.Label();
            this.lblEEConfig44 = new System.Windows.Forms.Label();
            this.grpLinkConfig = new System.Windows.Forms.GroupBox();
            this.cmbLinkConfig = new System.Windows.Forms.ComboBox();
            this.cmbLinkConfigRelativeTo = new System.Windows.Forms.ComboBox();
            this.cmdLinkConfigUpdate = new System.Windows.Forms.Button();
            this.lblLinkConfig11 = new System.Windows.Forms.Label();
            this.lblLinkConfig12 = new System.Windows.Forms.Label();
            this.lblLinkConfig13 = new System.Windows.Forms.Label();
            this.lblLinkConfig14 = new System.Windows.Forms.Label();
            this.lblLinkConfig21 = new System.Windows.Forms.Label();
            this.lblLinkConfig22 = new System.Windows.Forms.Label();
            this.lblLinkConfig23 = new System.Windows.Forms.Label();
            this.lblLinkConfig24 = new System.Windows.Forms.Label();
            this.lblLinkConfig31 = new System.Windows.Forms.Label();
            this.lblLinkConfig32 = new System.Windows.Forms.Label();
            this.lblLinkConfig33 = new System.Windows.Forms.Label();
            this.lblLinkConfig34 = new System.Windows.Forms.Label();
            this.lblLinkConfig41 = new System.Windows.Forms.Label();
            this.lblLinkConfig42 = new System.Windows.Forms.Label();
            this.lblLinkConfig43 = new System.Windows.Forms.Label();
            this.lblLinkConfig44 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dGView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDHVisualizeSpeed)).BeginInit();
            this.grpMotion.SuspendLayout();
            this.grpDHVisualize.SuspendLayout();
            this.grpEEConfig.SuspendLayout();
            this.grpLinkConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSelectDOF
            // 
            this.lblSelectDOF.AutoSize = true;
            this.lblSelectDOF.Location = new System.Drawing.Point(6, 9);
            this.lblSelectDOF.Text = "DOF:";
            this.lblSelectDOF.Name = "lblSelectDOF";
            // 
            // cmbSelectDOF
            // 
            this.cmbSelectDOF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectDOF.Location = new System.Drawing.Point(42, 5);
            this.cmbSelectDOF.Size = new System.Drawing.Size(80, 21);
            this.cmbSelectDOF.Items.AddRange(new object[] {"1 DOF", "2 DOF", "3 DOF", "4 DOF", "5 DOF", "6 DOF"});
            this.cmbSelectDOF.Name = "cmbSelectDOF";
            this.cmbSelectDOF.DropDownClosed += new System.EventHandler(this.cmbSelectDOF_DropDownClosed);
            // 
            // lblSelectRobot
            // 
            this.lblSelectRobot.AutoSize = true;
            this.lblSelectRobot.Location = new System.Drawing.Point(132, 9);
            this.lblSelectRobot.Text = "Robot:";
            this.lblSelectRobot.Name = "lblSelectRobot";
            // 
            // cmbSelectRobot
            // 
            this.cmbSelectRobot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectRobot.Location = new System.Drawing.Point(178, 5);
            this.cmbSelectRobot.Size = new System.Drawing.Size(110, 21);
            this.cmbSelectRobot.Name = "cmbSelectRobot";
            this.cmbSelectRobot.SelectedIndexChanged += new System.EventHandler(this.cmbSelectRobot_SelectedIndexChanged);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(296, 4);
            this.cmdOK.Size = new System.Drawing.Size(60, 23);
            this.cmdOK.Text = "OK";
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdVirtualRobot
            // 
            this.cmdVirtualRobot.Location = new System.Drawing.Point(364, 4);
            this.cmdVirtualRobot.Size = new System.Drawing.Size(100, 23);
            this.cmdVirtualRobot.Text = "Virtual Robot";
            this.cmdVirtualRobot.Name = "cmdVirtualRobot";
            this.cmdVirtualRobot.Click += new System.EventHandler(this.cmdVirtualRobot_Click);
            // 
            // grpMotion
            // 
            this.grpMotion.Controls.Add(this.radCycloidal);
            this.grpMotion.Controls.Add(this.radCubic);
            this.grpMotion.Controls.Add(this.radCosine);
            this.grpMotion.Controls.Add(this.radQuintic);
            this.grpMotion.Location = new System.Drawing.Point(476, 0);
            this.grpMotion.Size = new System.Drawing.Size(480, 32);
            this.grpMotion.Text = "Motion Type";
            this.grpMotion.Name = "grpMotion";
            // 
            // radCycloidal
            // 
            this.radCycloidal.AutoSize = true;
            this.radCycloidal.Location = new System.Drawing.Point(90, 11);
            this.radCycloidal.Text = "Cycloidal";
            this.radCycloidal.Checked = true;
            this.radCycloidal.Name = "radCycloidal";
            this.radCycloidal.CheckedChanged += new System.EventHandler(this.radCycloidal_CheckedChanged);
            // 
            // radCubic
            // 
            this.radCubic.AutoSize = true;
            this.radCubic.Location = new System.Drawing.Point(185, 11);
            this.radCubic.Text = "Cubic";
            this.radCubic.Name = "radCubic";
            this.radCubic.CheckedChanged += new System.EventHandler(this.radCubic_CheckedChanged);
            // 
            // radCosine
            // 
            this.radCosine.AutoSize = true;
            this.radCosine.Location = new System.Drawing.Point(280, 11);
            this.radCosine.Text = "Cosine";
            this.radCosine.Name = "radCosine";
            this.radCosine.CheckedChanged += new System.EventHandler(this.radCosine_CheckedChanged);
            // 
            // radQuintic
            // 
            this.radQuintic.AutoSize = true;
            this.radQuintic.Location = new System.Drawing.Point(375, 11);
            this.radQuintic.Text = "Quintic";
            this.radQuintic.Name = "radQuintic";
            this.radQuintic.CheckedChanged += new System.EventHandler(this.radQuintic_CheckedChanged);
            // 
            // dGView
            // 
            this.dGView.AllowUserToAddRows = false;
            this.dGView.AllowUserToDeleteRows = false;
            this.dGView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GridJointNo,
            this.GridJointType,
            this.GridJointOffset,
            this.GridJointAngle,
            this.GridLinkLength,
            this.GridTwistAngle,
            this.GridInitialValue,
            this.GridFinalValue});
            this.dGView.Location = new System.Drawing.Point(6, 38);
            this.dGView.RowHeadersVisible = false;
            this.dGView.Size = new System.Drawing.Size(700, 175);
            this.dGView.Name = "dGView";
            this.dGView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dGView_CellBeginEdit);
            this.dGView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGView_CellEndEdit);
            // 
            // GridJointNo
            // 
            this.GridJointNo.HeaderText = "Joint No";
            this.GridJointNo.Name = "GridJointNo";
            this.GridJointNo.ReadOnly = true;
            this.GridJointNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridJointNo.Width = 60;
            // 
            // GridJointType
            // 
            this.GridJointType.HeaderText = "Joint Type";
            this.GridJointType.Name = "GridJointType";
            this.GridJointType.ReadOnly = true;
            this.GridJointType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridJointType.Width = 80;
            // 
            // GridJointOffset
            // 
            this.GridJointOffset.HeaderText = "Joint Offset b (mm)";
            this.GridJointOffset.Name = "GridJointOffset";
            this.GridJointOffset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridJointOffset.Width = 95;
            // 
            // GridJointAngle
            // 
            this.GridJointAngle.HeaderText = "Joint Angle theta (deg)";
            this.GridJointAngle.Name = "GridJointAngle";
            this.GridJointAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridJointAngle.Width = 95;
            // 
            // GridLinkLength
            // 
            this.GridLinkLength.HeaderText = "Link Length a (mm)";
            this.GridLinkLength.Name = "GridLinkLength";
            this.GridLinkLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridLinkLength.Width = 95;
            // 
            // GridTwistAngle
            // 
            this.GridTwistAngle.HeaderText = "Twist Angle alpha (deg)";
            this.GridTwistAngle.Name = "GridTwistAngle";
            this.GridTwistAngle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridTwistAngle.Width = 95;
            // 
            // GridInitialValue
            // 
            this.GridInitialValue.HeaderText = "Initial Value (deg or mm)";
            this.GridInitialValue.Name = "GridInitialValue";
            this.GridInitialValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridInitialValue.Width = 90;
            // 
            // GridFinalValue
            // 
            this.GridFinalValue.HeaderText = "Final Value (deg or mm)";
            this.GridFinalValue.Name = "GridFinalValue";
            this.GridFinalValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GridFinalValue.Width = 90;
            // 
            // grpDHVisualize
            // 
            this.grpDHVisualize.Controls.Add(this.cmbDHVisualizeJoint);
            this.grpDHVisualize.Controls.Add(this.cmdDHVisualizeJointOffset);
            this.grpDHVisualize.Controls.Add(this.cmdDHVisualizeJointAngle);
            this.grpDHVisualize.Controls.Add(this.cmdDHVisualizeLinkLength);
            this.grpDHVisualize.Controls.Add(this.cmdDHVisualizeTwistAngle);
            this.grpDHVisualize.Controls.Add(this.cmdDHVisualizeAll);
            this.grpDHVisualize.Controls.Add(this.cmdDHVisualizeNone);
            this.grpDHVisualize.Controls.Add(this.cmdDHVisualizeAllJoints);
            this.grpDHVisualize.Controls.Add(this.lblDHVisualizeSpeed);
            this.grpDHVisualize.Controls.Add(this.trackBarDHVisualizeSpeed);
            this.grpDHVisualize.Location = new System.Drawing.Point(6, 218);
            this.grpDHVisualize.Size = new System.Drawing.Size(700, 80);
            this.grpDHVisualize.Text = "DH Parameter Visualization";
            this.grpDHVisualize.Name = "grpDHVisualize";
            // 
            // cmbDHVisualizeJoint
            // 
            this.cmbDHVisualizeJoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHVisualizeJoint.Location = new System.Drawing.Point(8, 20);
            this.cmbDHVisualizeJoint.Size = new System.Drawing.Size(80, 21);
            this.cmbDHVisualizeJoint.Name = "cmbDHVisualizeJoint";
            this.cmbDHVisualizeJoint.SelectedIndexChanged += new System.EventHandler(this.cmbDHVisualizeJoint_SelectedIndexChanged);
            // 
            // cmdDHVisualizeJointOffset
            // 
            this.cmdDHVisualizeJointOffset.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdDHVisualizeJointOffset.AutoCheck = false;
            this.cmdDHVisualizeJointOffset.Location = new System.Drawing.Point(96, 18);
            this.cmdDHVisualizeJointOffset.Size = new System.Drawing.Size(82, 24);
            this.cmdDHVisualizeJointOffset.Text = "Joint Offset";
            this.cmdDHVisualizeJointOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdDHVisualizeJointOffset.Name = "cmdDHVisualizeJointOffset";
            this.cmdDHVisualizeJointOffset.Click += new System.EventHandler(this.cmdDHVisualizeJointOffset_Click);
            // 
            // cmdDHVisualizeJointAngle
            // 
            this.cmdDHVisualizeJointAngle.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdDHVisualizeJointAngle.AutoCheck = false;
            this.cmdDHVisualizeJointAngle.Location = new System.Drawing.Point(182, 18);
            this.cmdDHVisualizeJointAngle.Size = new System.Drawing.Size(82, 24);
            this.cmdDHVisualizeJointAngle.Text = "Joint Angle";
            this.cmdDHVisualizeJointAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdDHVisualizeJointAngle.Name = "cmdDHVisualizeJointAngle";
            this.cmdDHVisualizeJointAngle.Click += new System.EventHandler(this.cmdDHVisualizeJointAngle_Click);
            // 
            // cmdDHVisualizeLinkLength
            // 
            this.cmdDHVisualizeLinkLength.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdDHVisualizeLinkLength.AutoCheck = false;
            this.cmdDHVisualizeLinkLength.Location = new System.Drawing.Point(268, 18);
            this.cmdDHVisualizeLinkLength.Size = new System.Drawing.Size(82, 24);
            this.cmdDHVisualizeLinkLength.Text = "Link Length";
            this.cmdDHVisualizeLinkLength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdDHVisualizeLinkLength.Name = "cmdDHVisualizeLinkLength";
            this.cmdDHVisualizeLinkLength.Click += new System.EventHandler(this.cmdDHVisualizeLinkLength_Click);
            // 
            // cmdDHVisualizeTwistAngle
            // 
            this.cmdDHVisualizeTwistAngle.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdDHVisualizeTwistAngle.AutoCheck = false;
            this.cmdDHVisualizeTwistAngle.Location = new System.Drawing.Point(354, 18);
            this.cmdDHVisualizeTwistAngle.Size = new System.Drawing.Size(82, 24);
            this.cmdDHVisualizeTwistAngle.Text = "Twist Angle";
            this.cmdDHVisualizeTwistAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdDHVisualizeTwistAngle.Name = "cmdDHVisualizeTwistAngle";
            this.cmdDHVisualizeTwistAngle.Click += new System.EventHandler(this.cmdDHVisualizeTwistAngle_Click);
            // 
            // cmdDHVisualizeAll
            // 
            this.cmdDHVisualizeAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdDHVisualizeAll.AutoCheck = false;
            this.cmdDHVisualizeAll.Location = new System.Drawing.Point(440, 18);
            this.cmdDHVisualizeAll.Size = new System.Drawing.Size(82, 24);
            this.cmdDHVisualizeAll.Text = "All";
            this.cmdDHVisualizeAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdDHVisualizeAll.Name = "cmdDHVisualizeAll";
            this.cmdDHVisualizeAll.Click += new System.EventHandler(this.cmdDHVisualizeAll_Click);
            // 
            // cmdDHVisualizeNone
            // 
            this.cmdDHVisualizeNone.Appearance = System.Windows.Forms.Appearance.Button;
            this.cmdDHVisualizeNone.AutoCheck = false;
            this.cmdDHVisualizeNone.Location = new System.Drawing.Point(526, 18);
            this.cmdDHVisualizeNone.Size = new System.Drawing.Size(82, 24);
            this.cmdDHVisualizeNone.Text = "None";
            this.cmdDHVisualizeNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdDHVisualizeNone.Name = "cmdDHVisualizeNone";
            this.cmdDHVisualizeNone.Click += new System.EventHandler(this.cmdDHVisualizeNone_Click);
            // 
            // cmdDHVisualizeAllJoints
            // 
            this.cmdDHVisualizeAllJoints.Location = new System.Drawing.Point(8, 48);
            this.cmdDHVisualizeAllJoints.Size = new System.Drawing.Size(120, 24);
            this.cmdDHVisualizeAllJoints.Text = "All Joints";
            this.cmdDHVisualizeAllJoints.Name = "cmdDHVisualizeAllJoints";
            this.cmdDHVisualizeAllJoints.Click += new System.EventHandler(this.cmdDHVisualizeAllJoints_Click);
            // 
            // lblDHVisualizeSpeed
            // 
            this.lblDHVisualizeSpeed.AutoSize = true;
            this.lblDHVisualizeSpeed.Location = new System.Drawing.Point(300, 52);
            this.lblDHVisualizeSpeed.Text = "Speed (0.5X to 8X):";
            this.lblDHVisualizeSpeed.Name = "lblDHVisualizeSpeed";
            // 
            // trackBarDHVisualizeSpeed
            // 
            this.trackBarDHVisualizeSpeed.AutoSize = false;
            this.trackBarDHVisualizeSpeed.Location = new System.Drawing.Point(420, 46);
            this.trackBarDHVisualizeSpeed.Maximum = 4;
            this.trackBarDHVisualizeSpeed.Size = new System.Drawing.Size(160, 28);
            this.trackBarDHVisualizeSpeed.Name = "trackBarDHVisualizeSpeed";
            this.trackBarDHVisualizeSpeed.Scroll += new System.EventHandler(this.trackBarDHVisualizeSpeed_Scroll);
            // 
            // grpEEConfig
            // 
            this.grpEEConfig.Controls.Add(this.cmdEEConfigUpdate);
            this.grpEEConfig.Controls.Add(this.lblEEConfig11);
            this.grpEEConfig.Controls.Add(this.lblEEConfig12);
            this.grpEEConfig.Controls.Add(this.lblEEConfig13);
            this.grpEEConfig.Controls.Add(this.lblEEConfig14);
            this.grpEEConfig.Controls.Add(this.lblEEConfig21);
            this.grpEEConfig.Controls.Add(this.lblEEConfig22);
            this.grpEEConfig.Controls.Add(this.lblEEConfig23);
            this.grpEEConfig.Controls.Add(this.lblEEConfig24);
            this.grpEEConfig.Controls.Add(this.lblEEConfig31);
            this.grpEEConfig.Controls.Add(this.lblEEConfig32);
            this.grpEEConfig.Controls.Add(this.lblEEConfig33);
            this.grpEEConfig.Controls.Add(this.lblEEConfig34);
            this.grpEEConfig.Controls.Add(this.lblEEConfig41);
            this.grpEEConfig.Controls.Add(this.lblEEConfig42);
            this.grpEEConfig.Controls.Add(this.lblEEConfig43);
            this.grpEEConfig.Controls.Add(this.lblEEConfig44);
            this.grpEEConfig.Location = new System.Drawing.Point(714, 38);
            this.grpEEConfig.Size = new System.Drawing.Size(262, 130);
            this.grpEEConfig.Text = "End-Effector Configuration";
            this.grpEEConfig.Name = "grpEEConfig";
            // 
            // cmdEEConfigUpdate
            // 
            this.cmdEEConfigUpdate.Location = new System.Drawing.Point(8, 18);
            this.cmdEEConfigUpdate.Size = new System.Drawing.Size(75, 22);
            this.cmdEEConfigUpdate.Text = "Update";
            this.cmdEEConfigUpdate.Name = "cmdEEConfigUpdate";
            this.cmdEEConfigUpdate.Click += new System.EventHandler(this.cmdEEConfigUpdate_Click);
            // 
            // lblEEConfig11
            // 
            this.lblEEConfig11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig11.Location = new System.Drawing.Point(8, 44);
            this.lblEEConfig11.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig11.Text = "0";
            this.lblEEConfig11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig11.Name = "lblEEConfig11";
            // 
            // lblEEConfig12
            // 
            this.lblEEConfig12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig12.Location = new System.Drawing.Point(70, 44);
            this.lblEEConfig12.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig12.Text = "0";
            this.lblEEConfig12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig12.Name = "lblEEConfig12";
            // 
            // lblEEConfig13
            // 
            this.lblEEConfig13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig13.Location = new System.Drawing.Point(132, 44);
            this.lblEEConfig13.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig13.Text = "0";
            this.lblEEConfig13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig13.Name = "lblEEConfig13";
            // 
            // lblEEConfig14
            // 
            this.lblEEConfig14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig14.Location = new System.Drawing.Point(194, 44);
            this.lblEEConfig14.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig14.Text = "0";
            this.lblEEConfig14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig14.Name = "lblEEConfig14";
            // 
            // lblEEConfig21
            // 
            this.lblEEConfig21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig21.Location = new System.Drawing.Point(8, 66);
            this.lblEEConfig21.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig21.Text = "0";
            this.lblEEConfig21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig21.Name = "lblEEConfig21";
            // 
            // lblEEConfig22
            // 
            this.lblEEConfig22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig22.Location = new System.Drawing.Point(70, 66);
            this.lblEEConfig22.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig22.Text = "0";
            this.lblEEConfig22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig22.Name = "lblEEConfig22";
            // 
            // lblEEConfig23
            // 
            this.lblEEConfig23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig23.Location = new System.Drawing.Point(132, 66);
            this.lblEEConfig23.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig23.Text = "0";
            this.lblEEConfig23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig23.Name = "lblEEConfig23";
            // 
            // lblEEConfig24
            // 
            this.lblEEConfig24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig24.Location = new System.Drawing.Point(194, 66);
            this.lblEEConfig24.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig24.Text = "0";
            this.lblEEConfig24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig24.Name = "lblEEConfig24";
            // 
            // lblEEConfig31
            // 
            this.lblEEConfig31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig31.Location = new System.Drawing.Point(8, 88);
            this.lblEEConfig31.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig31.Text = "0";
            this.lblEEConfig31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig31.Name = "lblEEConfig31";
            // 
            // lblEEConfig32
            // 
            this.lblEEConfig32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig32.Location = new System.Drawing.Point(70, 88);
            this.lblEEConfig32.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig32.Text = "0";
            this.lblEEConfig32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig32.Name = "lblEEConfig32";
            // 
            // lblEEConfig33
            // 
            this.lblEEConfig33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig33.Location = new System.Drawing.Point(132, 88);
            this.lblEEConfig33.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig33.Text = "0";
            this.lblEEConfig33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig33.Name = "lblEEConfig33";
            // 
            // lblEEConfig34
            // 
            this.lblEEConfig34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig34.Location = new System.Drawing.Point(194, 88);
            this.lblEEConfig34.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig34.Text = "0";
            this.lblEEConfig34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig34.Name = "lblEEConfig34";
            // 
            // lblEEConfig41
            // 
            this.lblEEConfig41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig41.Location = new System.Drawing.Point(8, 110);
            this.lblEEConfig41.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig41.Text = "0";
            this.lblEEConfig41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig41.Name = "lblEEConfig41";
            // 
            // lblEEConfig42
            // 
            this.lblEEConfig42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig42.Location = new System.Drawing.Point(70, 110);
            this.lblEEConfig42.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig42.Text = "0";
            this.lblEEConfig42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig42.Name = "lblEEConfig42";
            // 
            // lblEEConfig43
            // 
            this.lblEEConfig43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig43.Location = new System.Drawing.Point(132, 110);
            this.lblEEConfig43.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig43.Text = "0";
            this.lblEEConfig43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig43.Name = "lblEEConfig43";
            // 
            // lblEEConfig44
            // 
            this.lblEEConfig44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEEConfig44.Location = new System.Drawing.Point(194, 110);
            this.lblEEConfig44.Size = new System.Drawing.Size(58, 19);
            this.lblEEConfig44.Text = "0";
            this.lblEEConfig44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEEConfig44.Name = "lblEEConfig44";
            // 
            // grpLinkConfig
            // 
            this.grpLinkConfig.Controls.Add(this.cmbLinkConfig);
            this.grpLinkConfig.Controls.Add(this.cmbLinkConfigRelativeTo);
            this.grpLinkConfig.Controls.Add(this.cmdLinkConfigUpdate);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig11);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig12);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig13);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig14);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig21);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig22);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig23);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig24);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig31);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig32);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig33);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig34);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig41);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig42);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig43);
            this.grpLinkConfig.Controls.Add(this.lblLinkConfig44);
            this.grpLinkConfig.Location = new System.Drawing.Point(714, 172);
            this.grpLinkConfig.Size = new System.Drawing.Size(262, 156);
            this.grpLinkConfig.Text = "Link Configuration";
            this.grpLinkConfig.Name = "grpLinkConfig";
            // 
            // cmbLinkConfig
            // 
            this.cmbLinkConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinkConfig.Location = new System.Drawing.Point(8, 18);
            this.cmbLinkConfig.Size = new System.Drawing.Size(70, 21);
            this.cmbLinkConfig.Name = "cmbLinkConfig";
            // 
            // cmbLinkConfigRelativeTo
            // 
            this.cmbLinkConfigRelativeTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinkConfigRelativeTo.Location = new System.Drawing.Point(84, 18);
            this.cmbLinkConfigRelativeTo.Size = new System.Drawing.Size(90, 21);
            this.cmbLinkConfigRelativeTo.Items.AddRange(new object[] {"DH Frame", "Base Frame"});
            this.cmbLinkConfigRelativeTo.Name = "cmbLinkConfigRelativeTo";
            // 
            // cmdLinkConfigUpdate
            // 
            this.cmdLinkConfigUpdate.Location = new System.Drawing.Point(180, 17);
            this.cmdLinkConfigUpdate.Size = new System.Drawing.Size(75, 22);
            this.cmdLinkConfigUpdate.Text = "Update";
            this.cmdLinkConfigUpdate.Name = "cmdLinkConfigUpdate";
            this.cmdLinkConfigUpdate.Click += new System.EventHandler(this.cmdLinkConfigUpdate_Click);
            // 
            // lblLinkConfig11
            // 
            this.lblLinkConfig11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig11.Location = new System.Drawing.Point(8, 46);
            this.lblLinkConfig11.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig11.Text = "0";
            this.lblLinkConfig11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig11.Name = "lblLinkConfig11";
            // 
            // lblLinkConfig12
            // 
            this.lblLinkConfig12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig12.Location = new System.Drawing.Point(70, 46);
            this.lblLinkConfig12.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig12.Text = "0";
            this.lblLinkConfig12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig12.Name = "lblLinkConfig12";
            // 
            // lblLinkConfig13
            // 
            this.lblLinkConfig13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig13.Location = new System.Drawing.Point(132, 46);
            this.lblLinkConfig13.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig13.Text = "0";
            this.lblLinkConfig13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig13.Name = "lblLinkConfig13";
            // 
            // lblLinkConfig14
            // 
            this.lblLinkConfig14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig14.Location = new System.Drawing.Point(194, 46);
            this.lblLinkConfig14.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig14.Text = "0";
            this.lblLinkConfig14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig14.Name = "lblLinkConfig14";
            // 
            // lblLinkConfig21
            // 
            this.lblLinkConfig21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig21.Location = new System.Drawing.Point(8, 68);
            this.lblLinkConfig21.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig21.Text = "0";
            this.lblLinkConfig21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig21.Name = "lblLinkConfig21";
            // 
            // lblLinkConfig22
            // 
            this.lblLinkConfig22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig22.Location = new System.Drawing.Point(70, 68);
            this.lblLinkConfig22.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig22.Text = "0";
            this.lblLinkConfig22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig22.Name = "lblLinkConfig22";
            // 
            // lblLinkConfig23
            // 
            this.lblLinkConfig23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig23.Location = new System.Drawing.Point(132, 68);
            this.lblLinkConfig23.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig23.Text = "0";
            this.lblLinkConfig23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig23.Name = "lblLinkConfig23";
            // 
            // lblLinkConfig24
            // 
            this.lblLinkConfig24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig24.Location = new System.Drawing.Point(194, 68);
            this.lblLinkConfig24.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig24.Text = "0";
            this.lblLinkConfig24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig24.Name = "lblLinkConfig24";
            // 
            // lblLinkConfig31
            // 
            this.lblLinkConfig31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig31.Location = new System.Drawing.Point(8, 90);
            this.lblLinkConfig31.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig31.Text = "0";
            this.lblLinkConfig31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig31.Name = "lblLinkConfig31";
            // 
            // lblLinkConfig32
            // 
            this.lblLinkConfig32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig32.Location = new System.Drawing.Point(70, 90);
            this.lblLinkConfig32.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig32.Text = "0";
            this.lblLinkConfig32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig32.Name = "lblLinkConfig32";
            // 
            // lblLinkConfig33
            // 
            this.lblLinkConfig33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig33.Location = new System.Drawing.Point(132, 90);
            this.lblLinkConfig33.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig33.Text = "0";
            this.lblLinkConfig33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig33.Name = "lblLinkConfig33";
            // 
            // lblLinkConfig34
            // 
            this.lblLinkConfig34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig34.Location = new System.Drawing.Point(194, 90);
            this.lblLinkConfig34.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig34.Text = "0";
            this.lblLinkConfig34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig34.Name = "lblLinkConfig34";
            // 
            // lblLinkConfig41
            // 
            this.lblLinkConfig41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig41.Location = new System.Drawing.Point(8, 112);
            this.lblLinkConfig41.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig41.Text = "0";
            this.lblLinkConfig41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig41.Name = "lblLinkConfig41";
            // 
            // lblLinkConfig42
            // 
            this.lblLinkConfig42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig42.Location = new System.Drawing.Point(70, 112);
            this.lblLinkConfig42.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig42.Text = "0";
            this.lblLinkConfig42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig42.Name = "lblLinkConfig42";
            // 
            // lblLinkConfig43
            // 
            this.lblLinkConfig43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig43.Location = new System.Drawing.Point(132, 112);
            this.lblLinkConfig43.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig43.Text = "0";
            this.lblLinkConfig43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig43.Name = "lblLinkConfig43";
            // 
            // lblLinkConfig44
            // 
            this.lblLinkConfig44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLinkConfig44.Location = new System.Drawing.Point(194, 112);
            this.lblLinkConfig44.Size = new System.Drawing.Size(58, 19);
            this.lblLinkConfig44.Text = "0";
            this.lblLinkConfig44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLinkConfig44.Name = "lblLinkConfig44";
            // 
            // DHParamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 336);
            this.Controls.Add(this.grpLinkConfig);
            this.Controls.Add(this.grpEEConfig);
            this.Controls.Add(this.grpDHVisualize);
            this.Controls.Add(this.dGView);
            this.Controls.Add(this.grpMotion);
            this.Controls.Add(this.cmdVirtualRobot);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmbSelectRobot);
            this.Controls.Add(this.lblSelectRobot);
            this.Controls.Add(this.cmbSelectDOF);
            this.Controls.Add(this.lblSelectDOF);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DHParamForm";
            this.Text = "DH Parameters";
            ((System.ComponentModel.ISupportInitialize)(this.dGView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDHVisualizeSpeed)).EndInit();
            this.grpMotion.ResumeLayout(false);
            this.grpMotion.PerformLayout();
            this.grpDHVisualize.ResumeLayout(false);
            this.grpDHVisualize.PerformLayout();
            this.grpEEConfig.ResumeLayout(false);
            this.grpEEConfig.PerformLayout();
            this.grpLinkConfig.ResumeLayout(false);
            this.grpLinkConfig.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
