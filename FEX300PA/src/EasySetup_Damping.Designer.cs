using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace FEX300PA
{
	public sealed partial class EasySetup_Damping : IDisposable
	{
		private TableLayoutPanel tableLayoutPanel1;
		private Panel panel2;
		private Label lblWindowName;
		private Panel panel1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUDamping;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUMax;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUMin;

		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.panel2 = new Panel();
			this.lblWindowName = new Label();
			this.panel1 = new Panel();
			this.dtgLTUMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgLTUMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgLTUDamping = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0F));
			this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29.0F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.Size = new Size(360, 125);
			this.tableLayoutPanel1.TabIndex = 7;
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.FromArgb(240, 240, 240);
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.lblWindowName);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 0);
			this.panel2.Margin = new Padding(0, 0, 0, 4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(360, 25);
			this.panel2.TabIndex = 0;
			// 
			// lblWindowName
			// 
			this.lblWindowName.AutoSize = true;
			this.lblWindowName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblWindowName.Location = new Point(10, 3);
			this.lblWindowName.Name = "lblWindowName";
			this.lblWindowName.Size = new Size(0, 13);
			this.lblWindowName.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.FromArgb(240, 240, 240);
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.dtgLTUMax);
			this.panel1.Controls.Add(this.dtgLTUMin);
			this.panel1.Controls.Add(this.dtgLTUDamping);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 29);
			this.panel1.Margin = new Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(360, 96);
			this.panel1.TabIndex = 1;
			// 
			// dtgLTUMax
			// 
			this.dtgLTUMax.AcceptsReturn = false;
			this.dtgLTUMax.AlignmentLabel = ContentAlignment.MiddleLeft;
			this.dtgLTUMax.AlignmentUnit = ContentAlignment.MiddleLeft;
			this.dtgLTUMax.AutoCompleteMode = AutoCompleteMode.None;
			this.dtgLTUMax.AutoCompleteSource = AutoCompleteSource.None;
			this.dtgLTUMax.AutoSize = true;
			this.dtgLTUMax.BackColorControl = SystemColors.Window;
			this.dtgLTUMax.BorderStyle = BorderStyle.Fixed3D;
			this.dtgLTUMax.CaptionLabel = "FEX_Max";
			this.dtgLTUMax.CaptionUnit = "sec";
			this.dtgLTUMax.CharacterCasing = CharacterCasing.Normal;
			this.dtgLTUMax.CycleTimeText = 0;
			this.dtgLTUMax.CycleTimeUnit = 0;
			this.dtgLTUMax.HideSelection = true;
			this.dtgLTUMax.LabelTextId = "FEX_Max";
			this.dtgLTUMax.LeftLabel = 0;
			this.dtgLTUMax.LeftText = 60;
			this.dtgLTUMax.LeftUnit = 156;
			this.dtgLTUMax.Lines = new string[] { };
			this.dtgLTUMax.Location = new Point(161, 57);
			this.dtgLTUMax.Margin = new Padding(0);
			this.dtgLTUMax.MaxLength = 32767;
			this.dtgLTUMax.MaxLimt = "";
			this.dtgLTUMax.MinLimt = "";
			this.dtgLTUMax.Multiline = false;
			this.dtgLTUMax.Name = "dtgLTUMax";
			this.dtgLTUMax.ObjectNameDispVal = "";
			this.dtgLTUMax.ObjectNameText = "DAMPING.MAX";
			this.dtgLTUMax.ObjectNameUnit = "";
			this.dtgLTUMax.PasswordChar = '\0';
			this.dtgLTUMax.ReadOnly = false;
			this.dtgLTUMax.RegisterStatusText = false;
			this.dtgLTUMax.RegisterStatusUnit = false;
			this.dtgLTUMax.ScrollBars = ScrollBars.None;
			this.dtgLTUMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.OnlineMode;
			this.dtgLTUMax.SetPrecision = 5;
			this.dtgLTUMax.ShowIcon = true;
			this.dtgLTUMax.Size = new Size(197, 20);
			this.dtgLTUMax.SuppressResize = true;
			this.dtgLTUMax.TabIndex = 2;
			this.dtgLTUMax.TabStop = false;
			this.dtgLTUMax.TextAlign = HorizontalAlignment.Right;
			this.dtgLTUMax.TextWidth = 90;
			this.dtgLTUMax.ToolTipIcon = null;
			this.dtgLTUMax.ToolTipText = "";
			this.dtgLTUMax.UnitTextId = "";
			this.dtgLTUMax.UseSystemPasswordChar = false;
			this.dtgLTUMax.VisibleLabel = true;
			this.dtgLTUMax.VisibleUnit = true;
			this.dtgLTUMax.WidthLabel = 30;
			this.dtgLTUMax.WidthUnit = 40;
			this.dtgLTUMax.WordWrap = true;
			// 
			// dtgLTUMin
			// 
			this.dtgLTUMin.AcceptsReturn = false;
			this.dtgLTUMin.AlignmentLabel = ContentAlignment.MiddleLeft;
			this.dtgLTUMin.AlignmentUnit = ContentAlignment.MiddleLeft;
			this.dtgLTUMin.AutoCompleteMode = AutoCompleteMode.None;
			this.dtgLTUMin.AutoCompleteSource = AutoCompleteSource.None;
			this.dtgLTUMin.AutoSize = true;
			this.dtgLTUMin.BackColorControl = SystemColors.Window;
			this.dtgLTUMin.BorderStyle = BorderStyle.Fixed3D;
			this.dtgLTUMin.CaptionLabel = "FEX_Min";
			this.dtgLTUMin.CaptionUnit = "sec";
			this.dtgLTUMin.CharacterCasing = CharacterCasing.Normal;
			this.dtgLTUMin.CycleTimeText = 0;
			this.dtgLTUMin.CycleTimeUnit = 0;
			this.dtgLTUMin.HideSelection = true;
			this.dtgLTUMin.LabelTextId = "FEX_Min";
			this.dtgLTUMin.LeftLabel = 0;
			this.dtgLTUMin.LeftText = 60;
			this.dtgLTUMin.LeftUnit = 156;
			this.dtgLTUMin.Lines = new string[] { };
			this.dtgLTUMin.Location = new Point(161, 32);
			this.dtgLTUMin.Margin = new Padding(0);
			this.dtgLTUMin.MaxLength = 32767;
			this.dtgLTUMin.MaxLimt = "";
			this.dtgLTUMin.MinLimt = "";
			this.dtgLTUMin.Multiline = false;
			this.dtgLTUMin.Name = "dtgLTUMin";
			this.dtgLTUMin.ObjectNameDispVal = "";
			this.dtgLTUMin.ObjectNameText = "DAMPING.MIN";
			this.dtgLTUMin.ObjectNameUnit = "";
			this.dtgLTUMin.PasswordChar = '\0';
			this.dtgLTUMin.ReadOnly = false;
			this.dtgLTUMin.RegisterStatusText = false;
			this.dtgLTUMin.RegisterStatusUnit = false;
			this.dtgLTUMin.ScrollBars = ScrollBars.None;
			this.dtgLTUMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.OnlineMode;
			this.dtgLTUMin.SetPrecision = 5;
			this.dtgLTUMin.ShowIcon = true;
			this.dtgLTUMin.Size = new Size(197, 20);
			this.dtgLTUMin.SuppressResize = true;
			this.dtgLTUMin.TabIndex = 2;
			this.dtgLTUMin.TabStop = false;
			this.dtgLTUMin.TextAlign = HorizontalAlignment.Right;
			this.dtgLTUMin.TextWidth = 90;
			this.dtgLTUMin.ToolTipIcon = null;
			this.dtgLTUMin.ToolTipText = "";
			this.dtgLTUMin.UnitTextId = "";
			this.dtgLTUMin.UseSystemPasswordChar = false;
			this.dtgLTUMin.VisibleLabel = true;
			this.dtgLTUMin.VisibleUnit = true;
			this.dtgLTUMin.WidthLabel = 30;
			this.dtgLTUMin.WidthUnit = 40;
			this.dtgLTUMin.WordWrap = true;
			// 
			// dtgLTUDamping
			// 
			this.dtgLTUDamping.AcceptsReturn = false;
			this.dtgLTUDamping.AlignmentLabel = ContentAlignment.MiddleLeft;
			this.dtgLTUDamping.AlignmentUnit = ContentAlignment.MiddleLeft;
			this.dtgLTUDamping.AutoCompleteMode = AutoCompleteMode.None;
			this.dtgLTUDamping.AutoCompleteSource = AutoCompleteSource.None;
			this.dtgLTUDamping.AutoSize = true;
			this.dtgLTUDamping.BackColorControl = SystemColors.Window;
			this.dtgLTUDamping.BorderStyle = BorderStyle.Fixed3D;
			this.dtgLTUDamping.CaptionLabel = "FEX_Damping";
			this.dtgLTUDamping.CaptionUnit = "sec";
			this.dtgLTUDamping.CharacterCasing = CharacterCasing.Normal;
			this.dtgLTUDamping.CycleTimeText = 0;
			this.dtgLTUDamping.CycleTimeUnit = 0;
			this.dtgLTUDamping.HideSelection = true;
			this.dtgLTUDamping.LabelTextId = "FEX_Damping";
			this.dtgLTUDamping.LeftLabel = 0;
			this.dtgLTUDamping.LeftText = 127;
			this.dtgLTUDamping.LeftUnit = 307;
			this.dtgLTUDamping.Lines = new string[] { };
			this.dtgLTUDamping.Location = new Point(10, 7);
			this.dtgLTUDamping.Margin = new Padding(0);
			this.dtgLTUDamping.MaxLength = 32767;
			this.dtgLTUDamping.MaxLimt = "DAMPING.MAX";
			this.dtgLTUDamping.MinLimt = "DAMPING.MIN";
			this.dtgLTUDamping.Multiline = false;
			this.dtgLTUDamping.Name = "dtgLTUDamping";
			this.dtgLTUDamping.ObjectNameDispVal = "";
			this.dtgLTUDamping.ObjectNameText = "DAMPING";
			this.dtgLTUDamping.ObjectNameUnit = "sec";
			this.dtgLTUDamping.PasswordChar = '\0';
			this.dtgLTUDamping.ReadOnly = false;
			this.dtgLTUDamping.RegisterStatusText = false;
			this.dtgLTUDamping.RegisterStatusUnit = false;
			this.dtgLTUDamping.ScrollBars = ScrollBars.None;
			this.dtgLTUDamping.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.OnlineMode;
			this.dtgLTUDamping.SetPrecision = 3;
			this.dtgLTUDamping.ShowIcon = true;
			this.dtgLTUDamping.Size = new Size(339, 20);
			this.dtgLTUDamping.SuppressResize = true;
			this.dtgLTUDamping.TabIndex = 0;
			this.dtgLTUDamping.TextAlign = HorizontalAlignment.Right;
			this.dtgLTUDamping.TextWidth = 174;
			this.dtgLTUDamping.ToolTipIcon = null;
			this.dtgLTUDamping.ToolTipText = "";
			this.dtgLTUDamping.UnitTextId = "";
			this.dtgLTUDamping.UseSystemPasswordChar = false;
			this.dtgLTUDamping.VisibleLabel = true;
			this.dtgLTUDamping.VisibleUnit = true;
			this.dtgLTUDamping.WidthLabel = 97;
			this.dtgLTUDamping.WidthUnit = 32;
			this.dtgLTUDamping.WordWrap = true;
			// 
			// dtgCtrlItemHandler1
			// 
			this.dtgCtrlItemHandler1.Location = new Point(0, 0);
			this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
			this.dtgCtrlItemHandler1.RegisterStatus = false;
			this.dtgCtrlItemHandler1.Size = new Size(89, 38);
			this.dtgCtrlItemHandler1.TabIndex = 6;
			this.dtgCtrlItemHandler1.Visible = false;
			// 
			// EasySetup_Damping
			// 
			this.AutoScaleDimensions = new SizeF(6.0F, 13.0F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.dtgCtrlItemHandler1);
			this.Margin = new Padding(0);
			this.Name = "EasySetup_Damping";
			this.Size = new Size(360, 125);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
