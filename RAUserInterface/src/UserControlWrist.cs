/*
 * Solves the orientation problem for a three-joint wrist: the user types three twist angles in
 * degrees and a 3x3 orientation matrix, and the IKin button computes up to two sets of three joint
 * angles in degrees. Each IKin run first clears earlier results. It then stores only the candidate
 * sets without NaN in solutionsList, shows both candidates in read-only boxes and fills the
 * initial and final dropdowns from the stored list. The Show buttons and the OK button read
 * solutionsList by position and pass twists and joint angles to DHParamForm.Populate3RArticulated.
 * The selection controls start disabled and are enabled only after a solve reaches the dropdown
 * step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace RAUserInterface
{
    public class UserControlWrist : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so in the code here it stays null and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.GroupBox groupBox44;
        /// <summary>
        /// Output boxes for candidate 2, filled by cmdGenWrist_Click; ReadOnly is set in the layout
        /// so results cannot be edited.
        /// </summary>
        private System.Windows.Forms.TextBox txtGenWristSoln2Theta1;
        private System.Windows.Forms.TextBox txtGenWristSoln2Theta3;
        private System.Windows.Forms.TextBox txtGenWristSoln2Theta2;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.TextBox txtGenWristSoln1Theta1;
        private System.Windows.Forms.TextBox txtGenWristSoln1Theta3;
        private System.Windows.Forms.TextBox txtGenWristSoln1Theta2;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label lblGenWristInvalidData;
        private System.Windows.Forms.Label lblGenWristSuccess;
        private System.Windows.Forms.Label lblGenWristError;
        private System.Windows.Forms.Button cmdGenWrist;
        private System.Windows.Forms.GroupBox groupBox42;
        /// <summary>
        /// Orientation matrix inputs: the digits after txtGenWrist give row then column, so
        /// txtGenWrist23 becomes TmatUser[1, 2].
        /// </summary>
        private System.Windows.Forms.TextBox txtGenWrist32;
        private System.Windows.Forms.TextBox txtGenWrist22;
        private System.Windows.Forms.TextBox txtGenWrist12;
        private System.Windows.Forms.TextBox txtGenWrist33;
        private System.Windows.Forms.TextBox txtGenWrist23;
        private System.Windows.Forms.TextBox txtGenWrist13;
        private System.Windows.Forms.TextBox txtGenWrist31;
        private System.Windows.Forms.TextBox txtGenWrist21;
        private System.Windows.Forms.TextBox txtGenWrist11;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.Label label131;
        /// <summary>
        /// Twist angles in degrees for joints 1 to 3; both FKin paths read them again at click
        /// time.
        /// </summary>
        private System.Windows.Forms.TextBox txtGenWristJTwist3;
        private System.Windows.Forms.TextBox txtGenWristJTwist2;
        private System.Windows.Forms.TextBox txtGenWristJTwist1;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Button cmdWristSoln1;
        private System.Windows.Forms.Button cmdWristSoln2;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Dropdowns whose positions index solutionsList in cmdOK_Click; their layout items are
        /// replaced on each IKin run.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbFinalSolution;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.ComboBox cmbInitialSolution;
        private System.Windows.Forms.Label label9;

        /// <summary>
        /// Form that receives the DH parameters; only the one-argument constructor sets it.
        /// </summary>
        private DHParamForm dhParamForm;
        /// <summary>
        /// Holds valid solutions in the order found, candidate 1 first when valid. The FKin
        /// handlers index it by position, while dropdown labels come from IKinSolution.Index.
        /// </summary>
        private List<IKinSolution> solutionsList;

        /// <summary>
        /// The designer container is released only on explicit disposal; the base call runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, wires the click handlers and preloads default twists and matrix
        /// entries, so IKin can run without typing. The eight dropdown items added here are cleared
        /// by ClearSolutionsGenWrist before the dropdowns are enabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlWrist));
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.txtGenWristSoln2Theta1 = new System.Windows.Forms.TextBox();
            this.txtGenWristSoln2Theta3 = new System.Windows.Forms.TextBox();
            this.txtGenWristSoln2Theta2 = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.txtGenWristSoln1Theta1 = new System.Windows.Forms.TextBox();
            this.txtGenWristSoln1Theta3 = new System.Windows.Forms.TextBox();
            this.txtGenWristSoln1Theta2 = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.lblGenWristInvalidData = new System.Windows.Forms.Label();
            this.lblGenWristSuccess = new System.Windows.Forms.Label();
            this.lblGenWristError = new System.Windows.Forms.Label();
            this.cmdGenWrist = new System.Windows.Forms.Button();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.txtGenWrist32 = new System.Windows.Forms.TextBox();
            this.txtGenWrist22 = new System.Windows.Forms.TextBox();
            this.txtGenWrist12 = new System.Windows.Forms.TextBox();
            this.txtGenWrist33 = new System.Windows.Forms.TextBox();
            this.txtGenWrist23 = new System.Windows.Forms.TextBox();
            this.txtGenWrist13 = new System.Windows.Forms.TextBox();
            this.txtGenWrist31 = new System.Windows.Forms.TextBox();
            this.txtGenWrist21 = new System.Windows.Forms.TextBox();
            this.txtGenWrist11 = new System.Windows.Forms.TextBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.label131 = new System.Windows.Forms.Label();
            this.txtGenWristJTwist3 = new System.Windows.Forms.TextBox();
            this.txtGenWristJTwist2 = new System.Windows.Forms.TextBox();
            this.txtGenWristJTwist1 = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.cmdWristSoln1 = new System.Windows.Forms.Button();
            this.cmdWristSoln2 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbFinalSolution = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmbInitialSolution = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupBox44.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(585, 4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(174, 178);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 37;
            this.pictureBox6.TabStop = false;
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.txtGenWristSoln2Theta1);
            this.groupBox44.Controls.Add(this.cmdWristSoln2);
            this.groupBox44.Controls.Add(this.txtGenWristSoln2Theta3);
            this.groupBox44.Controls.Add(this.txtGenWristSoln2Theta2);
            this.groupBox44.Controls.Add(this.label141);
            this.groupBox44.Controls.Add(this.label142);
            this.groupBox44.Controls.Add(this.label143);
            this.groupBox44.Location = new System.Drawing.Point(375, 193);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(184, 154);
            this.groupBox44.TabIndex = 36;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Solution2";
            // 
            // txtGenWristSoln2Theta1
            // 
            this.txtGenWristSoln2Theta1.Location = new System.Drawing.Point(82, 13);
            this.txtGenWristSoln2Theta1.Name = "txtGenWristSoln2Theta1";
            this.txtGenWristSoln2Theta1.ReadOnly = true;
            this.txtGenWristSoln2Theta1.Size = new System.Drawing.Size(88, 20);
            this.txtGenWristSoln2Theta1.TabIndex = 2;
            // 
            // txtGenWristSoln2Theta3
            // 
            this.txtGenWristSoln2Theta3.Location = new System.Drawing.Point(82, 70);
            this.txtGenWristSoln2Theta3.Name = "txtGenWristSoln2Theta3";
            this.txtGenWristSoln2Theta3.ReadOnly = true;
            this.txtGenWristSoln2Theta3.Size = new System.Drawing.Size(88, 20);
            this.txtGenWristSoln2Theta3.TabIndex = 2;
            // 
            // txtGenWristSoln2Theta2
            // 
            this.txtGenWristSoln2Theta2.Location = new System.Drawing.Point(82, 41);
            this.txtGenWristSoln2Theta2.Name = "txtGenWristSoln2Theta2";
            this.txtGenWristSoln2Theta2.ReadOnly = true;
            this.txtGenWristSoln2Theta2.Size = new System.Drawing.Size(88, 20);
            this.txtGenWristSoln2Theta2.TabIndex = 2;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(6, 73);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(71, 13);
            this.label141.TabIndex = 2;
            this.label141.Text = "Theta3 (deg):";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(6, 44);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(71, 13);
            this.label142.TabIndex = 2;
            this.label142.Text = "Theta2 (deg):";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(6, 16);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(71, 13);
            this.label143.TabIndex = 2;
            this.label143.Text = "Theta1 (deg):";
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.txtGenWristSoln1Theta1);
            this.groupBox43.Controls.Add(this.txtGenWristSoln1Theta3);
            this.groupBox43.Controls.Add(this.cmdWristSoln1);
            this.groupBox43.Controls.Add(this.txtGenWristSoln1Theta2);
            this.groupBox43.Controls.Add(this.label138);
            this.groupBox43.Controls.Add(this.label139);
            this.groupBox43.Controls.Add(this.label140);
            this.groupBox43.Location = new System.Drawing.Point(71, 193);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(184, 154);
            this.groupBox43.TabIndex = 35;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "Solution1";
            // 
            // txtGenWristSoln1Theta1
            // 
            this.txtGenWristSoln1Theta1.Location = new System.Drawing.Point(84, 13);
            this.txtGenWristSoln1Theta1.Name = "txtGenWristSoln1Theta1";
            this.txtGenWristSoln1Theta1.ReadOnly = true;
            this.txtGenWristSoln1Theta1.Size = new System.Drawing.Size(84, 20);
            this.txtGenWristSoln1Theta1.TabIndex = 2;
            // 
            // txtGenWristSoln1Theta3
            // 
            this.txtGenWristSoln1Theta3.Location = new System.Drawing.Point(84, 70);
            this.txtGenWristSoln1Theta3.Name = "txtGenWristSoln1Theta3";
            this.txtGenWristSoln1Theta3.ReadOnly = true;
            this.txtGenWristSoln1Theta3.Size = new System.Drawing.Size(84, 20);
            this.txtGenWristSoln1Theta3.TabIndex = 2;
            // 
            // txtGenWristSoln1Theta2
            // 
            this.txtGenWristSoln1Theta2.Location = new System.Drawing.Point(84, 41);
            this.txtGenWristSoln1Theta2.Name = "txtGenWristSoln1Theta2";
            this.txtGenWristSoln1Theta2.ReadOnly = true;
            this.txtGenWristSoln1Theta2.Size = new System.Drawing.Size(84, 20);
            this.txtGenWristSoln1Theta2.TabIndex = 2;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(6, 73);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(71, 13);
            this.label138.TabIndex = 2;
            this.label138.Text = "Theta3 (deg):";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(6, 44);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(71, 13);
            this.label139.TabIndex = 2;
            this.label139.Text = "Theta2 (deg):";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(6, 16);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(71, 13);
            this.label140.TabIndex = 2;
            this.label140.Text = "Theta1 (deg):";
            // 
            // lblGenWristInvalidData
            // 
            this.lblGenWristInvalidData.AutoSize = true;
            this.lblGenWristInvalidData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenWristInvalidData.ForeColor = System.Drawing.Color.Red;
            this.lblGenWristInvalidData.Location = new System.Drawing.Point(276, 165);
            this.lblGenWristInvalidData.Name = "lblGenWristInvalidData";
            this.lblGenWristInvalidData.Size = new System.Drawing.Size(76, 13);
            this.lblGenWristInvalidData.TabIndex = 34;
            this.lblGenWristInvalidData.Text = "Invalid Data";
            this.lblGenWristInvalidData.Visible = false;
            // 
            // lblGenWristSuccess
            // 
            this.lblGenWristSuccess.AutoSize = true;
            this.lblGenWristSuccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenWristSuccess.Location = new System.Drawing.Point(261, 152);
            this.lblGenWristSuccess.Name = "lblGenWristSuccess";
            this.lblGenWristSuccess.Size = new System.Drawing.Size(109, 13);
            this.lblGenWristSuccess.TabIndex = 33;
            this.lblGenWristSuccess.Text = "Analysis Complete";
            this.lblGenWristSuccess.Visible = false;
            // 
            // lblGenWristError
            // 
            this.lblGenWristError.AutoSize = true;
            this.lblGenWristError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenWristError.ForeColor = System.Drawing.Color.Red;
            this.lblGenWristError.Location = new System.Drawing.Point(242, 152);
            this.lblGenWristError.Name = "lblGenWristError";
            this.lblGenWristError.Size = new System.Drawing.Size(141, 13);
            this.lblGenWristError.TabIndex = 32;
            this.lblGenWristError.Text = "Solution Does Not Exist";
            this.lblGenWristError.Visible = false;
            // 
            // cmdGenWrist
            // 
            this.cmdGenWrist.Location = new System.Drawing.Point(277, 122);
            this.cmdGenWrist.Name = "cmdGenWrist";
            this.cmdGenWrist.Size = new System.Drawing.Size(75, 23);
            this.cmdGenWrist.TabIndex = 31;
            this.cmdGenWrist.Text = "IKin";
            this.cmdGenWrist.UseVisualStyleBackColor = true;
            this.cmdGenWrist.Click += new System.EventHandler(this.cmdGenWrist_Click);
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.txtGenWrist32);
            this.groupBox42.Controls.Add(this.txtGenWrist22);
            this.groupBox42.Controls.Add(this.txtGenWrist12);
            this.groupBox42.Controls.Add(this.txtGenWrist33);
            this.groupBox42.Controls.Add(this.txtGenWrist23);
            this.groupBox42.Controls.Add(this.txtGenWrist13);
            this.groupBox42.Controls.Add(this.txtGenWrist31);
            this.groupBox42.Controls.Add(this.txtGenWrist21);
            this.groupBox42.Controls.Add(this.txtGenWrist11);
            this.groupBox42.Location = new System.Drawing.Point(394, 3);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(166, 97);
            this.groupBox42.TabIndex = 30;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "Orientation Matrix ";
            // 
            // txtGenWrist32
            // 
            this.txtGenWrist32.Location = new System.Drawing.Point(58, 71);
            this.txtGenWrist32.Name = "txtGenWrist32";
            this.txtGenWrist32.Size = new System.Drawing.Size(45, 20);
            this.txtGenWrist32.TabIndex = 8;
            this.txtGenWrist32.Text = "0.2988";
            // 
            // txtGenWrist22
            // 
            this.txtGenWrist22.Location = new System.Drawing.Point(58, 45);
            this.txtGenWrist22.Name = "txtGenWrist22";
            this.txtGenWrist22.Size = new System.Drawing.Size(45, 20);
            this.txtGenWrist22.TabIndex = 9;
            this.txtGenWrist22.Text = "-0.9063";
            // 
            // txtGenWrist12
            // 
            this.txtGenWrist12.Location = new System.Drawing.Point(58, 19);
            this.txtGenWrist12.Name = "txtGenWrist12";
            this.txtGenWrist12.Size = new System.Drawing.Size(45, 20);
            this.txtGenWrist12.TabIndex = 10;
            this.txtGenWrist12.Text = "-0.2988";
            // 
            // txtGenWrist33
            // 
            this.txtGenWrist33.Location = new System.Drawing.Point(109, 71);
            this.txtGenWrist33.Name = "txtGenWrist33";
            this.txtGenWrist33.Size = new System.Drawing.Size(42, 20);
            this.txtGenWrist33.TabIndex = 5;
            this.txtGenWrist33.Text = "0.640";
            // 
            // txtGenWrist23
            // 
            this.txtGenWrist23.Location = new System.Drawing.Point(109, 45);
            this.txtGenWrist23.Name = "txtGenWrist23";
            this.txtGenWrist23.Size = new System.Drawing.Size(42, 20);
            this.txtGenWrist23.TabIndex = 6;
            this.txtGenWrist23.Text = "0.422";
            // 
            // txtGenWrist13
            // 
            this.txtGenWrist13.Location = new System.Drawing.Point(109, 19);
            this.txtGenWrist13.Name = "txtGenWrist13";
            this.txtGenWrist13.Size = new System.Drawing.Size(42, 20);
            this.txtGenWrist13.TabIndex = 7;
            this.txtGenWrist13.Text = "-0.6408";
            // 
            // txtGenWrist31
            // 
            this.txtGenWrist31.Location = new System.Drawing.Point(7, 69);
            this.txtGenWrist31.Name = "txtGenWrist31";
            this.txtGenWrist31.Size = new System.Drawing.Size(45, 20);
            this.txtGenWrist31.TabIndex = 1;
            this.txtGenWrist31.Text = "-0.707";
            // 
            // txtGenWrist21
            // 
            this.txtGenWrist21.Location = new System.Drawing.Point(7, 43);
            this.txtGenWrist21.Name = "txtGenWrist21";
            this.txtGenWrist21.Size = new System.Drawing.Size(45, 20);
            this.txtGenWrist21.TabIndex = 1;
            this.txtGenWrist21.Text = "0";
            // 
            // txtGenWrist11
            // 
            this.txtGenWrist11.Location = new System.Drawing.Point(7, 19);
            this.txtGenWrist11.Name = "txtGenWrist11";
            this.txtGenWrist11.Size = new System.Drawing.Size(45, 20);
            this.txtGenWrist11.TabIndex = 1;
            this.txtGenWrist11.Text = "-0.707";
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.label131);
            this.groupBox41.Controls.Add(this.txtGenWristJTwist3);
            this.groupBox41.Controls.Add(this.txtGenWristJTwist2);
            this.groupBox41.Controls.Add(this.txtGenWristJTwist1);
            this.groupBox41.Controls.Add(this.label132);
            this.groupBox41.Controls.Add(this.label133);
            this.groupBox41.Controls.Add(this.label134);
            this.groupBox41.Location = new System.Drawing.Point(251, 3);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(133, 97);
            this.groupBox41.TabIndex = 29;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Twist Angle (alpha) deg";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(8, 20);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(16, 13);
            this.label131.TabIndex = 2;
            this.label131.Text = "1:";
            // 
            // txtGenWristJTwist3
            // 
            this.txtGenWristJTwist3.Location = new System.Drawing.Point(31, 65);
            this.txtGenWristJTwist3.Name = "txtGenWristJTwist3";
            this.txtGenWristJTwist3.Size = new System.Drawing.Size(70, 20);
            this.txtGenWristJTwist3.TabIndex = 1;
            this.txtGenWristJTwist3.Text = "0";
            // 
            // txtGenWristJTwist2
            // 
            this.txtGenWristJTwist2.Location = new System.Drawing.Point(31, 43);
            this.txtGenWristJTwist2.Name = "txtGenWristJTwist2";
            this.txtGenWristJTwist2.Size = new System.Drawing.Size(70, 20);
            this.txtGenWristJTwist2.TabIndex = 1;
            this.txtGenWristJTwist2.Text = "-90";
            // 
            // txtGenWristJTwist1
            // 
            this.txtGenWristJTwist1.Location = new System.Drawing.Point(31, 20);
            this.txtGenWristJTwist1.Name = "txtGenWristJTwist1";
            this.txtGenWristJTwist1.Size = new System.Drawing.Size(70, 20);
            this.txtGenWristJTwist1.TabIndex = 1;
            this.txtGenWristJTwist1.Text = "90";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(7, 66);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(16, 13);
            this.label132.TabIndex = 0;
            this.label132.Text = "3:";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(7, 43);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(16, 13);
            this.label133.TabIndex = 0;
            this.label133.Text = "2:";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(7, 20);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(0, 13);
            this.label134.TabIndex = 0;
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.textBox43);
            this.groupBox40.Controls.Add(this.textBox45);
            this.groupBox40.Controls.Add(this.textBox46);
            this.groupBox40.Controls.Add(this.label128);
            this.groupBox40.Controls.Add(this.label129);
            this.groupBox40.Controls.Add(this.label130);
            this.groupBox40.Location = new System.Drawing.Point(126, 3);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(117, 97);
            this.groupBox40.TabIndex = 28;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Joint Offset (b) mm";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(29, 65);
            this.textBox43.Name = "textBox43";
            this.textBox43.ReadOnly = true;
            this.textBox43.Size = new System.Drawing.Size(68, 20);
            this.textBox43.TabIndex = 1;
            this.textBox43.Text = "0";
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(29, 43);
            this.textBox45.Name = "textBox45";
            this.textBox45.ReadOnly = true;
            this.textBox45.Size = new System.Drawing.Size(68, 20);
            this.textBox45.TabIndex = 1;
            this.textBox45.Text = "0";
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(29, 20);
            this.textBox46.Name = "textBox46";
            this.textBox46.ReadOnly = true;
            this.textBox46.Size = new System.Drawing.Size(68, 20);
            this.textBox46.TabIndex = 1;
            this.textBox46.Text = "0";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(7, 66);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(16, 13);
            this.label128.TabIndex = 0;
            this.label128.Text = "3:";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(7, 43);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(16, 13);
            this.label129.TabIndex = 0;
            this.label129.Text = "2:";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(7, 20);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(16, 13);
            this.label130.TabIndex = 0;
            this.label130.Text = "1:";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.textBox22);
            this.groupBox39.Controls.Add(this.textBox41);
            this.groupBox39.Controls.Add(this.textBox42);
            this.groupBox39.Controls.Add(this.label123);
            this.groupBox39.Controls.Add(this.label126);
            this.groupBox39.Controls.Add(this.label127);
            this.groupBox39.Location = new System.Drawing.Point(3, 3);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(117, 97);
            this.groupBox39.TabIndex = 27;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Link Length (a) mm";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(29, 63);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(68, 20);
            this.textBox22.TabIndex = 1;
            this.textBox22.Text = "0";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(29, 40);
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            this.textBox41.Size = new System.Drawing.Size(68, 20);
            this.textBox41.TabIndex = 1;
            this.textBox41.Text = "0";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(29, 17);
            this.textBox42.Name = "textBox42";
            this.textBox42.ReadOnly = true;
            this.textBox42.Size = new System.Drawing.Size(68, 20);
            this.textBox42.TabIndex = 1;
            this.textBox42.Text = "0";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(7, 66);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(16, 13);
            this.label123.TabIndex = 0;
            this.label123.Text = "3:";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(7, 43);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(16, 13);
            this.label126.TabIndex = 0;
            this.label126.Text = "2:";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(7, 20);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(16, 13);
            this.label127.TabIndex = 0;
            this.label127.Text = "1:";
            // 
            // cmdWristSoln1
            // 
            this.cmdWristSoln1.Location = new System.Drawing.Point(85, 105);
            this.cmdWristSoln1.Name = "cmdWristSoln1";
            this.cmdWristSoln1.Size = new System.Drawing.Size(75, 23);
            this.cmdWristSoln1.TabIndex = 38;
            this.cmdWristSoln1.Text = "Show";
            this.cmdWristSoln1.UseVisualStyleBackColor = true;
            this.cmdWristSoln1.Click += new System.EventHandler(this.cmdWristSoln1_Click);
            // 
            // cmdWristSoln2
            // 
            this.cmdWristSoln2.Location = new System.Drawing.Point(89, 105);
            this.cmdWristSoln2.Name = "cmdWristSoln2";
            this.cmdWristSoln2.Size = new System.Drawing.Size(75, 23);
            this.cmdWristSoln2.TabIndex = 39;
            this.cmdWristSoln2.Text = "Show";
            this.cmdWristSoln2.UseVisualStyleBackColor = true;
            this.cmdWristSoln2.Click += new System.EventHandler(this.cmdWristSoln2_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbFinalSolution);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.cmdOK);
            this.groupBox5.Controls.Add(this.cmbInitialSolution);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(261, 193);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(108, 154);
            this.groupBox5.TabIndex = 80;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "For FKin";
            // 
            // cmbFinalSolution
            // 
            this.cmbFinalSolution.FormattingEnabled = true;
            this.cmbFinalSolution.Items.AddRange(new object[] {
            "Solution 1",
            "Solution 2",
            "Solution 3",
            "Solution 4",
            "Solution 5",
            "Solution 6",
            "Solution 7",
            "Solution 8"});
            this.cmbFinalSolution.Location = new System.Drawing.Point(6, 86);
            this.cmbFinalSolution.Name = "cmbFinalSolution";
            this.cmbFinalSolution.Size = new System.Drawing.Size(96, 21);
            this.cmbFinalSolution.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Select Final Values";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(18, 123);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 19;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmbInitialSolution
            // 
            this.cmbInitialSolution.FormattingEnabled = true;
            this.cmbInitialSolution.Items.AddRange(new object[] {
            "Solution 1",
            "Solution 2",
            "Solution 3",
            "Solution 4",
            "Solution 5",
            "Solution 6",
            "Solution 7",
            "Solution 8"});
            this.cmbInitialSolution.Location = new System.Drawing.Point(6, 36);
            this.cmbInitialSolution.Name = "cmbInitialSolution";
            this.cmbInitialSolution.Size = new System.Drawing.Size(96, 21);
            this.cmbInitialSolution.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Select Initial Values";
            // 
            // UserControlWrist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.groupBox44);
            this.Controls.Add(this.groupBox43);
            this.Controls.Add(this.lblGenWristInvalidData);
            this.Controls.Add(this.lblGenWristSuccess);
            this.Controls.Add(this.lblGenWristError);
            this.Controls.Add(this.cmdGenWrist);
            this.Controls.Add(this.groupBox42);
            this.Controls.Add(this.groupBox41);
            this.Controls.Add(this.groupBox40);
            this.Controls.Add(this.groupBox39);
            this.Name = "UserControlWrist";
            this.Size = new System.Drawing.Size(768, 559);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only lays out controls; dhParamForm and solutionsList stay null, so the handlers depend
        /// on the other constructor having been used.
        /// </summary>
        public UserControlWrist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the empty list and disables the selection controls, since nothing has been
        /// solved yet.
        /// </summary>
        public UserControlWrist(DHParamForm _dhParamForm)
        {
            InitializeComponent();
            dhParamForm = _dhParamForm;
            solutionsList = new List<IKinSolution>();
            DisableButtons();
        }

        private void cmdGenWrist_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clear the dropdowns and the old solutions
                ClearSolutionsGenWrist();
                // The names do not match their roles: theta3 and theta4 hold the two first-joint
                // candidates in radians, and theta1 and theta2 hold the same values in degrees.
                double theta1 = 0.0, theta2 = 0.0, theta3 = 0.0, theta4 = 0.0;
                // Get user input
                System.Console.WriteLine("ROBIN");

                double alpha1 = System.Convert.ToDouble(txtGenWristJTwist1.Text);
                double alpha2 = System.Convert.ToDouble(txtGenWristJTwist2.Text);
                double alpha3 = System.Convert.ToDouble(txtGenWristJTwist3.Text);
                // Multiply by radian to go from degrees to radians, and by degree for the reverse.
                double radian = Math.PI / 180, degree = 180 / Math.PI;
                double a1rad, a2rad, a3rad;
                a1rad = alpha1 * radian;
                a2rad = alpha2 * radian;
                a3rad = alpha3 * radian;
                // The third column alone decides the first joint; the second and first columns
                // enter only the later joint formulas.
                double[,] TmatUser = new double[3, 3];

                TmatUser[0, 0] = System.Convert.ToDouble(txtGenWrist11.Text);
                TmatUser[0, 1] = System.Convert.ToDouble(txtGenWrist12.Text);
                TmatUser[0, 2] = System.Convert.ToDouble(txtGenWrist13.Text);
                TmatUser[1, 0] = System.Convert.ToDouble(txtGenWrist21.Text);
                TmatUser[1, 1] = System.Convert.ToDouble(txtGenWrist22.Text);
                TmatUser[1, 2] = System.Convert.ToDouble(txtGenWrist23.Text);
                TmatUser[2, 0] = System.Convert.ToDouble(txtGenWrist31.Text);
                TmatUser[2, 1] = System.Convert.ToDouble(txtGenWrist32.Text);
                TmatUser[2, 2] = System.Convert.ToDouble(txtGenWrist33.Text);

                double calpha1, calpha2, calpha3, salpha1, salpha2, salpha3;

                // With the defaults 90, -90 and 0, cos 90° in double is about 6e-17 rather than 0.
                // So calpha1 and calpha2 need the snap below, while salpha1 = 1, salpha2 = -1,
                // calpha3 = 1 and salpha3 = 0.
                calpha1 = System.Math.Cos(a1rad);
                calpha2 = System.Math.Cos(a2rad);
                calpha3 = System.Math.Cos(a3rad);
                salpha1 = System.Math.Sin(a1rad);
                salpha2 = System.Math.Sin(a2rad);
                salpha3 = System.Math.Sin(a3rad);

                // Values within 1e-5 of zero become exactly 0, so sums such as Sigma carry no tiny
                // residue from a 90° twist. Only calpha1, calpha2 and salpha1 are snapped.
                double epsilon = .00001;
                // Operations to set extremely small numbers to zero
                if (Math.Abs(calpha1) <= epsilon) calpha1 = 0;
                if (Math.Abs(calpha2) <= epsilon) calpha2 = 0;
                if (Math.Abs(salpha1) <= epsilon) salpha1 = 0;

                // Third column of the orientation matrix.
                double r13, r23, r33;

                r13 = TmatUser[0, 2];
                r23 = TmatUser[1, 2];
                r33 = TmatUser[2, 2];

                double Sigma;
                double discriminant;
                // Quantity under the square root for the two first-joint candidates. With the
                // defaults (r13 = -0.6408, r23 = 0.422, calpha1 = calpha2 = 0, salpha1 = 1) it is
                // 0.41062 + 0.17808 ≈ 0.5887.
                discriminant = (r13 * r13 + r23 * r23) * (salpha1 * salpha1) - ((calpha2 - r33 * calpha1) *
                    (calpha2 - r33 * calpha1));

                double results;
                // Expanding shows results equals -discriminant whenever r13² + r23² + r33² = 1, so
                // this tests solvability with the third column taken as a unit vector. Rounding to
                // 4 places counts near-zero values as zero. The defaults give 0.4096 - 1 =
                // -0.5904, so the solve branch runs. If a negative discriminant still reaches
                // Math.Sqrt, the NaN it returns flows into the angles and the candidate fails the
                // NaN check below.
                results = System.Math.Round((r33 * r33 - (2 * calpha1 * calpha2 * r33) - (salpha1 * salpha1) + (calpha2 * calpha2)), 4);

                if (results <= 0.0)
                {
                    // Sigma is the denominator of the half-angle tangent: each candidate is
                    // 2·atan2(t, Sigma). The defaults give 0 - 0 - 0.422 = -0.422.
                    Sigma = calpha2 - (r33 * calpha1) - (r23 * salpha1);

                    double t1, t2;
                    // The two signs of the root give the two candidates. The defaults give t1 ≈
                    // -0.6408 + 0.7673 = 0.1265 and t2 ≈ -0.6408 - 0.7673 = -1.4081.
                    t1 = (r13 * salpha1) + (Math.Sqrt(discriminant));
                    t2 = (r13 * salpha1) - (Math.Sqrt(discriminant));

                    // With Sigma exactly zero, Math.Atan2(0, 0) returns 0, which would turn a
                    // degenerate t into a 0° angle. A zero t is marked NaN instead, and a non-zero
                    // t gives 2·(±90°) = ±180°.
                    if (Sigma == 0d)
                    {
                        if (t1 != 0d && t2 == 0d)
                        {
                            theta3 = 2 * Math.Atan2(t1, Sigma);
                            theta4 = Double.NaN;
                        }
                        else if (t1 == 0d && t2 != 0d)
                        {
                            theta3 = Double.NaN;
                            theta4 = 2 * Math.Atan2(t2, Sigma);
                        }
                        else if (t1 == 0d && t2 == 0d)
                        {
                            theta3 = Double.NaN;
                            theta4 = Double.NaN;
                        }
                        else
                        {
                            theta3 = 2 * Math.Atan2(t1, Sigma);
                            theta4 = 2 * Math.Atan2(t2, Sigma);
                        }
                    }
                    else
                    {
                        // General case: Atan2 uses both signs, so with Sigma < 0 the defaults give
                        // 2·atan2(0.1265, -0.422) ≈ 2·2.850 = 5.70 rad ≈ 327°. Results lie in
                        // (-360°, 360°].
                        theta3 = 2 * Math.Atan2(t1, Sigma);
                        theta4 = 2 * Math.Atan2(t2, Sigma);
                    }

                    // Degree copies of the two first-joint candidates, shown as Theta1 of each
                    // solution.
                    theta1 = theta3 * degree;
                    theta2 = theta4 * degree;

                    // Index 0 belongs to candidate 1 and index 1 to candidate 2. t3, t4 and t5
                    // hold the first, second and third joint of that candidate.
                    double[] t3Arr = new double[2];
                    double[] t3degArr = new double[2];
                    double[] t4Arr = new double[2];
                    double[] t4degArr = new double[2];
                    double[] t5Arr = new double[2];
                    double[] t5degArr = new double[2];

                    t3Arr[0] = theta3;
                    t3Arr[1] = theta4;

                    t3degArr[0] = theta1;
                    t3degArr[1] = theta2;

                    // Both later angles divide by salpha2, so they are computed only when it is
                    // non-zero; the comparison is exact.
                    if (salpha2 != 0) //CHECK SINGULARITIES
                    {
                        double rSi, rSj, rSk;
                        // rS mixes the second and third matrix columns by alpha3. With alpha3 = 0
                        // it is simply the third column (r13, r23, r33).
                        rSi = salpha3 * TmatUser[0, 1] + calpha3 * TmatUser[0, 2];
                        rSj = salpha3 * TmatUser[1, 1] + calpha3 * TmatUser[1, 2];
                        rSk = salpha3 * TmatUser[2, 1] + calpha3 * TmatUser[2, 2];

                        //theta4 section
                        int i = 0;
                        // Runs once per first-joint candidate, i = 0 then 1, so each candidate
                        // gets its own second and third angle.
                        while (i <= 1)
                        {
                            double den4, num4;
                            // Both terms are scaled by 1/salpha2. A negative salpha2 flips both
                            // signs together, which moves the Atan2 result by 180°, so its sign
                            // matters and not just its size.
                            den4 = 1 / salpha2 * (rSi * Math.Cos(t3Arr[i]) + rSj * Math.Sin(t3Arr[i]));
                            num4 = -1 / salpha2 * (-calpha1 * rSi * Math.Sin(t3Arr[i]) + calpha1 *
                                rSj * Math.Cos(t3Arr[i]) + salpha1 * rSk);

                            // den4 is Atan2's y argument and num4 its x, so the angle is the one
                            // whose tangent is den4/num4, with the quadrant taken from their
                            // signs. A NaN first-joint value makes this NaN too.
                            t4Arr[i] = Math.Atan2(den4, num4);
                            t4degArr[i] = t4Arr[i] * degree;

                            //theta5 section
                            double nSi, nSj, nSk;
                            // nS runs the first matrix column through the first-joint angle and
                            // the alpha1 terms, in the same cos/sin pattern used for rS.
                            nSi = TmatUser[0, 0] * Math.Cos(t3Arr[i]) + TmatUser[1, 0] * Math.Sin(t3Arr[i]);
                            nSj = salpha1 * (TmatUser[0, 0] * Math.Sin(t3Arr[i]) - TmatUser[1, 0] * Math.Cos(t3Arr[i])) + calpha1 * TmatUser[2, 0];
                            nSk = -calpha1 * (TmatUser[0, 0] * Math.Sin(t3Arr[i]) - TmatUser[1, 0] * Math.Cos(t3Arr[i])) + salpha1 * TmatUser[2, 0];

                            double den5, num5;
                            den5 = nSi * (num4) + nSk * (den4);
                            num5 = -nSi * calpha2 * den4 + nSk * calpha2 * num4 + nSj * salpha2;

                            // Here num5 is the y argument and den5 the x, the reverse of the
                            // naming in the theta4 call above.
                            t5Arr[i] = Math.Atan2(num5, den5);
                            t5degArr[i] = t5Arr[i] * degree;

                            i++;
                        }

                    }
                    else
                    {
                        // All four later angles become NaN, so both solutions fail the NaN check
                        // below: neither is stored and both Show buttons stay disabled, while the
                        // first-joint angles are still displayed.
                        t4degArr[0] = double.NaN;
                        t4degArr[1] = double.NaN;
                        t5degArr[0] = double.NaN;
                        t5degArr[1] = double.NaN;
                        System.Console.WriteLine("Singular CONFIGURATION due to alpha5=0");
                    }

                    // Joint values go in first, second, third joint order, in degrees; the FKin
                    // readers take elements 0 to 2 by position.
                    IKinSolution solution1 = new IKinSolution(0);

                    // Add the computed joint angle values to the first solution
                    solution1.JointValueList.Add(t3degArr[0]);
                    solution1.JointValueList.Add(t4degArr[0]);
                    solution1.JointValueList.Add(t5degArr[0]);

                    // Set the flag corresponding to the validity of the solution
                    if ((Double.IsNaN(t3degArr[0])) || (Double.IsNaN(t4degArr[0])) || (Double.IsNaN(t5degArr[0])))
                    {
                        // An invalid candidate is never added to solutionsList, so list positions
                        // count only valid solutions.
                        solution1.IsValid = false;
                        cmdWristSoln1.Enabled = false;
                    }
                    else
                    {
                        solution1.IsValid = true;
                        // Added first, so when valid it is always at position 0, which
                        // cmdWristSoln1_Click relies on.
                        solutionsList.Add(solution1);
                        cmdWristSoln1.Enabled = true;
                    }

                    IKinSolution solution2 = new IKinSolution(1);

                    // Add the computed joint angle values to the second solution
                    solution2.JointValueList.Add(t3degArr[1]);
                    solution2.JointValueList.Add(t4degArr[1]);
                    solution2.JointValueList.Add(t5degArr[1]);

                    // Set the flag corresponding to the validity of the solution
                    if ((Double.IsNaN(t3degArr[1])) || (Double.IsNaN(t4degArr[1])) || (Double.IsNaN(t5degArr[1])))
                    {
                        solution2.IsValid = false;
                        cmdWristSoln2.Enabled = false;
                    }
                    else
                    {
                        solution2.IsValid = true;
                        // Added last, so when valid it sits at position Count - 1: 1 if candidate
                        // 1 was also valid, 0 otherwise.
                        solutionsList.Add(solution2);
                        cmdWristSoln2.Enabled = true;
                    }

                    // Display the computed solutions in the text boxes
                    txtGenWristSoln1Theta1.Text = Math.Round(solution1.JointValueList[0], 3).ToString();
                    // Rounding to 3 places is for display only; the stored values keep full
                    // precision, and NaN stays NaN through Math.Round.
                    txtGenWristSoln1Theta2.Text = Math.Round(solution1.JointValueList[1], 3).ToString();
                    txtGenWristSoln1Theta3.Text = Math.Round(solution1.JointValueList[2], 3).ToString();

                    txtGenWristSoln2Theta1.Text = Math.Round(solution2.JointValueList[0], 3).ToString();
                    txtGenWristSoln2Theta2.Text = Math.Round(solution2.JointValueList[1], 3).ToString();
                    txtGenWristSoln2Theta3.Text = Math.Round(solution2.JointValueList[2], 3).ToString();

                    // Populate the dropdowns with relevant solution indices
                    PopulateInitialAndFinalDropdowns();

                    // Display success message
                    lblGenWristSuccess.Visible = true;

                    // Enable the buttons allowing further FKin processing
                    EnableButtons();

                }
                else
                {
                    // Unsolvable input: all six angles are NaN and nothing is added to
                    // solutionsList. The dropdowns and OK button stay disabled from
                    // ClearSolutionsGenWrist, and the error label says there is no solution.
                    theta1 = double.NaN;
                    double theta5 = double.NaN, theta6 = double.NaN;

                    theta2 = double.NaN;
                    double theta7 = double.NaN, theta8 = double.NaN;

                    // Assign constants
                    IKinSolution solution1 = new IKinSolution(0);
                    solution1.JointValueList.Add(theta1);
                    solution1.JointValueList.Add(theta5);
                    solution1.JointValueList.Add(theta6);

                    IKinSolution solution2 = new IKinSolution(1);
                    solution2.JointValueList.Add(theta2);
                    solution2.JointValueList.Add(theta7);
                    solution2.JointValueList.Add(theta8);

                    txtGenWristSoln1Theta1.Text = Math.Round(solution1.JointValueList[0], 3).ToString();
                    txtGenWristSoln1Theta2.Text = Math.Round(solution1.JointValueList[1], 3).ToString();
                    txtGenWristSoln1Theta3.Text = Math.Round(solution1.JointValueList[2], 3).ToString();

                    txtGenWristSoln2Theta1.Text = Math.Round(solution2.JointValueList[0], 3).ToString();
                    txtGenWristSoln2Theta2.Text = Math.Round(solution2.JointValueList[1], 3).ToString();
                    txtGenWristSoln2Theta3.Text = Math.Round(solution2.JointValueList[2], 3).ToString();

                    // These flags are set after display; the two objects are dropped when the
                    // handler returns.
                    solution1.IsValid = false;
                    solution2.IsValid = false;
                    cmdWristSoln1.Enabled = false;
                    cmdWristSoln2.Enabled = false;
                    lblGenWristError.Visible = true;
                }
            }
            catch
            {
                // Shows the Invalid Data label for any exception raised after
                // ClearSolutionsGenWrist ran, so earlier results were already cleared.
                lblGenWristInvalidData.Visible = true;
            }

        }

        // Populate the two dropdowns with valid solution indices
        private void PopulateInitialAndFinalDropdowns()
        {
            // Only valid solutions are in the list, so every entry is added, and combo position k
            // matches solutionsList[k]. The label text comes from Index + 1 instead.
            foreach (IKinSolution sol in solutionsList)
            {
                if (sol.IsValid == true)
                {
                    cmbInitialSolution.Items.Add("Solution " + (sol.Index + 1).ToString());
                    cmbFinalSolution.Items.Add("Solution " + (sol.Index + 1).ToString());
                }
            }

            // Select the first item by default
            cmbInitialSolution.SelectedIndex = 0;

            // Expects at least one entry, since SelectedIndex = 0 needs an item. With one solution
            // both dropdowns pick it; with two, initial defaults to the first and final to the
            // second.
            if (solutionsList.Count == 1)
                cmbFinalSolution.SelectedIndex = 0;
            else
                cmbFinalSolution.SelectedIndex = 1;
        }

        private void ClearSolutionsGenWrist()
        {
            // Resets all the state one solve writes: the stored list, the dropdown items
            // (including the eight from the layout), the result boxes, the three status labels and
            // the selection controls.
            solutionsList.Clear();

            cmbInitialSolution.Items.Clear();
            cmbFinalSolution.Items.Clear();

            txtGenWristSoln1Theta1.Text = "";
            txtGenWristSoln1Theta2.Text = "";
            txtGenWristSoln1Theta3.Text = "";

            txtGenWristSoln2Theta1.Text = "";
            txtGenWristSoln2Theta2.Text = "";
            txtGenWristSoln2Theta3.Text = "";

            lblGenWristSuccess.Visible = false;
            lblGenWristError.Visible = false;
            lblGenWristInvalidData.Visible = false;

            // Disable multiple buttons on the screen
            DisableButtons();
        }

        /// <summary>
        /// Candidate 1 is enabled only when valid, and it is then always first in solutionsList, so
        /// position 0 is candidate 1.
        /// </summary>
        private void cmdWristSoln1_Click(object sender, EventArgs e)
        {
            // Index of the selected solution
            int selectedSolution = 0;

            // Call the function to populate the Initial Solutions
            UpdateInitialSolutionForFKin(selectedSolution);
        }

        /// <summary>
        /// Fills the DH form from one solution. _selectedSolution is a position in solutionsList,
        /// not IKinSolution.Index. Angles are rounded to 4 places, link lengths are fixed at 60, and
        /// offsets and final values at 0.
        /// </summary>
        private void UpdateInitialSolutionForFKin(int _selectedSolution)
        {
            // Retrieve the values in the valid textboxes
            double alpha1 = System.Convert.ToDouble(txtGenWristJTwist1.Text);
            // The twists are read again now, so edits made after the solve are what get sent.
            double alpha2 = System.Convert.ToDouble(txtGenWristJTwist2.Text);
            double alpha3 = System.Convert.ToDouble(txtGenWristJTwist3.Text);

            //Populate values in the DHparam form
            //Twist
            List<double> alphaList = new List<double>();
            alphaList.Add(alpha1);
            alphaList.Add(alpha2);
            alphaList.Add(alpha3);

            //Jointangle
            List<double> thetaList = new List<double>();
            // Rounded to 4 places here, while the display uses 3.
            thetaList.Add(Math.Round(solutionsList[_selectedSolution].JointValueList[0], 4));
            thetaList.Add(Math.Round(solutionsList[_selectedSolution].JointValueList[1], 4));
            thetaList.Add(Math.Round(solutionsList[_selectedSolution].JointValueList[2], 4));

            //Distance
            List<double> aList = new List<double>();
            // Constant link lengths of 60 are sent for all three joints; the link-length boxes are
            // not read.
            aList.Add(60);
            aList.Add(60);
            aList.Add(60);

            //Joint offset
            List<double> bList = new List<double>();
            bList.Add(0);
            bList.Add(0);
            bList.Add(0);

            // The final angles are all zero here; only cmdOK_Click sends a chosen final solution.
            List<double> finalThetaList = new List<double>();
            finalThetaList.Add(0);
            finalThetaList.Add(0);
            finalThetaList.Add(0);

            // Populate the 3R values on the main User Interface
            dhParamForm.Populate3RArticulated(bList, aList, alphaList, thetaList, finalThetaList);
        }

        private void cmdWristSoln2_Click(object sender, EventArgs e)
        {
            // Solution 2 is enabled only when valid, and then it is the last in solutionsList.
            int selectedSolution = solutionsList.Count - 1;

            // Call the function to populate the Initial Solutions
            UpdateInitialSolutionForFKin(selectedSolution);
        }

        // Disable the controls used to select solutions for FKin
        private void DisableButtons()
        {
            // The Show buttons are disabled here too. EnableButtons does not re-enable them,
            // because cmdGenWrist_Click sets each one from its candidate's validity.
            cmdWristSoln1.Enabled = false;
            cmdWristSoln2.Enabled = false;
            cmdOK.Enabled = false;
            cmbInitialSolution.Enabled = false;
            cmbFinalSolution.Enabled = false;

        }

        private void EnableButtons()
        {
            // Called only after the dropdowns are filled, so OK becomes usable only once
            // solutionsList has been refilled.
            cmdOK.Enabled = true;
            cmbInitialSolution.Enabled = true;
            cmbFinalSolution.Enabled = true;
        }


        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Any exception, such as a twist box that no longer parses or a SelectedIndex of -1
            // used on solutionsList, is shown in a message box.
            try
            {
                // Retrieve the values in the valid textboxes
                double alpha1 = System.Convert.ToDouble(txtGenWristJTwist1.Text);
                double alpha2 = System.Convert.ToDouble(txtGenWristJTwist2.Text);
                double alpha3 = System.Convert.ToDouble(txtGenWristJTwist3.Text);
                //Populate values in the DHparam form
                //Twist
                List<double> alphaList = new List<double>();
                alphaList.Add(alpha1);
                alphaList.Add(alpha2);
                alphaList.Add(alpha3);


                // Combo positions equal solutionsList positions, because both are filled from the
                // same list in the same order.
                int initIndex = cmbInitialSolution.SelectedIndex;
                int finalIndex = cmbFinalSolution.SelectedIndex;
                //Jointangle
                // Initial Joint angle list

                double th_initValue1 = Math.Round(solutionsList[initIndex].JointValueList[0], 4);
                // Initial and final angles are rounded to 4 places, and the same solution may be
                // chosen for both.
                double th_initValue2 = Math.Round(solutionsList[initIndex].JointValueList[1], 4);
                double th_initValue3 = Math.Round(solutionsList[initIndex].JointValueList[2], 4);

                //Final Joint Angle list

                double th_finalValue1 = Math.Round(solutionsList[finalIndex].JointValueList[0], 4);
                double th_finalValue2 = Math.Round(solutionsList[finalIndex].JointValueList[1], 4);
                double th_finalValue3 = Math.Round(solutionsList[finalIndex].JointValueList[2], 4);

                //Initializing initial joint angles for animation
                List<double> th_initList = new List<double>();
                th_initList.Add(th_initValue1);
                th_initList.Add(th_initValue2);
                th_initList.Add(th_initValue3);

                // Final joint angles for animation
                List<double> th_finalList = new List<double>();
                th_finalList.Add(th_finalValue1);
                th_finalList.Add(th_finalValue2);
                th_finalList.Add(th_finalValue3);

                //Joint offset
                List<double> jointOffsetList = new List<double>();
                // Populate3RArticulated takes offsets, lengths, twists, initial angles and final
                // angles in that order, and this list fills the offset slot.
                jointOffsetList.Add(0);
                jointOffsetList.Add(0);
                jointOffsetList.Add(0);

                // This list goes in the slot where UpdateInitialSolutionForFKin sends link lengths
                // of 60, so this path sends zeros there.
                List<double> tempXOffsetList = new List<double>();
                tempXOffsetList.Add(0);
                tempXOffsetList.Add(0);
                tempXOffsetList.Add(0);
                // Populate the 3R values on the main User Interface
                dhParamForm.Populate3RArticulated(jointOffsetList, tempXOffsetList, alphaList, th_initList, th_finalList);
            }
            catch (Exception ex)
            {
                // ex.ToString includes the exception type, message and stack trace.
                MessageBox.Show(ex.ToString());
            }

        }
    }
}
