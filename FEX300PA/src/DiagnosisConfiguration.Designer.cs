namespace FEX300PA
{
    partial class DiagnosisConfiguration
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
            this.grpIndividualMasking = new System.Windows.Forms.GroupBox();
            this.dtgLCUTFEAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLCUEmptyPipeAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLCUMinFlowRate = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLCUMaxFlowRate = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLCUFlowRateOver = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpGroupMasking = new System.Windows.Forms.GroupBox();
            this.dtgLCUMaintenanceReq = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLCUFuncCheck = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLCUOutOfSpec = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDiagnosisSetting = new System.Windows.Forms.GroupBox();
            this.grpGeneralSetting = new System.Windows.Forms.GroupBox();
            this.dtgChkAlarmBellOn = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.grpIndividualMasking.SuspendLayout();
            this.grpGroupMasking.SuspendLayout();
            this.grpDiagnosisSetting.SuspendLayout();
            this.grpGeneralSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpIndividualMasking
            // 
            this.grpIndividualMasking.Controls.Add(this.dtgLCUTFEAlarm);
            this.grpIndividualMasking.Controls.Add(this.dtgLCUEmptyPipeAlarm);
            this.grpIndividualMasking.Controls.Add(this.dtgLCUMinFlowRate);
            this.grpIndividualMasking.Controls.Add(this.dtgLCUMaxFlowRate);
            this.grpIndividualMasking.Controls.Add(this.dtgLCUFlowRateOver);
            this.grpIndividualMasking.Location = new System.Drawing.Point(293, 19);
            this.grpIndividualMasking.Name = "grpIndividualMasking";
            this.grpIndividualMasking.Size = new System.Drawing.Size(288, 156);
            this.grpIndividualMasking.TabIndex = 1;
            this.grpIndividualMasking.TabStop = false;
            this.grpIndividualMasking.Text = "FEX_INDIVIDUALMASKING";
            // 
            // dtgLCUTFEAlarm
            // 
            this.dtgLCUTFEAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUTFEAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUTFEAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUTFEAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUTFEAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUTFEAlarm.CaptionLabel = "FEX_TFEAlarm";
            this.dtgLCUTFEAlarm.CaptionUnit = null;
            this.dtgLCUTFEAlarm.ComboWidth = 228;
            this.dtgLCUTFEAlarm.CycleTimeCombo = 0;
            this.dtgLCUTFEAlarm.DataSource = null;
            this.dtgLCUTFEAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUTFEAlarm.DropDownHeight = 106;
            this.dtgLCUTFEAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUTFEAlarm.DropDownWidth = 90;
            this.dtgLCUTFEAlarm.Editable = true;
            this.dtgLCUTFEAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUTFEAlarm.FormatInfo = null;
            this.dtgLCUTFEAlarm.FormattingEnabled = true;
            this.dtgLCUTFEAlarm.IntegralHeight = true;
            this.dtgLCUTFEAlarm.ItemHeight = 13;
            this.dtgLCUTFEAlarm.LabelTextId = "FEX_TFEAlarm";
            this.dtgLCUTFEAlarm.LeftCombo = 150;
            this.dtgLCUTFEAlarm.LeftLabel = 0;
            this.dtgLCUTFEAlarm.LeftUnit = 384;
            this.dtgLCUTFEAlarm.Location = new System.Drawing.Point(10, 125);
            this.dtgLCUTFEAlarm.MaxDropDownItems = 8;
            this.dtgLCUTFEAlarm.MaxLength = 0;
            this.dtgLCUTFEAlarm.Name = "dtgLCUTFEAlarm";
            this.dtgLCUTFEAlarm.ObjectNameCombo = "DIAG_MASK_TFE";
            this.dtgLCUTFEAlarm.ObjectNameUnit = "Unit";
            this.dtgLCUTFEAlarm.RegisterStatusCombo = false;
            this.dtgLCUTFEAlarm.RegisterStatusUnit = false;
            this.dtgLCUTFEAlarm.SelectedIndex = -1;
            this.dtgLCUTFEAlarm.SelectedItem = null;
            this.dtgLCUTFEAlarm.SelectedValue = null;
            this.dtgLCUTFEAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotStarted;
            this.dtgLCUTFEAlarm.ShowIcon = true;
            this.dtgLCUTFEAlarm.Size = new System.Drawing.Size(378, 21);
            this.dtgLCUTFEAlarm.Sorted = false;
            this.dtgLCUTFEAlarm.SuppressResize = true;
            this.dtgLCUTFEAlarm.TabIndex = 7;
            this.dtgLCUTFEAlarm.Tag = "1";
            this.dtgLCUTFEAlarm.ToolTipIcon = null;
            this.dtgLCUTFEAlarm.ToolTipText = "";
            this.dtgLCUTFEAlarm.UnitTextId = "";
            this.dtgLCUTFEAlarm.VisibleLabel = true;
            this.dtgLCUTFEAlarm.VisibleUnit = false;
            this.dtgLCUTFEAlarm.WidthLabel = 120;
            this.dtgLCUTFEAlarm.WidthUnit = 33;
            // 
            // dtgLCUEmptyPipeAlarm
            // 
            this.dtgLCUEmptyPipeAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUEmptyPipeAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUEmptyPipeAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUEmptyPipeAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUEmptyPipeAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUEmptyPipeAlarm.CaptionLabel = "FEX_EmptyPipeAlarm";
            this.dtgLCUEmptyPipeAlarm.CaptionUnit = null;
            this.dtgLCUEmptyPipeAlarm.ComboWidth = 228;
            this.dtgLCUEmptyPipeAlarm.CycleTimeCombo = 0;
            this.dtgLCUEmptyPipeAlarm.DataSource = null;
            this.dtgLCUEmptyPipeAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUEmptyPipeAlarm.DropDownHeight = 106;
            this.dtgLCUEmptyPipeAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUEmptyPipeAlarm.DropDownWidth = 90;
            this.dtgLCUEmptyPipeAlarm.Editable = true;
            this.dtgLCUEmptyPipeAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUEmptyPipeAlarm.FormatInfo = null;
            this.dtgLCUEmptyPipeAlarm.FormattingEnabled = true;
            this.dtgLCUEmptyPipeAlarm.IntegralHeight = true;
            this.dtgLCUEmptyPipeAlarm.ItemHeight = 13;
            this.dtgLCUEmptyPipeAlarm.LabelTextId = "FEX_EmptyPipeAlarm";
            this.dtgLCUEmptyPipeAlarm.LeftCombo = 150;
            this.dtgLCUEmptyPipeAlarm.LeftLabel = 0;
            this.dtgLCUEmptyPipeAlarm.LeftUnit = 384;
            this.dtgLCUEmptyPipeAlarm.Location = new System.Drawing.Point(10, 98);
            this.dtgLCUEmptyPipeAlarm.MaxDropDownItems = 8;
            this.dtgLCUEmptyPipeAlarm.MaxLength = 0;
            this.dtgLCUEmptyPipeAlarm.Name = "dtgLCUEmptyPipeAlarm";
            this.dtgLCUEmptyPipeAlarm.ObjectNameCombo = "DIAG_MASK_EMPTY_PIPE";
            this.dtgLCUEmptyPipeAlarm.ObjectNameUnit = "Unit";
            this.dtgLCUEmptyPipeAlarm.RegisterStatusCombo = false;
            this.dtgLCUEmptyPipeAlarm.RegisterStatusUnit = false;
            this.dtgLCUEmptyPipeAlarm.SelectedIndex = -1;
            this.dtgLCUEmptyPipeAlarm.SelectedItem = null;
            this.dtgLCUEmptyPipeAlarm.SelectedValue = null;
            this.dtgLCUEmptyPipeAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotStarted;
            this.dtgLCUEmptyPipeAlarm.ShowIcon = true;
            this.dtgLCUEmptyPipeAlarm.Size = new System.Drawing.Size(378, 21);
            this.dtgLCUEmptyPipeAlarm.Sorted = false;
            this.dtgLCUEmptyPipeAlarm.SuppressResize = true;
            this.dtgLCUEmptyPipeAlarm.TabIndex = 6;
            this.dtgLCUEmptyPipeAlarm.Tag = "1";
            this.dtgLCUEmptyPipeAlarm.ToolTipIcon = null;
            this.dtgLCUEmptyPipeAlarm.ToolTipText = "";
            this.dtgLCUEmptyPipeAlarm.UnitTextId = "";
            this.dtgLCUEmptyPipeAlarm.VisibleLabel = true;
            this.dtgLCUEmptyPipeAlarm.VisibleUnit = false;
            this.dtgLCUEmptyPipeAlarm.WidthLabel = 120;
            this.dtgLCUEmptyPipeAlarm.WidthUnit = 33;
            // 
            // dtgLCUMinFlowRate
            // 
            this.dtgLCUMinFlowRate.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUMinFlowRate.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUMinFlowRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUMinFlowRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUMinFlowRate.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUMinFlowRate.CaptionLabel = "FEX_MinFlowRate";
            this.dtgLCUMinFlowRate.CaptionUnit = null;
            this.dtgLCUMinFlowRate.ComboWidth = 228;
            this.dtgLCUMinFlowRate.CycleTimeCombo = 0;
            this.dtgLCUMinFlowRate.DataSource = null;
            this.dtgLCUMinFlowRate.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUMinFlowRate.DropDownHeight = 106;
            this.dtgLCUMinFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUMinFlowRate.DropDownWidth = 90;
            this.dtgLCUMinFlowRate.Editable = true;
            this.dtgLCUMinFlowRate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUMinFlowRate.FormatInfo = null;
            this.dtgLCUMinFlowRate.FormattingEnabled = true;
            this.dtgLCUMinFlowRate.IntegralHeight = true;
            this.dtgLCUMinFlowRate.ItemHeight = 13;
            this.dtgLCUMinFlowRate.LabelTextId = "FEX_MinFlowRate";
            this.dtgLCUMinFlowRate.LeftCombo = 150;
            this.dtgLCUMinFlowRate.LeftLabel = 0;
            this.dtgLCUMinFlowRate.LeftUnit = 384;
            this.dtgLCUMinFlowRate.Location = new System.Drawing.Point(10, 17);
            this.dtgLCUMinFlowRate.MaxDropDownItems = 8;
            this.dtgLCUMinFlowRate.MaxLength = 0;
            this.dtgLCUMinFlowRate.Name = "dtgLCUMinFlowRate";
            this.dtgLCUMinFlowRate.ObjectNameCombo = "DIAG_MASK_MIN_ALARM";
            this.dtgLCUMinFlowRate.ObjectNameUnit = "Unit";
            this.dtgLCUMinFlowRate.RegisterStatusCombo = false;
            this.dtgLCUMinFlowRate.RegisterStatusUnit = false;
            this.dtgLCUMinFlowRate.SelectedIndex = -1;
            this.dtgLCUMinFlowRate.SelectedItem = null;
            this.dtgLCUMinFlowRate.SelectedValue = null;
            this.dtgLCUMinFlowRate.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotStarted;
            this.dtgLCUMinFlowRate.ShowIcon = true;
            this.dtgLCUMinFlowRate.Size = new System.Drawing.Size(378, 21);
            this.dtgLCUMinFlowRate.Sorted = false;
            this.dtgLCUMinFlowRate.SuppressResize = true;
            this.dtgLCUMinFlowRate.TabIndex = 3;
            this.dtgLCUMinFlowRate.Tag = "1";
            this.dtgLCUMinFlowRate.ToolTipIcon = null;
            this.dtgLCUMinFlowRate.ToolTipText = "";
            this.dtgLCUMinFlowRate.UnitTextId = "";
            this.dtgLCUMinFlowRate.VisibleLabel = true;
            this.dtgLCUMinFlowRate.VisibleUnit = false;
            this.dtgLCUMinFlowRate.WidthLabel = 120;
            this.dtgLCUMinFlowRate.WidthUnit = 33;
            // 
            // dtgLCUMaxFlowRate
            // 
            this.dtgLCUMaxFlowRate.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUMaxFlowRate.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUMaxFlowRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUMaxFlowRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUMaxFlowRate.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUMaxFlowRate.CaptionLabel = "FEX_MaxFlowRate";
            this.dtgLCUMaxFlowRate.CaptionUnit = null;
            this.dtgLCUMaxFlowRate.ComboWidth = 228;
            this.dtgLCUMaxFlowRate.CycleTimeCombo = 0;
            this.dtgLCUMaxFlowRate.DataSource = null;
            this.dtgLCUMaxFlowRate.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUMaxFlowRate.DropDownHeight = 106;
            this.dtgLCUMaxFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUMaxFlowRate.DropDownWidth = 90;
            this.dtgLCUMaxFlowRate.Editable = true;
            this.dtgLCUMaxFlowRate.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUMaxFlowRate.FormatInfo = null;
            this.dtgLCUMaxFlowRate.FormattingEnabled = true;
            this.dtgLCUMaxFlowRate.IntegralHeight = true;
            this.dtgLCUMaxFlowRate.ItemHeight = 13;
            this.dtgLCUMaxFlowRate.LabelTextId = "FEX_MaxFlowRate";
            this.dtgLCUMaxFlowRate.LeftCombo = 150;
            this.dtgLCUMaxFlowRate.LeftLabel = 0;
            this.dtgLCUMaxFlowRate.LeftUnit = 384;
            this.dtgLCUMaxFlowRate.Location = new System.Drawing.Point(10, 44);
            this.dtgLCUMaxFlowRate.MaxDropDownItems = 8;
            this.dtgLCUMaxFlowRate.MaxLength = 0;
            this.dtgLCUMaxFlowRate.Name = "dtgLCUMaxFlowRate";
            this.dtgLCUMaxFlowRate.ObjectNameCombo = "DIAG_MASK_MAX_ALARM";
            this.dtgLCUMaxFlowRate.ObjectNameUnit = "Unit";
            this.dtgLCUMaxFlowRate.RegisterStatusCombo = false;
            this.dtgLCUMaxFlowRate.RegisterStatusUnit = false;
            this.dtgLCUMaxFlowRate.SelectedIndex = -1;
            this.dtgLCUMaxFlowRate.SelectedItem = null;
            this.dtgLCUMaxFlowRate.SelectedValue = null;
            this.dtgLCUMaxFlowRate.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotStarted;
            this.dtgLCUMaxFlowRate.ShowIcon = true;
            this.dtgLCUMaxFlowRate.Size = new System.Drawing.Size(378, 21);
            this.dtgLCUMaxFlowRate.Sorted = false;
            this.dtgLCUMaxFlowRate.SuppressResize = true;
            this.dtgLCUMaxFlowRate.TabIndex = 4;
            this.dtgLCUMaxFlowRate.Tag = "1";
            this.dtgLCUMaxFlowRate.ToolTipIcon = null;
            this.dtgLCUMaxFlowRate.ToolTipText = "";
            this.dtgLCUMaxFlowRate.UnitTextId = "";
            this.dtgLCUMaxFlowRate.VisibleLabel = true;

            this.dtgLCUMaxFlowRate.VisibleUnit = false;
            this.dtgLCUMaxFlowRate.WidthLabel = 120;
            this.dtgLCUMaxFlowRate.WidthUnit = 33;
            // 
            // dtgLCUFlowRateOver
            // 
            this.dtgLCUFlowRateOver.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUFlowRateOver.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUFlowRateOver.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUFlowRateOver.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUFlowRateOver.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUFlowRateOver.CaptionLabel = "FEX_FlowRateOver";
            this.dtgLCUFlowRateOver.CaptionUnit = null;
            this.dtgLCUFlowRateOver.ComboWidth = 228;
            this.dtgLCUFlowRateOver.CycleTimeCombo = 0;
            this.dtgLCUFlowRateOver.DataSource = null;
            this.dtgLCUFlowRateOver.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUFlowRateOver.DropDownHeight = 106;
            this.dtgLCUFlowRateOver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUFlowRateOver.DropDownWidth = 90;
            this.dtgLCUFlowRateOver.Editable = true;
            this.dtgLCUFlowRateOver.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUFlowRateOver.FormatInfo = null;
            this.dtgLCUFlowRateOver.FormattingEnabled = true;
            this.dtgLCUFlowRateOver.IntegralHeight = true;
            this.dtgLCUFlowRateOver.ItemHeight = 13;
            this.dtgLCUFlowRateOver.LabelTextId = "FEX_FlowRateOver";
            this.dtgLCUFlowRateOver.LeftCombo = 150;
            this.dtgLCUFlowRateOver.LeftLabel = 0;
            this.dtgLCUFlowRateOver.LeftUnit = 384;
            this.dtgLCUFlowRateOver.Location = new System.Drawing.Point(10, 71);
            this.dtgLCUFlowRateOver.MaxDropDownItems = 8;
            this.dtgLCUFlowRateOver.MaxLength = 0;
            this.dtgLCUFlowRateOver.Name = "dtgLCUFlowRateOver";
            this.dtgLCUFlowRateOver.ObjectNameCombo = "DIAG_MASK_OVERFLOW_103";
            this.dtgLCUFlowRateOver.ObjectNameUnit = "Unit";
            this.dtgLCUFlowRateOver.RegisterStatusCombo = false;
            this.dtgLCUFlowRateOver.RegisterStatusUnit = false;
            this.dtgLCUFlowRateOver.SelectedIndex = -1;
            this.dtgLCUFlowRateOver.SelectedItem = null;
            this.dtgLCUFlowRateOver.SelectedValue = null;
            this.dtgLCUFlowRateOver.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotStarted;
            this.dtgLCUFlowRateOver.ShowIcon = true;
            this.dtgLCUFlowRateOver.Size = new System.Drawing.Size(378, 21);
            this.dtgLCUFlowRateOver.Sorted = false;
            this.dtgLCUFlowRateOver.SuppressResize = true;
            this.dtgLCUFlowRateOver.TabIndex = 5;
            this.dtgLCUFlowRateOver.Tag = "1";
            this.dtgLCUFlowRateOver.ToolTipIcon = null;
            this.dtgLCUFlowRateOver.ToolTipText = "";
            this.dtgLCUFlowRateOver.UnitTextId = "";
            this.dtgLCUFlowRateOver.VisibleLabel = true;
            this.dtgLCUFlowRateOver.VisibleUnit = false;
            this.dtgLCUFlowRateOver.WidthLabel = 120;
            this.dtgLCUFlowRateOver.WidthUnit = 33;
            // 
            // grpGroupMasking
            // 
            this.grpGroupMasking.Controls.Add(this.dtgLCUMaintenanceReq);
            this.grpGroupMasking.Controls.Add(this.dtgLCUFuncCheck);
            this.grpGroupMasking.Controls.Add(this.dtgLCUOutOfSpec);
            this.grpGroupMasking.Location = new System.Drawing.Point(11, 19);
            this.grpGroupMasking.Name = "grpGroupMasking";
            this.grpGroupMasking.Size = new System.Drawing.Size(272, 108);
            this.grpGroupMasking.TabIndex = 0;
            this.grpGroupMasking.TabStop = false;
            this.grpGroupMasking.Text = "FEX_GroupMasking";
            // 
            // dtgLCUMaintenanceReq
            // 
            this.dtgLCUMaintenanceReq.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUMaintenanceReq.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUMaintenanceReq.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUMaintenanceReq.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUMaintenanceReq.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUMaintenanceReq.CaptionLabel = "FEX_MaintenanceReq";
            this.dtgLCUMaintenanceReq.CaptionUnit = null;
            this.dtgLCUMaintenanceReq.ComboWidth = 228;
            this.dtgLCUMaintenanceReq.CycleTimeCombo = 0;
            this.dtgLCUMaintenanceReq.DataSource = null;
            this.dtgLCUMaintenanceReq.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUMaintenanceReq.DropDownHeight = 106;
            this.dtgLCUMaintenanceReq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUMaintenanceReq.DropDownWidth = 90;
            this.dtgLCUMaintenanceReq.Editable = true;
            this.dtgLCUMaintenanceReq.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUMaintenanceReq.FormatInfo = null;
            this.dtgLCUMaintenanceReq.FormattingEnabled = true;
            this.dtgLCUMaintenanceReq.IntegralHeight = true;
            this.dtgLCUMaintenanceReq.ItemHeight = 13;
            this.dtgLCUMaintenanceReq.LabelTextId = "FEX_MaintenanceReq";
            this.dtgLCUMaintenanceReq.LeftCombo = 150;
            this.dtgLCUMaintenanceReq.LeftLabel = 0;
            this.dtgLCUMaintenanceReq.LeftUnit = 384;
            this.dtgLCUMaintenanceReq.Location = new System.Drawing.Point(10, 17);
            this.dtgLCUMaintenanceReq.MaxDropDownItems = 8;
            this.dtgLCUMaintenanceReq.MaxLength = 0;
            this.dtgLCUMaintenanceReq.Name = "dtgLCUMaintenanceReq";
            this.dtgLCUMaintenanceReq.ObjectNameCombo = "DIAG_MASK_MAINTENANCE";
            this.dtgLCUMaintenanceReq.ObjectNameUnit = "Unit";
            this.dtgLCUMaintenanceReq.RegisterStatusCombo = false;
            this.dtgLCUMaintenanceReq.RegisterStatusUnit = false;
            this.dtgLCUMaintenanceReq.SelectedIndex = -1;
            this.dtgLCUMaintenanceReq.SelectedItem = null;
            this.dtgLCUMaintenanceReq.SelectedValue = null;
            this.dtgLCUMaintenanceReq.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotStarted;
            this.dtgLCUMaintenanceReq.ShowIcon = true;
            this.dtgLCUMaintenanceReq.Size = new System.Drawing.Size(378, 21);
            this.dtgLCUMaintenanceReq.Sorted = false;
            this.dtgLCUMaintenanceReq.SuppressResize = true;
            this.dtgLCUMaintenanceReq.TabIndex = 0;
            this.dtgLCUMaintenanceReq.Tag = "1";
            this.dtgLCUMaintenanceReq.ToolTipIcon = null;
            this.dtgLCUMaintenanceReq.ToolTipText = "";
            this.dtgLCUMaintenanceReq.UnitTextId = "";
            this.dtgLCUMaintenanceReq.VisibleLabel = true;
            this.dtgLCUMaintenanceReq.VisibleUnit = false;
            this.dtgLCUMaintenanceReq.WidthLabel = 120;
            this.dtgLCUMaintenanceReq.WidthUnit = 33;
            // 
            // dtgLCUFuncCheck
            // 
            this.dtgLCUFuncCheck.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUFuncCheck.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUFuncCheck.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUFuncCheck.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUFuncCheck.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUFuncCheck.CaptionLabel = "FEX_FunctionCheck";
            this.dtgLCUFuncCheck.CaptionUnit = null;
            this.dtgLCUFuncCheck.ComboWidth = 228;
            this.dtgLCUFuncCheck.CycleTimeCombo = 0;
            this.dtgLCUFuncCheck.DataSource = null;
            this.dtgLCUFuncCheck.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUFuncCheck.DropDownHeight = 106;
            this.dtgLCUFuncCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUFuncCheck.DropDownWidth = 90;
            this.dtgLCUFuncCheck.Editable = true;
            this.dtgLCUFuncCheck.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUFuncCheck.FormatInfo = null;
            this.dtgLCUFuncCheck.FormattingEnabled = true;
            this.dtgLCUFuncCheck.IntegralHeight = true;
            this.dtgLCUFuncCheck.ItemHeight = 13;
            this.dtgLCUFuncCheck.LabelTextId = "FEX_FuncChk";
            this.dtgLCUFuncCheck.LeftCombo = 150;
            this.dtgLCUFuncCheck.LeftLabel = 0;
            this.dtgLCUFuncCheck.LeftUnit = 384;
            this.dtgLCUFuncCheck.Location = new System.Drawing.Point(10, 45);
            this.dtgLCUFuncCheck.MaxDropDownItems = 8;
            this.dtgLCUFuncCheck.MaxLength = 0;
            this.dtgLCUFuncCheck.Name = "dtgLCUFuncCheck";
            this.dtgLCUFuncCheck.ObjectNameCombo = "DIAG_MASK_CHECK_FUNCTION";
            this.dtgLCUFuncCheck.ObjectNameUnit = "Unit";
            this.dtgLCUFuncCheck.RegisterStatusCombo = false;
            this.dtgLCUFuncCheck.RegisterStatusUnit = false;
            this.dtgLCUFuncCheck.SelectedIndex = -1;
            this.dtgLCUFuncCheck.SelectedItem = null;
            this.dtgLCUFuncCheck.SelectedValue = null;
            this.dtgLCUFuncCheck.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotStarted;
            this.dtgLCUFuncCheck.ShowIcon = true;
            this.dtgLCUFuncCheck.Size = new System.Drawing.Size(378, 21);
            this.dtgLCUFuncCheck.Sorted = false;
            this.dtgLCUFuncCheck.SuppressResize = true;
            this.dtgLCUFuncCheck.TabIndex = 1;
            this.dtgLCUFuncCheck.Tag = "1";
            this.dtgLCUFuncCheck.ToolTipIcon = null;
            this.dtgLCUFuncCheck.ToolTipText = "";
            this.dtgLCUFuncCheck.UnitTextId = "";
            this.dtgLCUFuncCheck.VisibleLabel = true;
            this.dtgLCUFuncCheck.VisibleUnit = false;
            this.dtgLCUFuncCheck.WidthLabel = 120;
            this.dtgLCUFuncCheck.WidthUnit = 33;
            // 
            // dtgLCUOutOfSpec
            // 
            this.dtgLCUOutOfSpec.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUOutOfSpec.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLCUOutOfSpec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLCUOutOfSpec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLCUOutOfSpec.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLCUOutOfSpec.CaptionLabel = "FEX_OutOfSpec";
            this.dtgLCUOutOfSpec.CaptionUnit = null;
            this.dtgLCUOutOfSpec.ComboWidth = 228;
            this.dtgLCUOutOfSpec.CycleTimeCombo = 0;
            this.dtgLCUOutOfSpec.DataSource = null;
            this.dtgLCUOutOfSpec.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLCUOutOfSpec.DropDownHeight = 106;
            this.dtgLCUOutOfSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLCUOutOfSpec.DropDownWidth = 90;
            this.dtgLCUOutOfSpec.Editable = true;
            this.dtgLCUOutOfSpec.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLCUOutOfSpec.FormatInfo = null;
            this.dtgLCUOutOfSpec.FormattingEnabled = true;
            this.dtgLCUOutOfSpec.IntegralHeight = true;
            this.dtgLCUOutOfSpec.ItemHeight = 13;
            this.dtgLCUOutOfSpec.LabelTextId = "FEX_OutOfSpec";
            this.dtgLCUOutOfSpec.LeftCombo = 150;
            this.dtgLCUOutOfSpec.LeftLabel = 0;
            this.dtgLCUOutOfSpec.LeftUnit = 384;
            this.dtgLCUOutOfSpec.Location = new System.Drawing.Point(10, 73);
            this.dtgLCUOutOfSpec.MaxDropDownItems = 8;
            this.dtgLCUOutOfSpec.MaxLength = 0;
            this.dtgLCUOutOfSpec.Name = "dtgLCUOutOfSpec";
            this.dtgLCUOutOfSpec.ObjectNameCombo = "DIAG_MASK_OFF_SPECIFICATION";
            this.dtgLCUOutOfSpec.ObjectNameUnit = "Unit";
            this.dtgLCUOutOfSpec.RegisterStatusCombo = false;
            this.dtgLCUOutOfSpec.RegisterStatusUnit = false;
            this.dtgLCUOutOfSpec.SelectedIndex = -1;
            this.dtgLCUOutOfSpec.SelectedItem = null;
            this.dtgLCUOutOfSpec.SelectedValue = null;
            this.dtgLCUOutOfSpec.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotStarted;
            this.dtgLCUOutOfSpec.ShowIcon = true;
            this.dtgLCUOutOfSpec.Size = new System.Drawing.Size(378, 21);
            this.dtgLCUOutOfSpec.Sorted = false;
            this.dtgLCUOutOfSpec.SuppressResize = true;
            this.dtgLCUOutOfSpec.TabIndex = 2;
            this.dtgLCUOutOfSpec.Tag = "1";
            this.dtgLCUOutOfSpec.ToolTipIcon = null;
            this.dtgLCUOutOfSpec.ToolTipText = "";
            this.dtgLCUOutOfSpec.UnitTextId = "";
            this.dtgLCUOutOfSpec.VisibleLabel = true;
            this.dtgLCUOutOfSpec.VisibleUnit = false;
            this.dtgLCUOutOfSpec.WidthLabel = 120;
            this.dtgLCUOutOfSpec.WidthUnit = 33;
            // 
            // grpDiagnosisSetting
            // 
            this.grpDiagnosisSetting.Controls.Add(this.grpGroupMasking);
            this.grpDiagnosisSetting.Controls.Add(this.grpIndividualMasking);
            this.grpDiagnosisSetting.Location = new System.Drawing.Point(13, 14);
            this.grpDiagnosisSetting.Name = "grpDiagnosisSetting";
            this.grpDiagnosisSetting.Size = new System.Drawing.Size(593, 187);
            this.grpDiagnosisSetting.TabIndex = 0;
            this.grpDiagnosisSetting.TabStop = false;
            this.grpDiagnosisSetting.Text = "DTM_DIAG_SETTINGS";
            // 
            // grpGeneralSetting
            // 
            this.grpGeneralSetting.Controls.Add(this.dtgChkAlarmBellOn);
            this.grpGeneralSetting.Location = new System.Drawing.Point(13, 209);
            this.grpGeneralSetting.Name = "grpGeneralSetting";
            this.grpGeneralSetting.Size = new System.Drawing.Size(593, 58);
            this.grpGeneralSetting.TabIndex = 1;
            this.grpGeneralSetting.TabStop = false;
            this.grpGeneralSetting.Text = "DTM_DIAG_GEN_SETTINGS";
            // 
            // dtgChkAlarmBellOn
            // 
            this.dtgChkAlarmBellOn.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgChkAlarmBellOn.CaptionTextID = "FEX_AlarmBellOn";
            this.dtgChkAlarmBellOn.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgChkAlarmBellOn.CheckBoxText = "DTM_DIAG_ALRM_BELLON";
            this.dtgChkAlarmBellOn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgChkAlarmBellOn.CycleTimeCheck = 0;
            this.dtgChkAlarmBellOn.Image = null;
            this.dtgChkAlarmBellOn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgChkAlarmBellOn.ImageList = null;
            this.dtgChkAlarmBellOn.Location = new System.Drawing.Point(11, 23);
            this.dtgChkAlarmBellOn.Name = "dtgChkAlarmBellOn";
            this.dtgChkAlarmBellOn.ObjectNameCheck = "ALARM_BELL_ENABLE";
            this.dtgChkAlarmBellOn.RegisterStatus = false;
            this.dtgChkAlarmBellOn.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NotStarted;
            this.dtgChkAlarmBellOn.ShowIcon = true;
            this.dtgChkAlarmBellOn.Size = new System.Drawing.Size(145, 17);
            this.dtgChkAlarmBellOn.TabIndex = 8;
            this.dtgChkAlarmBellOn.Tag = "1";
            this.dtgChkAlarmBellOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgChkAlarmBellOn.ToolTipIcon = null;
            this.dtgChkAlarmBellOn.ToolTipText = "";
            // 
            // DiagnosisConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisSetting);
            this.Controls.Add(this.grpGeneralSetting);
            this.Name = "DiagnosisConfiguration";
            this.Size = new System.Drawing.Size(620, 283);
            this.grpIndividualMasking.ResumeLayout(false);
            this.grpGroupMasking.ResumeLayout(false);
            this.grpDiagnosisSetting.ResumeLayout(false);
            this.grpGeneralSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpIndividualMasking;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUFlowRateOver;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUMaxFlowRate;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUMinFlowRate;
        private System.Windows.Forms.GroupBox grpGroupMasking;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUOutOfSpec;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUFuncCheck;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUMaintenanceReq;
        private System.Windows.Forms.GroupBox grpDiagnosisSetting;
        private System.Windows.Forms.GroupBox grpGeneralSetting;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUTFEAlarm;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLCUEmptyPipeAlarm;
        private DRAVEVIO.DTM500.Library.DTGCheckBox dtgChkAlarmBellOn;

    }
}
