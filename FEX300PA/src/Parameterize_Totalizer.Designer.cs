namespace FEX300PA
{
    partial class Parameterize_Totalizer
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
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.grpBatching = new System.Windows.Forms.GroupBox();
            this.btnStartStopBatching = new System.Windows.Forms.Button();
            this.btn2Reset = new System.Windows.Forms.Button();
            this.btn1Preset = new System.Windows.Forms.Button();
            this.lblTotalBatchCounter = new System.Windows.Forms.Label();
            this.lblPresetBatchTotalizer = new System.Windows.Forms.Label();
            this.lblBatchTotalizer = new System.Windows.Forms.Label();
            this.dtgTxtPreSet3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTxtPreSet2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTxtPreSet1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTxtSet3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTxtSet2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgTxtSet1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btn3Set = new System.Windows.Forms.Button();
            this.btn2Set = new System.Windows.Forms.Button();
            this.btn1Set = new System.Windows.Forms.Button();
            this.lblTotAll = new System.Windows.Forms.Label();
            this.lblTotNet = new System.Windows.Forms.Label();
            this.lblTotRev = new System.Windows.Forms.Label();
            this.lblTotFwd = new System.Windows.Forms.Label();
            this.btnTotalizerFReset = new System.Windows.Forms.Button();
            this.btnTotalizerRReset = new System.Windows.Forms.Button();
            this.btnTotalizerNReset = new System.Windows.Forms.Button();
            this.btnAllTotalizerReset = new System.Windows.Forms.Button();
            this.grpTotalizer.SuspendLayout();
            this.grpBatching.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTotalizer
            // 
            this.grpTotalizer.Controls.Add(this.grpBatching);
            this.grpTotalizer.Controls.Add(this.dtgTxtSet3);
            this.grpTotalizer.Controls.Add(this.dtgTxtSet2);
            this.grpTotalizer.Controls.Add(this.dtgTxtSet1);
            this.grpTotalizer.Controls.Add(this.btn3Set);
            this.grpTotalizer.Controls.Add(this.btn2Set);
            this.grpTotalizer.Controls.Add(this.btn1Set);
            this.grpTotalizer.Controls.Add(this.lblTotAll);
            this.grpTotalizer.Controls.Add(this.lblTotNet);
            this.grpTotalizer.Controls.Add(this.lblTotRev);
            this.grpTotalizer.Controls.Add(this.lblTotFwd);
            this.grpTotalizer.Controls.Add(this.btnTotalizerFReset);
            this.grpTotalizer.Controls.Add(this.btnTotalizerRReset);
            this.grpTotalizer.Controls.Add(this.btnTotalizerNReset);
            this.grpTotalizer.Controls.Add(this.btnAllTotalizerReset);
            this.grpTotalizer.Location = new System.Drawing.Point(13, 14);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new System.Drawing.Size(607, 281);
            this.grpTotalizer.TabIndex = 0;
            this.grpTotalizer.TabStop = false;
            this.grpTotalizer.Text = "PARAM_TOTALIZER";
            // 
            // grpBatching
            // 
            this.grpBatching.Controls.Add(this.btnStartStopBatching);
            this.grpBatching.Controls.Add(this.btn2Reset);
            this.grpBatching.Controls.Add(this.btn1Preset);
            this.grpBatching.Controls.Add(this.lblTotalBatchCounter);
            this.grpBatching.Controls.Add(this.lblPresetBatchTotalizer);
            this.grpBatching.Controls.Add(this.lblBatchTotalizer);
            this.grpBatching.Controls.Add(this.dtgTxtPreSet3);
            this.grpBatching.Controls.Add(this.dtgTxtPreSet2);
            this.grpBatching.Controls.Add(this.dtgTxtPreSet1);
            this.grpBatching.Location = new System.Drawing.Point(6, 143);
            this.grpBatching.Name = "grpBatching";
            this.grpBatching.Size = new System.Drawing.Size(589, 127);
            this.grpBatching.TabIndex = 10;
            this.grpBatching.TabStop = false;
            this.grpBatching.Text = "FEX_Batching";
            // 
            // btnStartStopBatching
            // 
            this.btnStartStopBatching.Location = new System.Drawing.Point(444, 17);
            this.btnStartStopBatching.Name = "btnStartStopBatching";
            this.btnStartStopBatching.Size = new System.Drawing.Size(128, 23);
            this.btnStartStopBatching.TabIndex = 13;
            this.btnStartStopBatching.Text = "FEX_StartBatching";
            this.btnStartStopBatching.UseVisualStyleBackColor = true;
            this.btnStartStopBatching.Click += new System.EventHandler(this.btnStartStopBatching_Click);
            // 
            // btn2Reset
            // 
            this.btn2Reset.Location = new System.Drawing.Point(165, 80);
            this.btn2Reset.Name = "btn2Reset";
            this.btn2Reset.Size = new System.Drawing.Size(75, 23);
            this.btn2Reset.TabIndex = 15;
            this.btn2Reset.Text = "FEX_Reset";
            this.btn2Reset.UseVisualStyleBackColor = true;
            this.btn2Reset.Click += new System.EventHandler(this.btn2Reset_Click);
            // 
            // btn1Preset
            // 
            this.btn1Preset.Location = new System.Drawing.Point(165, 20);
            this.btn1Preset.Name = "btn1Preset";
            this.btn1Preset.Size = new System.Drawing.Size(75, 23);
            this.btn1Preset.TabIndex = 11;
            this.btn1Preset.Text = "FEX_Preset";
            this.btn1Preset.UseVisualStyleBackColor = true;
            this.btn1Preset.Click += new System.EventHandler(this.btn1Preset_Click);
            // 
            // lblTotalBatchCounter
            // 
            this.lblTotalBatchCounter.AutoSize = true;
            this.lblTotalBatchCounter.Location = new System.Drawing.Point(8, 87);
            this.lblTotalBatchCounter.Name = "lblTotalBatchCounter";
            this.lblTotalBatchCounter.Size = new System.Drawing.Size(122, 13);
            this.lblTotalBatchCounter.TabIndex = 0;
            this.lblTotalBatchCounter.Text = "FEX_TotalBatchCounter";
            // 
            // lblPresetBatchTotalizer
            // 
            this.lblPresetBatchTotalizer.AutoSize = true;
            this.lblPresetBatchTotalizer.Location = new System.Drawing.Point(8, 27);
            this.lblPresetBatchTotalizer.Name = "lblPresetBatchTotalizer";
            this.lblPresetBatchTotalizer.Size = new System.Drawing.Size(131, 13);
            this.lblPresetBatchTotalizer.TabIndex = 0;
            this.lblPresetBatchTotalizer.Text = "FEX_PresetBatchTotalizer";
            // 
            // lblBatchTotalizer
            // 
            this.lblBatchTotalizer.AutoSize = true;
            this.lblBatchTotalizer.Location = new System.Drawing.Point(8, 56);
            this.lblBatchTotalizer.Name = "lblBatchTotalizer";
            this.lblBatchTotalizer.Size = new System.Drawing.Size(101, 13);
            this.lblBatchTotalizer.TabIndex = 0;
            this.lblBatchTotalizer.Text = "FEX_BatchTotalizer";
            // 
            // dtgTxtPreSet3
            // 
            this.dtgTxtPreSet3.AcceptsReturn = false;
            this.dtgTxtPreSet3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgTxtPreSet3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgTxtPreSet3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgTxtPreSet3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgTxtPreSet3.AutoSize = true;
            this.dtgTxtPreSet3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgTxtPreSet3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgTxtPreSet3.CaptionLabel = "";
            this.dtgTxtPreSet3.CaptionUnit = "";
            this.dtgTxtPreSet3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgTxtPreSet3.CycleTimeText = ((short)(0));
            this.dtgTxtPreSet3.CycleTimeUnit = ((short)(0));
            this.dtgTxtPreSet3.HideSelection = true;
            this.dtgTxtPreSet3.LabelTextId = "";
            this.dtgTxtPreSet3.LeftLabel = 0;
            this.dtgTxtPreSet3.LeftText = 24;
            this.dtgTxtPreSet3.LeftUnit = 698;
            this.dtgTxtPreSet3.Lines = new string[0];
            this.dtgTxtPreSet3.Location = new System.Drawing.Point(265, 80);
            this.dtgTxtPreSet3.MaxLength = 32767;
            this.dtgTxtPreSet3.MaxLimt = "";
            this.dtgTxtPreSet3.MinLimt = "";
            this.dtgTxtPreSet3.Multiline = false;
            this.dtgTxtPreSet3.Name = "dtgTxtPreSet3";
            this.dtgTxtPreSet3.ObjectNameDispVal = "";
            this.dtgTxtPreSet3.ObjectNameText = "TOTALIZER_BATCH_COUNTER_DUMMY";
            this.dtgTxtPreSet3.ObjectNameUnit = "";
            this.dtgTxtPreSet3.PasswordChar = '\0';
            this.dtgTxtPreSet3.ReadOnly = false;
            this.dtgTxtPreSet3.RegisterStatusText = false;
            this.dtgTxtPreSet3.RegisterStatusUnit = false;
            this.dtgTxtPreSet3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgTxtPreSet3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.dtgTxtPreSet3.SetPrecision = 0;
            this.dtgTxtPreSet3.ShowIcon = true;
            this.dtgTxtPreSet3.Size = new System.Drawing.Size(768, 20);
            this.dtgTxtPreSet3.SuppressResize = true;
            this.dtgTxtPreSet3.TabIndex = 16;
            this.dtgTxtPreSet3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgTxtPreSet3.TextWidth = 668;
            this.dtgTxtPreSet3.ToolTipIcon = null;
            this.dtgTxtPreSet3.ToolTipText = "";
            this.dtgTxtPreSet3.UnitTextId = "";
            this.dtgTxtPreSet3.UseSystemPasswordChar = false;
            this.dtgTxtPreSet3.VisibleLabel = false;
            this.dtgTxtPreSet3.VisibleUnit = true;
            this.dtgTxtPreSet3.WidthLabel = 223;
            this.dtgTxtPreSet3.WidthUnit = 70;
            this.dtgTxtPreSet3.WordWrap = true;
            // 
            // dtgTxtPreSet2
            // 
            this.dtgTxtPreSet2.AcceptsReturn = false;
            this.dtgTxtPreSet2.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgTxtPreSet2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgTxtPreSet2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgTxtPreSet2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgTxtPreSet2.AutoSize = true;
            this.dtgTxtPreSet2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgTxtPreSet2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgTxtPreSet2.CaptionLabel = "";
            this.dtgTxtPreSet2.CaptionUnit = "";
            this.dtgTxtPreSet2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgTxtPreSet2.CycleTimeText = ((short)(0));
            this.dtgTxtPreSet2.CycleTimeUnit = ((short)(0));
            this.dtgTxtPreSet2.HideSelection = true;
            this.dtgTxtPreSet2.LabelTextId = "";
            this.dtgTxtPreSet2.LeftLabel = 0;
            this.dtgTxtPreSet2.LeftText = 24;
            this.dtgTxtPreSet2.LeftUnit = 698;
            this.dtgTxtPreSet2.Lines = new string[0];
            this.dtgTxtPreSet2.Location = new System.Drawing.Point(265, 20);
            this.dtgTxtPreSet2.MaxLength = 32767;
            this.dtgTxtPreSet2.MaxLimt = "";
            this.dtgTxtPreSet2.MinLimt = "";
            this.dtgTxtPreSet2.Multiline = false;
            this.dtgTxtPreSet2.Name = "dtgTxtPreSet2";
            this.dtgTxtPreSet2.ObjectNameDispVal = "";
            this.dtgTxtPreSet2.ObjectNameText = "TOTALIZER_BATCH_PRESET";
            this.dtgTxtPreSet2.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            this.dtgTxtPreSet2.PasswordChar = '\0';
            this.dtgTxtPreSet2.ReadOnly = false;
            this.dtgTxtPreSet2.RegisterStatusText = false;
            this.dtgTxtPreSet2.RegisterStatusUnit = false;
            this.dtgTxtPreSet2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgTxtPreSet2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.dtgTxtPreSet2.SetPrecision = 7;
            this.dtgTxtPreSet2.ShowIcon = true;
            this.dtgTxtPreSet2.Size = new System.Drawing.Size(768, 20);
            this.dtgTxtPreSet2.SuppressResize = true;
            this.dtgTxtPreSet2.TabIndex = 12;
            this.dtgTxtPreSet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgTxtPreSet2.TextWidth = 668;
            this.dtgTxtPreSet2.ToolTipIcon = null;
            this.dtgTxtPreSet2.ToolTipText = "";
            this.dtgTxtPreSet2.UnitTextId = "";
            this.dtgTxtPreSet2.UseSystemPasswordChar = false;
            this.dtgTxtPreSet2.VisibleLabel = false;
            this.dtgTxtPreSet2.VisibleUnit = true;
            this.dtgTxtPreSet2.WidthLabel = 223;
            this.dtgTxtPreSet2.WidthUnit = 70;
            this.dtgTxtPreSet2.WordWrap = true;
            // 
            // dtgTxtPreSet1
            // 
            this.dtgTxtPreSet1.AcceptsReturn = false;
            this.dtgTxtPreSet1.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgTxtPreSet1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgTxtPreSet1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgTxtPreSet1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgTxtPreSet1.AutoSize = true;
            this.dtgTxtPreSet1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgTxtPreSet1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgTxtPreSet1.CaptionLabel = "";
            this.dtgTxtPreSet1.CaptionUnit = "";
            this.dtgTxtPreSet1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgTxtPreSet1.CycleTimeText = ((short)(0));
            this.dtgTxtPreSet1.CycleTimeUnit = ((short)(0));
            this.dtgTxtPreSet1.HideSelection = true;
            this.dtgTxtPreSet1.LabelTextId = "";
            this.dtgTxtPreSet1.LeftLabel = 0;
            this.dtgTxtPreSet1.LeftText = 24;
            this.dtgTxtPreSet1.LeftUnit = 698;
            this.dtgTxtPreSet1.Lines = new string[0];
            this.dtgTxtPreSet1.Location = new System.Drawing.Point(265, 49);
            this.dtgTxtPreSet1.MaxLength = 32767;
            this.dtgTxtPreSet1.MaxLimt = "";
            this.dtgTxtPreSet1.MinLimt = "";
            this.dtgTxtPreSet1.Multiline = false;
            this.dtgTxtPreSet1.Name = "dtgTxtPreSet1";
            this.dtgTxtPreSet1.ObjectNameDispVal = "";
            this.dtgTxtPreSet1.ObjectNameText = "TOTALIZER_BATCH_ACTUAL";
            this.dtgTxtPreSet1.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            this.dtgTxtPreSet1.PasswordChar = '\0';
            this.dtgTxtPreSet1.ReadOnly = false;
            this.dtgTxtPreSet1.RegisterStatusText = false;
            this.dtgTxtPreSet1.RegisterStatusUnit = false;
            this.dtgTxtPreSet1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgTxtPreSet1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.dtgTxtPreSet1.SetPrecision = 7;
            this.dtgTxtPreSet1.ShowIcon = true;
            this.dtgTxtPreSet1.Size = new System.Drawing.Size(768, 20);
            this.dtgTxtPreSet1.SuppressResize = true;
            this.dtgTxtPreSet1.TabIndex = 14;
            this.dtgTxtPreSet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgTxtPreSet1.TextWidth = 668;
            this.dtgTxtPreSet1.ToolTipIcon = null;
            this.dtgTxtPreSet1.ToolTipText = "";
            this.dtgTxtPreSet1.UnitTextId = "";
            this.dtgTxtPreSet1.UseSystemPasswordChar = false;
            this.dtgTxtPreSet1.VisibleLabel = false;
            this.dtgTxtPreSet1.VisibleUnit = true;
            this.dtgTxtPreSet1.WidthLabel = 223;
            this.dtgTxtPreSet1.WidthUnit = 70;
            this.dtgTxtPreSet1.WordWrap = true;
            // 
            // dtgTxtSet3
            // 
            this.dtgTxtSet3.AcceptsReturn = false;
            this.dtgTxtSet3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgTxtSet3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgTxtSet3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgTxtSet3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgTxtSet3.AutoSize = true;
            this.dtgTxtSet3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgTxtSet3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgTxtSet3.CaptionLabel = "";
            this.dtgTxtSet3.CaptionUnit = "";
            this.dtgTxtSet3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgTxtSet3.CycleTimeText = ((short)(0));
            this.dtgTxtSet3.CycleTimeUnit = ((short)(0));
            this.dtgTxtSet3.HideSelection = true;
            this.dtgTxtSet3.LabelTextId = "";
            this.dtgTxtSet3.LeftLabel = 0;
            this.dtgTxtSet3.LeftText = 24;
            this.dtgTxtSet3.LeftUnit = 1610;
            this.dtgTxtSet3.Lines = new string[0];
            this.dtgTxtSet3.Location = new System.Drawing.Point(404, 85);
            this.dtgTxtSet3.MaxLength = 32767;
            this.dtgTxtSet3.MaxLimt = "";
            this.dtgTxtSet3.MinLimt = "";
            this.dtgTxtSet3.Multiline = false;
            this.dtgTxtSet3.Name = "dtgTxtSet3";
            this.dtgTxtSet3.ObjectNameDispVal = "";
            this.dtgTxtSet3.ObjectNameText = "NET_TOTALIZER";
            this.dtgTxtSet3.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            this.dtgTxtSet3.PasswordChar = '\0';
            this.dtgTxtSet3.ReadOnly = false;
            this.dtgTxtSet3.RegisterStatusText = false;
            this.dtgTxtSet3.RegisterStatusUnit = false;
            this.dtgTxtSet3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgTxtSet3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.dtgTxtSet3.SetPrecision = 7;
            this.dtgTxtSet3.ShowIcon = true;
            this.dtgTxtSet3.Size = new System.Drawing.Size(1681, 20);
            this.dtgTxtSet3.SuppressResize = true;
            this.dtgTxtSet3.TabIndex = 8;
            this.dtgTxtSet3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgTxtSet3.TextWidth = 1580;
            this.dtgTxtSet3.ToolTipIcon = null;
            this.dtgTxtSet3.ToolTipText = "";
            this.dtgTxtSet3.UnitTextId = "";
            this.dtgTxtSet3.UseSystemPasswordChar = false;
            this.dtgTxtSet3.VisibleLabel = false;
            this.dtgTxtSet3.VisibleUnit = true;
            this.dtgTxtSet3.WidthLabel = 508;
            this.dtgTxtSet3.WidthUnit = 70;
            this.dtgTxtSet3.WordWrap = true;
            // 
            // dtgTxtSet2
            // 
            this.dtgTxtSet2.AcceptsReturn = false;
            this.dtgTxtSet2.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgTxtSet2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgTxtSet2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgTxtSet2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgTxtSet2.AutoSize = true;
            this.dtgTxtSet2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgTxtSet2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgTxtSet2.CaptionLabel = "";
            this.dtgTxtSet2.CaptionUnit = "";
            this.dtgTxtSet2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgTxtSet2.CycleTimeText = ((short)(0));
            this.dtgTxtSet2.CycleTimeUnit = ((short)(0));
            this.dtgTxtSet2.HideSelection = true;
            this.dtgTxtSet2.LabelTextId = "";
            this.dtgTxtSet2.LeftLabel = 0;
            this.dtgTxtSet2.LeftText = 24;
            this.dtgTxtSet2.LeftUnit = 1610;
            this.dtgTxtSet2.Lines = new string[0];
            this.dtgTxtSet2.Location = new System.Drawing.Point(404, 55);
            this.dtgTxtSet2.MaxLength = 32767;
            this.dtgTxtSet2.MaxLimt = "";
            this.dtgTxtSet2.MinLimt = "";
            this.dtgTxtSet2.Multiline = false;
            this.dtgTxtSet2.Name = "dtgTxtSet2";
            this.dtgTxtSet2.ObjectNameDispVal = "";
            this.dtgTxtSet2.ObjectNameText = "REV_TOTALIZER";
            this.dtgTxtSet2.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            this.dtgTxtSet2.PasswordChar = '\0';
            this.dtgTxtSet2.ReadOnly = false;
            this.dtgTxtSet2.RegisterStatusText = false;
            this.dtgTxtSet2.RegisterStatusUnit = false;
            this.dtgTxtSet2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgTxtSet2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.dtgTxtSet2.SetPrecision = 7;
            this.dtgTxtSet2.ShowIcon = true;
            this.dtgTxtSet2.Size = new System.Drawing.Size(1681, 20);
            this.dtgTxtSet2.SuppressResize = true;
            this.dtgTxtSet2.TabIndex = 5;
            this.dtgTxtSet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgTxtSet2.TextWidth = 1580;
            this.dtgTxtSet2.ToolTipIcon = null;
            this.dtgTxtSet2.ToolTipText = "";
            this.dtgTxtSet2.UnitTextId = "";
            this.dtgTxtSet2.UseSystemPasswordChar = false;
            this.dtgTxtSet2.VisibleLabel = false;
            this.dtgTxtSet2.VisibleUnit = true;
            this.dtgTxtSet2.WidthLabel = 508;
            this.dtgTxtSet2.WidthUnit = 70;
            this.dtgTxtSet2.WordWrap = true;
            // 
            // dtgTxtSet1
            // 
            this.dtgTxtSet1.AcceptsReturn = false;
            this.dtgTxtSet1.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgTxtSet1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgTxtSet1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgTxtSet1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgTxtSet1.AutoSize = true;
            this.dtgTxtSet1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgTxtSet1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgTxtSet1.CaptionLabel = "";
            this.dtgTxtSet1.CaptionUnit = "";
            this.dtgTxtSet1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgTxtSet1.CycleTimeText = ((short)(0));
            this.dtgTxtSet1.CycleTimeUnit = ((short)(0));
            this.dtgTxtSet1.HideSelection = true;
            this.dtgTxtSet1.LabelTextId = "";
            this.dtgTxtSet1.LeftLabel = 0;
            this.dtgTxtSet1.LeftText = 24;
            this.dtgTxtSet1.LeftUnit = 1610;
            this.dtgTxtSet1.Lines = new string[0];
            this.dtgTxtSet1.Location = new System.Drawing.Point(404, 24);
            this.dtgTxtSet1.MaxLength = 32767;
            this.dtgTxtSet1.MaxLimt = "";
            this.dtgTxtSet1.MinLimt = "";
            this.dtgTxtSet1.Multiline = false;
            this.dtgTxtSet1.Name = "dtgTxtSet1";
            this.dtgTxtSet1.ObjectNameDispVal = "";
            this.dtgTxtSet1.ObjectNameText = "FWD_TOTALIZER";
            this.dtgTxtSet1.ObjectNameUnit = "TOTALIZER_PULSE_UNIT";
            this.dtgTxtSet1.PasswordChar = '\0';
            this.dtgTxtSet1.ReadOnly = false;
            this.dtgTxtSet1.RegisterStatusText = false;
            this.dtgTxtSet1.RegisterStatusUnit = false;
            this.dtgTxtSet1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgTxtSet1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Ok;
            this.dtgTxtSet1.SetPrecision = 7;
            this.dtgTxtSet1.ShowIcon = true;
            this.dtgTxtSet1.Size = new System.Drawing.Size(1681, 20);
            this.dtgTxtSet1.SuppressResize = true;
            this.dtgTxtSet1.TabIndex = 2;
            this.dtgTxtSet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgTxtSet1.TextWidth = 1580;
            this.dtgTxtSet1.ToolTipIcon = null;
            this.dtgTxtSet1.ToolTipText = "";
            this.dtgTxtSet1.UnitTextId = "";
            this.dtgTxtSet1.UseSystemPasswordChar = false;
            this.dtgTxtSet1.VisibleLabel = false;
            this.dtgTxtSet1.VisibleUnit = true;
            this.dtgTxtSet1.WidthLabel = 508;
            this.dtgTxtSet1.WidthUnit = 70;
            this.dtgTxtSet1.WordWrap = true;
            // 
            // btn3Set
            // 
            this.btn3Set.Location = new System.Drawing.Point(303, 85);
            this.btn3Set.Name = "btn3Set";
            this.btn3Set.Size = new System.Drawing.Size(75, 23);
            this.btn3Set.TabIndex = 7;
            this.btn3Set.Text = "FEX_Set";
            this.btn3Set.UseVisualStyleBackColor = true;
            this.btn3Set.Click += new System.EventHandler(this.btn3Set_Click);
            // 
            // btn2Set
            // 
            this.btn2Set.Location = new System.Drawing.Point(303, 55);
            this.btn2Set.Name = "btn2Set";
            this.btn2Set.Size = new System.Drawing.Size(75, 23);
            this.btn2Set.TabIndex = 4;
            this.btn2Set.Text = "FEX_Set";
            this.btn2Set.UseVisualStyleBackColor = true;
            this.btn2Set.Click += new System.EventHandler(this.btn2Set_Click);
            // 
            // btn1Set
            // 
            this.btn1Set.Location = new System.Drawing.Point(303, 24);
            this.btn1Set.Name = "btn1Set";
            this.btn1Set.Size = new System.Drawing.Size(75, 23);
            this.btn1Set.TabIndex = 1;
            this.btn1Set.Text = "FEX_Set";
            this.btn1Set.UseVisualStyleBackColor = true;
            this.btn1Set.Click += new System.EventHandler(this.btn1Set_Click);
            // 
            // lblTotAll
            // 
            this.lblTotAll.AutoSize = true;
            this.lblTotAll.Location = new System.Drawing.Point(14, 115);
            this.lblTotAll.Name = "lblTotAll";
            this.lblTotAll.Size = new System.Drawing.Size(84, 13);
            this.lblTotAll.TabIndex = 0;
            this.lblTotAll.Text = "FEX_TotalizerAll";
            // 
            // lblTotNet
            // 
            this.lblTotNet.AutoSize = true;
            this.lblTotNet.Location = new System.Drawing.Point(14, 85);
            this.lblTotNet.Name = "lblTotNet";
            this.lblTotNet.Size = new System.Drawing.Size(90, 13);
            this.lblTotNet.TabIndex = 0;
            this.lblTotNet.Text = "FEX_TotalizerNet";
            // 
            // lblTotRev
            // 
            this.lblTotRev.AutoSize = true;
            this.lblTotRev.Location = new System.Drawing.Point(14, 55);
            this.lblTotRev.Name = "lblTotRev";
            this.lblTotRev.Size = new System.Drawing.Size(96, 13);
            this.lblTotRev.TabIndex = 0;
            this.lblTotRev.Text = "FEX_TotalizerRev ";
            // 
            // lblTotFwd
            // 
            this.lblTotFwd.AutoSize = true;
            this.lblTotFwd.Location = new System.Drawing.Point(14, 27);
            this.lblTotFwd.Name = "lblTotFwd";
            this.lblTotFwd.Size = new System.Drawing.Size(96, 13);
            this.lblTotFwd.TabIndex = 0;
            this.lblTotFwd.Text = "FEX_TotalizerFwd ";
            // 
            // btnTotalizerFReset
            // 
            this.btnTotalizerFReset.Location = new System.Drawing.Point(171, 22);
            this.btnTotalizerFReset.Name = "btnTotalizerFReset";
            this.btnTotalizerFReset.Size = new System.Drawing.Size(75, 23);
            this.btnTotalizerFReset.TabIndex = 0;
            this.btnTotalizerFReset.Text = "FEX_Reset";
            this.btnTotalizerFReset.UseVisualStyleBackColor = true;
            this.btnTotalizerFReset.Click += new System.EventHandler(this.btnTotalizerFReset_Click);
            // 
            // btnTotalizerRReset
            // 
            this.btnTotalizerRReset.Location = new System.Drawing.Point(171, 50);
            this.btnTotalizerRReset.Name = "btnTotalizerRReset";
            this.btnTotalizerRReset.Size = new System.Drawing.Size(75, 23);
            this.btnTotalizerRReset.TabIndex = 3;
            this.btnTotalizerRReset.Text = "FEX_Reset";
            this.btnTotalizerRReset.UseVisualStyleBackColor = true;
            this.btnTotalizerRReset.Click += new System.EventHandler(this.btnTotalizerRReset_Click);
            // 
            // btnTotalizerNReset
            // 
            this.btnTotalizerNReset.Location = new System.Drawing.Point(171, 81);
            this.btnTotalizerNReset.Name = "btnTotalizerNReset";
            this.btnTotalizerNReset.Size = new System.Drawing.Size(75, 23);
            this.btnTotalizerNReset.TabIndex = 6;
            this.btnTotalizerNReset.Text = "FEX_Reset";
            this.btnTotalizerNReset.UseVisualStyleBackColor = true;
            this.btnTotalizerNReset.Click += new System.EventHandler(this.btnTotalizerNReset_Click);
            // 
            // btnAllTotalizerReset
            // 
            this.btnAllTotalizerReset.Location = new System.Drawing.Point(171, 110);
            this.btnAllTotalizerReset.Name = "btnAllTotalizerReset";
            this.btnAllTotalizerReset.Size = new System.Drawing.Size(75, 23);
            this.btnAllTotalizerReset.TabIndex = 9;
            this.btnAllTotalizerReset.Text = "FEX_Reset";
            this.btnAllTotalizerReset.UseVisualStyleBackColor = true;
            this.btnAllTotalizerReset.Click += new System.EventHandler(this.btnAllTotalizerReset_Click);
            // 
            // Parameterize_Totalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTotalizer);
            this.Name = "Parameterize_Totalizer";
            this.Size = new System.Drawing.Size(632, 304);
            this.grpTotalizer.ResumeLayout(false);
            this.grpTotalizer.PerformLayout();
            this.grpBatching.ResumeLayout(false);
            this.grpBatching.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTotalizer;
        private System.Windows.Forms.Button btnAllTotalizerReset;
        private System.Windows.Forms.Button btnTotalizerNReset;
        private System.Windows.Forms.Button btnTotalizerRReset;
        private System.Windows.Forms.Button btnTotalizerFReset;
        private System.Windows.Forms.Label lblTotAll;
        private System.Windows.Forms.Label lblTotNet;
        private System.Windows.Forms.Label lblTotRev;
        private System.Windows.Forms.Label lblTotFwd;
        private System.Windows.Forms.Button btn3Set;
        private System.Windows.Forms.Button btn2Set;
        private System.Windows.Forms.Button btn1Set;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgTxtSet3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgTxtSet2;
        private System.Windows.Forms.GroupBox grpBatching;
        private System.Windows.Forms.Label lblTotalBatchCounter;
        private System.Windows.Forms.Label lblPresetBatchTotalizer;
        private System.Windows.Forms.Label lblBatchTotalizer;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgTxtPreSet3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgTxtPreSet2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgTxtPreSet1;
        private System.Windows.Forms.Button btn2Reset;
        private System.Windows.Forms.Button btn1Preset;
        private System.Windows.Forms.Button btnStartStopBatching;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgTxtSet1;
    }
}
