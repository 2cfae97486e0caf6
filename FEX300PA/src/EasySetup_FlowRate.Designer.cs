namespace FEX300PA
{
    partial class EasySetup_FlowRate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dtgLCUQFlowrateUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgLCUQFlowrateUnit
            // 
            this.dtgLCUQFlowrateUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUQFlowrateUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUQFlowrateUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUQFlowrateUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUQFlowrateUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUQFlowrateUnit.CaptionLabel = "FEX_QFlowRate";
            this.dtgLCUQFlowrateUnit.CaptionUnit = null;
            this.dtgLCUQFlowrateUnit.ComboWidth = 206;
            this.dtgLCUQFlowrateUnit.CycleTimeCombo = 0;
            this.dtgLCUQFlowrateUnit.DataSource = null;
            this.dtgLCUQFlowrateUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUQFlowrateUnit.DropDownHeight = 106;
            this.dtgLCUQFlowrateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUQFlowrateUnit.DropDownWidth = 206;
            this.dtgLCUQFlowrateUnit.Editable = true;
            this.dtgLCUQFlowrateUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUQFlowrateUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgLCUQFlowrateUnit.FormatInfo = null;
            this.dtgLCUQFlowrateUnit.FormattingEnabled = true;
            this.dtgLCUQFlowrateUnit.IntegralHeight = true;
            this.dtgLCUQFlowrateUnit.ItemHeight = 13;
            this.dtgLCUQFlowrateUnit.LabelTextId = "FEX_QFlowRate";
            this.dtgLCUQFlowrateUnit.LeftCombo = 133;
            this.dtgLCUQFlowrateUnit.LeftLabel = 0;
            this.dtgLCUQFlowrateUnit.LeftUnit = 345;
            this.dtgLCUQFlowrateUnit.Location = new System.Drawing.Point(10, 32);
            this.dtgLCUQFlowrateUnit.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLCUQFlowrateUnit.MaxDropDownItems = 8;
            this.dtgLCUQFlowrateUnit.MaxLength = 0;
            this.dtgLCUQFlowrateUnit.Name = "dtgLCUQFlowrateUnit";
            this.dtgLCUQFlowrateUnit.ObjectNameCombo = "VOLUME_FLOW_UNITS";
            this.dtgLCUQFlowrateUnit.ObjectNameUnit = "Unit";
            this.dtgLCUQFlowrateUnit.RegisterStatusCombo = false;
            this.dtgLCUQFlowrateUnit.RegisterStatusUnit = false;
            this.dtgLCUQFlowrateUnit.SelectedIndex = -1;
            this.dtgLCUQFlowrateUnit.SelectedItem = null;
            this.dtgLCUQFlowrateUnit.SelectedValue = null;
            this.dtgLCUQFlowrateUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.dtgLCUQFlowrateUnit.ShowIcon = true;
            this.dtgLCUQFlowrateUnit.Size = new System.Drawing.Size(340, 21);
            this.dtgLCUQFlowrateUnit.Sorted = false;
            this.dtgLCUQFlowrateUnit.SuppressResize = true;
            this.dtgLCUQFlowrateUnit.TabIndex = 0;
            this.dtgLCUQFlowrateUnit.ToolTipIcon = null;
            this.dtgLCUQFlowrateUnit.ToolTipText = "";
            this.dtgLCUQFlowrateUnit.UnitTextId = "";
            this.dtgLCUQFlowrateUnit.VisibleLabel = true;
            this.dtgLCUQFlowrateUnit.VisibleUnit = false;
            this.dtgLCUQFlowrateUnit.WidthLabel = 103;
            this.dtgLCUQFlowrateUnit.WidthUnit = 30;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(32, 85);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(28, 18);
            this.dtgCtrlItemHandler1.TabIndex = 4;
            this.dtgCtrlItemHandler1.Visible = false;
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
            this.panel1.Controls.Add(this.dtgLCUQFlowrateUnit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 96);
            this.panel1.TabIndex = 7;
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
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // EasySetup_FlowRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_FlowRate";
            this.Size = new System.Drawing.Size(360, 125);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUQFlowrateUnit;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
    }
}
