namespace FEX300PA
{
    partial class EasySetup_QMax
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgLTUMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLTUQMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgLTUMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgLTUMax
            // 
            this.dtgLTUMax.AcceptsReturn = false;
            this.dtgLTUMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUMax.AutoSize = true;
            this.dtgLTUMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUMax.CaptionLabel = "FEX_Max";
            this.dtgLTUMax.CaptionUnit = "m³/h";
            this.dtgLTUMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUMax.CycleTimeText = ((short)(0));
            this.dtgLTUMax.CycleTimeUnit = ((short)(0));
            this.dtgLTUMax.HideSelection = true;
            this.dtgLTUMax.LabelTextId = "FEX_Max";
            this.dtgLTUMax.LeftLabel = 0;
            this.dtgLTUMax.LeftText = 60;
            this.dtgLTUMax.LeftUnit = 156;
            this.dtgLTUMax.Lines = new string[0];
            this.dtgLTUMax.Location = new System.Drawing.Point(161, 63);
            this.dtgLTUMax.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUMax.MaxLength = 32767;
            this.dtgLTUMax.MaxLimt = "";
            this.dtgLTUMax.MinLimt = "";
            this.dtgLTUMax.Multiline = false;
            this.dtgLTUMax.Name = "dtgLTUMax";
            this.dtgLTUMax.ObjectNameDispVal = "";
            this.dtgLTUMax.ObjectNameText = "VOLUME_FLOW_RANGE_MAX";
            this.dtgLTUMax.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            this.dtgLTUMax.PasswordChar = '\0';
            this.dtgLTUMax.ReadOnly = false;
            this.dtgLTUMax.RegisterStatusText = false;
            this.dtgLTUMax.RegisterStatusUnit = false;
            this.dtgLTUMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLTUMax.SetPrecision = 5;
            this.dtgLTUMax.ShowIcon = true;
            this.dtgLTUMax.Size = new System.Drawing.Size(228, 20);
            this.dtgLTUMax.SuppressResize = true;
            this.dtgLTUMax.TabIndex = 2;
            this.dtgLTUMax.TabStop = false;
            this.dtgLTUMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUMax.TextWidth = 90;
            this.dtgLTUMax.ToolTipIcon = null;
            this.dtgLTUMax.ToolTipText = "";
            this.dtgLTUMax.UnitTextId = "";
            this.dtgLTUMax.UseSystemPasswordChar = false;
            this.dtgLTUMax.VisibleLabel = true;
            this.dtgLTUMax.VisibleUnit = true;
            this.dtgLTUMax.WidthLabel = 30;
            this.dtgLTUMax.WidthUnit = 70;
            this.dtgLTUMax.WordWrap = true;
            // 
            // dtgLTUQMax
            // 
            this.dtgLTUQMax.AcceptsReturn = false;
            this.dtgLTUQMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUQMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUQMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUQMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUQMax.AutoSize = true;
            this.dtgLTUQMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUQMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUQMax.CaptionLabel = "FEX_QMax";
            this.dtgLTUQMax.CaptionUnit = "m³/h";
            this.dtgLTUQMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUQMax.CycleTimeText = ((short)(0));
            this.dtgLTUQMax.CycleTimeUnit = ((short)(0));
            this.dtgLTUQMax.HideSelection = true;
            this.dtgLTUQMax.LabelTextId = "FEX_QMax";
            this.dtgLTUQMax.LeftLabel = 0;
            this.dtgLTUQMax.LeftText = 127;
            this.dtgLTUQMax.LeftUnit = 307;
            this.dtgLTUQMax.Lines = new string[0];
            this.dtgLTUQMax.Location = new System.Drawing.Point(10, 7);
            this.dtgLTUQMax.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUQMax.MaxLength = 32767;
            this.dtgLTUQMax.MaxLimt = "FlowValuesRangeInUserUnit.max";
            this.dtgLTUQMax.MinLimt = "FlowValuesRangeInUserUnit.min";
            this.dtgLTUQMax.Multiline = false;
            this.dtgLTUQMax.Name = "dtgLTUQMax";
            this.dtgLTUQMax.ObjectNameDispVal = "";
            this.dtgLTUQMax.ObjectNameText = "Q_MAX";
            this.dtgLTUQMax.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            this.dtgLTUQMax.PasswordChar = '\0';
            this.dtgLTUQMax.ReadOnly = false;
            this.dtgLTUQMax.RegisterStatusText = false;
            this.dtgLTUQMax.RegisterStatusUnit = false;
            this.dtgLTUQMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUQMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLTUQMax.SetPrecision = 5;
            this.dtgLTUQMax.ShowIcon = true;
            this.dtgLTUQMax.Size = new System.Drawing.Size(379, 20);
            this.dtgLTUQMax.SuppressResize = true;
            this.dtgLTUQMax.TabIndex = 0;
            this.dtgLTUQMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUQMax.TextWidth = 174;
            this.dtgLTUQMax.ToolTipIcon = null;
            this.dtgLTUQMax.ToolTipText = "";
            this.dtgLTUQMax.UnitTextId = "";
            this.dtgLTUQMax.UseSystemPasswordChar = false;
            this.dtgLTUQMax.VisibleLabel = true;
            this.dtgLTUQMax.VisibleUnit = true;
            this.dtgLTUQMax.WidthLabel = 97;
            this.dtgLTUQMax.WidthUnit = 70;
            this.dtgLTUQMax.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(28, 18);
            this.dtgCtrlItemHandler1.TabIndex = 4;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgLTUMin
            // 
            this.dtgLTUMin.AcceptsReturn = false;
            this.dtgLTUMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUMin.AutoSize = true;
            this.dtgLTUMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUMin.CaptionLabel = "FEX_Min";
            this.dtgLTUMin.CaptionUnit = "m³/h";
            this.dtgLTUMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUMin.CycleTimeText = ((short)(0));
            this.dtgLTUMin.CycleTimeUnit = ((short)(0));
            this.dtgLTUMin.HideSelection = true;
            this.dtgLTUMin.LabelTextId = "FEX_Min";
            this.dtgLTUMin.LeftLabel = 0;
            this.dtgLTUMin.LeftText = 60;
            this.dtgLTUMin.LeftUnit = 156;
            this.dtgLTUMin.Lines = new string[0];
            this.dtgLTUMin.Location = new System.Drawing.Point(161, 35);
            this.dtgLTUMin.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUMin.MaxLength = 32767;
            this.dtgLTUMin.MaxLimt = "";
            this.dtgLTUMin.MinLimt = "";
            this.dtgLTUMin.Multiline = false;
            this.dtgLTUMin.Name = "dtgLTUMin";
            this.dtgLTUMin.ObjectNameDispVal = "";
            this.dtgLTUMin.ObjectNameText = "VOLUME_FLOW_RANGE_MIN";
            this.dtgLTUMin.ObjectNameUnit = "VOLUME_FLOW_UNITS";
            this.dtgLTUMin.PasswordChar = '\0';
            this.dtgLTUMin.ReadOnly = false;
            this.dtgLTUMin.RegisterStatusText = false;
            this.dtgLTUMin.RegisterStatusUnit = false;
            this.dtgLTUMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLTUMin.SetPrecision = 5;
            this.dtgLTUMin.ShowIcon = true;
            this.dtgLTUMin.Size = new System.Drawing.Size(228, 20);
            this.dtgLTUMin.SuppressResize = true;
            this.dtgLTUMin.TabIndex = 2;
            this.dtgLTUMin.TabStop = false;
            this.dtgLTUMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUMin.TextWidth = 90;
            this.dtgLTUMin.ToolTipIcon = null;
            this.dtgLTUMin.ToolTipText = "";
            this.dtgLTUMin.UnitTextId = "";
            this.dtgLTUMin.UseSystemPasswordChar = false;
            this.dtgLTUMin.VisibleLabel = true;
            this.dtgLTUMin.VisibleUnit = true;
            this.dtgLTUMin.WidthLabel = 30;
            this.dtgLTUMin.WidthUnit = 70;
            this.dtgLTUMin.WordWrap = true;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 168);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(454, 25);
            this.panel2.TabIndex = 1;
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dtgLTUMax);
            this.panel1.Controls.Add(this.dtgLTUMin);
            this.panel1.Controls.Add(this.dtgLTUQMax);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(454, 139);
            this.panel1.TabIndex = 7;
            // 
            // EasySetup_QMax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_QMax";
            this.Size = new System.Drawing.Size(454, 168);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUQMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUMin;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
    }
}
