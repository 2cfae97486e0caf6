using System.Drawing;
using System.ComponentModel;

namespace FEX300PA
{
	partial class EasySetup_PulseWidth
	{
		IContainer components;

    protected override  void Dispose(bool disposing)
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
        this.dtgLTUMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
        this.dtgLTUPulseWidth = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
        this.dtgLTUMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
        this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.lblWindowName = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.tableLayoutPanel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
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
        this.dtgLTUMin.CaptionUnit = "ms";
        this.dtgLTUMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.dtgLTUMin.CycleTimeText = ((short)(0));
        this.dtgLTUMin.CycleTimeUnit = ((short)(0));
        this.dtgLTUMin.HideSelection = true;
        this.dtgLTUMin.LabelTextId = "FEX_Min";
        this.dtgLTUMin.LeftLabel = 0;
        this.dtgLTUMin.LeftText = 60;
        this.dtgLTUMin.LeftUnit = 156;
        this.dtgLTUMin.Lines = new string[] {
        "0.09"};
        this.dtgLTUMin.Location = new System.Drawing.Point(161, 35);
        this.dtgLTUMin.Margin = new System.Windows.Forms.Padding(0);
        this.dtgLTUMin.MaxLength = 32767;
        this.dtgLTUMin.MaxLimt = "";
        this.dtgLTUMin.MinLimt = "";
        this.dtgLTUMin.Multiline = false;
        this.dtgLTUMin.Name = "dtgLTUMin";
        this.dtgLTUMin.ObjectNameDispVal = "";
        this.dtgLTUMin.ObjectNameText = "PULSE_WIDTH_RANGE_MIN";
        this.dtgLTUMin.ObjectNameUnit = "";
        this.dtgLTUMin.PasswordChar = '\0';
        this.dtgLTUMin.ReadOnly = false;
        this.dtgLTUMin.RegisterStatusText = false;
        this.dtgLTUMin.RegisterStatusUnit = false;
        this.dtgLTUMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.dtgLTUMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Status;
        this.dtgLTUMin.SetPrecision = 3;
        this.dtgLTUMin.ShowIcon = true;
        this.dtgLTUMin.Size = new System.Drawing.Size(189, 20);
        this.dtgLTUMin.SuppressResize = true;
        this.dtgLTUMin.TabIndex = 2;
        this.dtgLTUMin.TabStop = false;
        this.dtgLTUMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.dtgLTUMin.TextWidth = 90;
        this.dtgLTUMin.ToolTipIcon = null;
        this.dtgLTUMin.ToolTipText = "";
        this.dtgLTUMin.UnitTextId = "FEX_ms";
        this.dtgLTUMin.UseSystemPasswordChar = false;
        this.dtgLTUMin.VisibleLabel = true;
        this.dtgLTUMin.VisibleUnit = true;
        this.dtgLTUMin.WidthLabel = 30;
        this.dtgLTUMin.WidthUnit = 32;
        this.dtgLTUMin.WordWrap = true;
        // 
        // dtgLTUPulseWidth
        // 
        this.dtgLTUPulseWidth.AcceptsReturn = false;
        this.dtgLTUPulseWidth.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        this.dtgLTUPulseWidth.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        this.dtgLTUPulseWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        this.dtgLTUPulseWidth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        this.dtgLTUPulseWidth.AutoSize = true;
        this.dtgLTUPulseWidth.BackColorControl = System.Drawing.SystemColors.Window;
        this.dtgLTUPulseWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.dtgLTUPulseWidth.CaptionLabel = "FEX_PulseWidth";
        this.dtgLTUPulseWidth.CaptionUnit = "ms";
        this.dtgLTUPulseWidth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.dtgLTUPulseWidth.CycleTimeText = ((short)(0));
        this.dtgLTUPulseWidth.CycleTimeUnit = ((short)(0));
        this.dtgLTUPulseWidth.HideSelection = true;
        this.dtgLTUPulseWidth.LabelTextId = "FEX_PulseWidth";
        this.dtgLTUPulseWidth.LeftLabel = 0;
        this.dtgLTUPulseWidth.LeftText = 127;
        this.dtgLTUPulseWidth.LeftUnit = 307;
        this.dtgLTUPulseWidth.Lines = new string[] {};
        this.dtgLTUPulseWidth.Location = new System.Drawing.Point(10, 7);
        this.dtgLTUPulseWidth.Margin = new System.Windows.Forms.Padding(0);
        this.dtgLTUPulseWidth.MaxLength = 32767;
        this.dtgLTUPulseWidth.MaxLimt = "";
        this.dtgLTUPulseWidth.MinLimt = "";
        this.dtgLTUPulseWidth.Multiline = false;
        this.dtgLTUPulseWidth.Name = "dtgLTUPulseWidth";
        this.dtgLTUPulseWidth.ObjectNameDispVal = "";
        this.dtgLTUPulseWidth.ObjectNameText = "PULSE_WIDTH";
        this.dtgLTUPulseWidth.ObjectNameUnit = "";
        this.dtgLTUPulseWidth.PasswordChar = '\0';
        this.dtgLTUPulseWidth.ReadOnly = false;
        this.dtgLTUPulseWidth.RegisterStatusText = false;
        this.dtgLTUPulseWidth.RegisterStatusUnit = false;
        this.dtgLTUPulseWidth.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.dtgLTUPulseWidth.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Status;
        this.dtgLTUPulseWidth.SetPrecision = 3;
        this.dtgLTUPulseWidth.ShowIcon = true;
        this.dtgLTUPulseWidth.Size = new System.Drawing.Size(339, 20);
        this.dtgLTUPulseWidth.SuppressResize = true;
        this.dtgLTUPulseWidth.TabIndex = 0;
        this.dtgLTUPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.dtgLTUPulseWidth.TextWidth = 174;
        this.dtgLTUPulseWidth.ToolTipIcon = null;
        this.dtgLTUPulseWidth.ToolTipText = "";
        this.dtgLTUPulseWidth.UnitTextId = "FEX_ms";
        this.dtgLTUPulseWidth.UseSystemPasswordChar = false;
        this.dtgLTUPulseWidth.VisibleLabel = true;
        this.dtgLTUPulseWidth.VisibleUnit = true;
        this.dtgLTUPulseWidth.WidthLabel = 97;
        this.dtgLTUPulseWidth.WidthUnit = 32;
        this.dtgLTUPulseWidth.WordWrap = true;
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
        this.dtgLTUMax.CaptionUnit = "ms";
        this.dtgLTUMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        this.dtgLTUMax.CycleTimeText = ((short)(0));
        this.dtgLTUMax.CycleTimeUnit = ((short)(0));
        this.dtgLTUMax.HideSelection = true;
        this.dtgLTUMax.LabelTextId = "FEX_Max";
        this.dtgLTUMax.LeftLabel = 0;
        this.dtgLTUMax.LeftText = 60;
        this.dtgLTUMax.LeftUnit = 156;
        this.dtgLTUMax.Lines = new string[] {};
        this.dtgLTUMax.Location = new System.Drawing.Point(161, 63);
        this.dtgLTUMax.Margin = new System.Windows.Forms.Padding(0);
        this.dtgLTUMax.MaxLength = 32767;
        this.dtgLTUMax.MaxLimt = "";
        this.dtgLTUMax.MinLimt = "";
        this.dtgLTUMax.Multiline = false;
        this.dtgLTUMax.Name = "dtgLTUMax";
        this.dtgLTUMax.ObjectNameDispVal = "";
        this.dtgLTUMax.ObjectNameText = "PULSE_WIDTH_RANGE_MAX";
        this.dtgLTUMax.ObjectNameUnit = "";
        this.dtgLTUMax.PasswordChar = '\0';
        this.dtgLTUMax.ReadOnly = false;
        this.dtgLTUMax.RegisterStatusText = false;
        this.dtgLTUMax.RegisterStatusUnit = false;
        this.dtgLTUMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
        this.dtgLTUMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Status;
        this.dtgLTUMax.SetPrecision = 3;
        this.dtgLTUMax.ShowIcon = true;
        this.dtgLTUMax.Size = new System.Drawing.Size(189, 20);
        this.dtgLTUMax.SuppressResize = true;
        this.dtgLTUMax.TabIndex = 2;
        this.dtgLTUMax.TabStop = false;
        this.dtgLTUMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.dtgLTUMax.TextWidth = 90;
        this.dtgLTUMax.ToolTipIcon = null;
        this.dtgLTUMax.ToolTipText = "";
        this.dtgLTUMax.UnitTextId = "FEX_ms";
        this.dtgLTUMax.UseSystemPasswordChar = false;
        this.dtgLTUMax.VisibleLabel = true;
        this.dtgLTUMax.VisibleUnit = true;
        this.dtgLTUMax.WidthLabel = 30;
        this.dtgLTUMax.WidthUnit = 32;
        this.dtgLTUMax.WordWrap = true;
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
        this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 125);
        this.tableLayoutPanel1.TabIndex = 11;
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
        this.panel2.Size = new System.Drawing.Size(360, 25);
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
        this.panel1.Controls.Add(this.dtgLTUPulseWidth);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 29);
        this.panel1.Margin = new System.Windows.Forms.Padding(0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(360, 96);
        this.panel1.TabIndex = 7;
        // 
        // EasySetup_PulseWidth
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.dtgCtrlItemHandler1);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = "EasySetup_PulseWidth";
        this.Size = new System.Drawing.Size(360, 125);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUMin;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUPulseWidth;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUMax;
    private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label lblWindowName;
    private System.Windows.Forms.Panel panel1;
  }
}
