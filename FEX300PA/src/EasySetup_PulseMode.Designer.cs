using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    partial class EasySetup_PulseMode
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.Panel panel1;
        private DTGLblCmbUnit dtgLCUPulseMode;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;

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
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            panel1 = new System.Windows.Forms.Panel();
            dtgLCUPulseMode = new DTGLblCmbUnit();
            lblWindowName = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.Location = new System.Drawing.Point(119, 59);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new System.Drawing.Size(34, 12);
            dtgCtrlItemHandler1.TabIndex = 1;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(dtgCtrlItemHandler1);
            panel1.Controls.Add(dtgLCUPulseMode);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 29);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(360, 96);
            panel1.TabIndex = 7;
            // 
            // dtgLCUPulseMode
            // 
            dtgLCUPulseMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLCUPulseMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLCUPulseMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            dtgLCUPulseMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            dtgLCUPulseMode.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLCUPulseMode.CaptionLabel = "FEX_PulseMode";
            dtgLCUPulseMode.CaptionUnit = null;
            dtgLCUPulseMode.ComboWidth = 206;
            dtgLCUPulseMode.CycleTimeCombo = 0;
            dtgLCUPulseMode.DataSource = null;
            dtgLCUPulseMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            dtgLCUPulseMode.DropDownHeight = 106;
            dtgLCUPulseMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dtgLCUPulseMode.DropDownWidth = 206;
            dtgLCUPulseMode.Editable = true;
            dtgLCUPulseMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            dtgLCUPulseMode.FormatInfo = null;
            dtgLCUPulseMode.FormattingEnabled = true;
            dtgLCUPulseMode.IntegralHeight = true;
            dtgLCUPulseMode.ItemHeight = 13;
            dtgLCUPulseMode.LabelTextId = "FEX_PulseMode";
            dtgLCUPulseMode.LeftCombo = 133;
            dtgLCUPulseMode.LeftLabel = 0;
            dtgLCUPulseMode.LeftUnit = 345;
            dtgLCUPulseMode.Location = new System.Drawing.Point(10, 32);
            dtgLCUPulseMode.MaxDropDownItems = 8;
            dtgLCUPulseMode.MaxLength = 0;
            dtgLCUPulseMode.Name = "dtgLCUPulseMode";
            dtgLCUPulseMode.ObjectNameCombo = "PULSE_MODE";
            dtgLCUPulseMode.ObjectNameUnit = "";
            dtgLCUPulseMode.RegisterStatusCombo = false;
            dtgLCUPulseMode.RegisterStatusUnit = false;
            dtgLCUPulseMode.SelectedIndex = -1;
            dtgLCUPulseMode.SelectedItem = null;
            dtgLCUPulseMode.SelectedValue = null;
            dtgLCUPulseMode.SetIcon = ComboParameterIcon.ReadWrite;
            dtgLCUPulseMode.ShowIcon = true;
            dtgLCUPulseMode.Size = new System.Drawing.Size(340, 21);
            dtgLCUPulseMode.Sorted = false;
            dtgLCUPulseMode.SuppressResize = true;
            dtgLCUPulseMode.TabIndex = 0;
            dtgLCUPulseMode.ToolTipIcon = null;
            dtgLCUPulseMode.ToolTipText = "";
            dtgLCUPulseMode.UnitTextId = "";
            dtgLCUPulseMode.VisibleLabel = true;
            dtgLCUPulseMode.VisibleUnit = false;
            dtgLCUPulseMode.WidthLabel = 103;
            dtgLCUPulseMode.WidthUnit = 30;
            // 
            // lblWindowName
            // 
            lblWindowName.AutoSize = true;
            lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblWindowName.Location = new System.Drawing.Point(10, 3);
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Size = new System.Drawing.Size(0, 13);
            lblWindowName.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(360, 125);
            tableLayoutPanel1.TabIndex = 14;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(lblWindowName);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(360, 25);
            panel2.TabIndex = 1;
            // 
            // EasySetup_PulseMode
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(tableLayoutPanel1);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "EasySetup_PulseMode";
            Size = new System.Drawing.Size(360, 125);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
    }
}
