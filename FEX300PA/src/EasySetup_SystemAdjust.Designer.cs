using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    partial class EasySetup_SystemAdjust
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetup_SystemAdjust));
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSysZeroAutoAdjust = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.dtgLTUSystemZero = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnStart = new System.Windows.Forms.Button();
            this.barControlSysZeroAdj = new BarControl();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(10, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 13);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(535, 25);
            this.panel2.TabIndex = 1;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(13, 126);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(30, 16);
            this.dtgCtrlItemHandler1.TabIndex = 1;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(535, 187);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtgCtrlItemHandler1);
            this.panel1.Controls.Add(this.lblSysZeroAutoAdjust);
            this.panel1.Controls.Add(this.lblProgress);
            this.panel1.Controls.Add(this.dtgLTUSystemZero);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.barControlSysZeroAdj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(535, 158);
            this.panel1.TabIndex = 7;
            // 
            // lblSysZeroAutoAdjust
            // 
            this.lblSysZeroAutoAdjust.AutoSize = true;
            this.lblSysZeroAutoAdjust.Location = new System.Drawing.Point(7, 18);
            this.lblSysZeroAutoAdjust.Name = "lblSysZeroAutoAdjust";
            this.lblSysZeroAutoAdjust.Size = new System.Drawing.Size(123, 13);
            this.lblSysZeroAutoAdjust.TabIndex = 13;
            this.lblSysZeroAutoAdjust.Text = "FEX_SysZeroAutoAdjust";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(7, 75);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(74, 13);
            this.lblProgress.TabIndex = 12;
            this.lblProgress.Text = "FEX_Progress";
            // 
            // dtgLTUSystemZero
            // 
            this.dtgLTUSystemZero.AcceptsReturn = false;
            this.dtgLTUSystemZero.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUSystemZero.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUSystemZero.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUSystemZero.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUSystemZero.AutoSize = true;
            this.dtgLTUSystemZero.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUSystemZero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUSystemZero.CaptionLabel = "FEX_SysZero";
            this.dtgLTUSystemZero.CaptionUnit = "mm/s";
            this.dtgLTUSystemZero.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUSystemZero.CycleTimeText = ((short)(0));
            this.dtgLTUSystemZero.CycleTimeUnit = ((short)(3));
            this.dtgLTUSystemZero.HideSelection = true;
            this.dtgLTUSystemZero.LabelTextId = "FEX_SysZero";
            this.dtgLTUSystemZero.LeftLabel = 0;
            this.dtgLTUSystemZero.LeftText = 130;
            this.dtgLTUSystemZero.LeftUnit = 225;
            this.dtgLTUSystemZero.Lines = new string[0];
            this.dtgLTUSystemZero.Location = new System.Drawing.Point(259, 15);
            this.dtgLTUSystemZero.MaxLength = 32767;
            this.dtgLTUSystemZero.MaxLimt = "";
            this.dtgLTUSystemZero.MinLimt = "";
            this.dtgLTUSystemZero.Multiline = false;
            this.dtgLTUSystemZero.Name = "dtgLTUSystemZero";
            this.dtgLTUSystemZero.ObjectNameDispVal = "";
            this.dtgLTUSystemZero.ObjectNameText = "ZERO_POINT";
            this.dtgLTUSystemZero.ObjectNameUnit = "mm/s";
            this.dtgLTUSystemZero.PasswordChar = '\0';
            this.dtgLTUSystemZero.ReadOnly = false;
            this.dtgLTUSystemZero.RegisterStatusText = false;
            this.dtgLTUSystemZero.RegisterStatusUnit = false;
            this.dtgLTUSystemZero.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUSystemZero.SetIcon = ParameterIcon.ReadWrite;
            this.dtgLTUSystemZero.SetPrecision = 3;
            this.dtgLTUSystemZero.ShowIcon = true;
            this.dtgLTUSystemZero.Size = new System.Drawing.Size(261, 20);
            this.dtgLTUSystemZero.SuppressResize = true;
            this.dtgLTUSystemZero.TabIndex = 1;
            this.dtgLTUSystemZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUSystemZero.TextWidth = 89;
            this.dtgLTUSystemZero.ToolTipIcon = null;
            this.dtgLTUSystemZero.ToolTipText = "";
            this.dtgLTUSystemZero.UnitTextId = "";
            this.dtgLTUSystemZero.UseSystemPasswordChar = false;
            this.dtgLTUSystemZero.VisibleLabel = true;
            this.dtgLTUSystemZero.VisibleUnit = true;
            this.dtgLTUSystemZero.WidthLabel = 100;
            this.dtgLTUSystemZero.WidthUnit = 35;
            this.dtgLTUSystemZero.WordWrap = true;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(147, 15);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "FEX_Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnAutoAdjust_Click);
            // 
            // barControlSysZeroAdj
            // 
            this.barControlSysZeroAdj.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barControlSysZeroAdj.BackgroundImage")));
            this.barControlSysZeroAdj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.barControlSysZeroAdj.BarColor = System.Drawing.Color.DodgerBlue;
            this.barControlSysZeroAdj.Location = new System.Drawing.Point(74, 53);
            this.barControlSysZeroAdj.Name = "barControlSysZeroAdj";
            this.barControlSysZeroAdj.Size = new System.Drawing.Size(446, 64);
            this.barControlSysZeroAdj.TabIndex = 10;
            this.barControlSysZeroAdj.TabStop = false;
            this.barControlSysZeroAdj.Value = 264;
            // 
            // EasySetup_SystemAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "EasySetup_SystemAdjust";
            this.Size = new System.Drawing.Size(535, 187);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSysZeroAutoAdjust;
        private System.Windows.Forms.Label lblProgress;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUSystemZero;
        private System.Windows.Forms.Button btnStart;
        private BarControl barControlSysZeroAdj;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
    }
}
