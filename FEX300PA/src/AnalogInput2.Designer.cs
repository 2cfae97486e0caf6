using System;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
	public sealed class AnalogInput2 : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
	{
		private IAlwaysView objAlwaysView;

		string strComponentName = "Parameterize - AnalogInput2";

		private DRAVEVIO.DTM500.Library.DTGSVItems dtgItems;

		private DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public AnalogInput2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Applies the selected language to the view.
		/// </summary>
		internal void ApplyResources(IAlwaysView objAlwaysView)
		{
			if(this.objAlwaysView != null)
			{
				this.cboFailSafeType.ComboWidth = 150;
				this.cboUnit.ComboWidth = 90;

				this.grpConfiguration.Text = objAlwaysView.LoadResString("AI_CONFIG");
				this.grpFailSafe.Text = objAlwaysView.LoadResString("AI_FAIL_SAFE");
				this.grpLimits.Text = objAlwaysView.LoadResString("AI_LIMITS");
				this.grpScaling.Text = objAlwaysView.LoadResString("AI_SCALING");
				this.txtInScale.CaptionLabel = this.objAlwaysView.LoadResString("AI_IN_SCALE");
				this.txtInScale_To.CaptionLabel = this.objAlwaysView.LoadResString("AI_To");
				this.txtOutScale.CaptionLabel = this.objAlwaysView.LoadResString("AI_OUT_SCALE");
				this.txtOutScale_To.CaptionLabel = this.objAlwaysView.LoadResString("AI_To");
				this.txtFilter.CaptionLabel = this.objAlwaysView.LoadResString("AI_Filter");				
				this.cboUnit.CaptionLabel = this.objAlwaysView.LoadResString("AI_Unit");
				this.cboFailSafeType.CaptionLabel = this.objAlwaysView.LoadResString("AI_FAILSAFETYPE");
				this.txtFailSafeValue.CaptionLabel = this.objAlwaysView.LoadResString("AI_FAILSAFEVALUE");
				this.txtLwrWarningLimit.CaptionLabel = this.objAlwaysView.LoadResString("AI_Lower_Warning_Limit");
				this.txtUprWarningLimit.CaptionLabel = this.objAlwaysView.LoadResString("AI_Upper_Warning_Limit");
				this.txtLwrAlarmLimit.CaptionLabel = this.objAlwaysView.LoadResString("AI_Lower_Alarm_Limit");
				this.txtUprAlarmLimit.CaptionLabel = this.objAlwaysView.LoadResString("AI_Upper_Alarm_Limit");
				this.txtAlarmHysteresis.CaptionLabel = this.objAlwaysView.LoadResString("AI_Alarm_Hysterisis");				
				this.LTUDecPoint.CaptionLabel = this.objAlwaysView.LoadResString("AI_Decimal_Point");
			}
		}

		public void SetAlwaysViewObject(IAlwaysView objAlwysView)
		{
			objAlwaysView = objAlwysView;			
		}

		ViewResult IView.Destroy()
		{
			return ViewResult.Success;
		}

		ViewResult IView.Hide()
		{
			return ViewResult.Success;
		}

		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			return ViewResult.Success;
		}

		ViewResult IView.SetAppletItemManagRef(int lViewHandle,IAppletItemManager clsAppletItemManager)
		{
			ViewResult retVal = ViewResult.Success;
			try
			{
				objAppManager = clsAppletItemManager;
				dtgItems = new DTGSVItems(clsAppletItemManager,lViewHandle);

				if(dtgItems == null)
				{
					DebugTrace.LogError(strComponentName,"Failed to retrieve any items using DTGSVItems ");
					retVal = ViewResult.Failure;
				}
				else
				{
					retVal = ViewResult.Success;
				}
			}
			catch(NullReferenceException ex)
			{
				DebugTrace.LogError(strComponentName,"Exception Occured in Input Output configuration : "+ex.Message);
				DebugTrace.LogError(strComponentName,"Stack Trace :"+ex.StackTrace);
				return  ViewResult.Failure;
			}
			return retVal;
		}

		ViewResult IView.Show()
		{
			return ViewResult.Success;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpConfiguration = new System.Windows.Forms.GroupBox();
			this.LTUDecPoint = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpFailSafe = new System.Windows.Forms.GroupBox();
			this.cboFailSafeType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.txtFailSafeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpLimits = new System.Windows.Forms.GroupBox();
			this.txtAlarmHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLwrAlarmLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtUprWarningLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtLwrWarningLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtUprAlarmLimit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpScaling = new System.Windows.Forms.GroupBox();
			this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.txtInScale_To = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtOutScale = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtOutScale_To = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtFilter = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtInScale = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpConfiguration.SuspendLayout();
			this.grpFailSafe.SuspendLayout();
			this.grpLimits.SuspendLayout();
			this.grpScaling.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpConfiguration
			// 
			this.grpConfiguration.Controls.Add(this.LTUDecPoint);
			this.grpConfiguration.Location = new System.Drawing.Point(13, 275);
			this.grpConfiguration.Name = "grpConfiguration";
			this.grpConfiguration.Size = new System.Drawing.Size(676, 50);
			this.grpConfiguration.TabIndex = 3;
			this.grpConfiguration.TabStop = false;
			this.grpConfiguration.Text = "AI_CONFIG";
			// 
			// LTUDecPoint
			// 
			this.LTUDecPoint.AcceptsReturn = false;
			this.LTUDecPoint.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.LTUDecPoint.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.LTUDecPoint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.LTUDecPoint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.LTUDecPoint.AutoSize = true;
			this.LTUDecPoint.BackColorControl = System.Drawing.SystemColors.Window;
			this.LTUDecPoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LTUDecPoint.CaptionLabel = "AI_Decimal_Point";
			this.LTUDecPoint.CaptionUnit = "";
			this.LTUDecPoint.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.LTUDecPoint.CycleTimeText = ((short)(0));
			this.LTUDecPoint.CycleTimeUnit = ((short)(0));
			this.LTUDecPoint.HideSelection = true;
			this.LTUDecPoint.LabelTextId = "AI_Alarm_Hysterisis";
			this.LTUDecPoint.LeftLabel = 0;
			this.LTUDecPoint.LeftText = 170;
			this.LTUDecPoint.LeftUnit = 256;
			this.LTUDecPoint.Lines = new string[0];
			this.LTUDecPoint.Location = new System.Drawing.Point(6, 19);
			this.LTUDecPoint.MaxLength = 32767;
			this.LTUDecPoint.MaxLimt = "";
			this.LTUDecPoint.MinLimt = "";
			this.LTUDecPoint.Multiline = false;
			this.LTUDecPoint.Name = "LTUDecPoint";
			this.LTUDecPoint.ObjectNameDispVal = "";
			this.LTUDecPoint.ObjectNameText = "AI2.OUT_SCALE_DEC_POINTS";
			this.LTUDecPoint.ObjectNameUnit = "";
			this.LTUDecPoint.PasswordChar = '\0';
			this.LTUDecPoint.ReadOnly = false;
			this.LTUDecPoint.RegisterStatusText = false;
			this.LTUDecPoint.RegisterStatusUnit = false;
			this.LTUDecPoint.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.LTUDecPoint.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.LTUDecPoint.SetPrecision = 0;
			this.LTUDecPoint.ShowIcon = true;
			this.LTUDecPoint.Size = new System.Drawing.Size(327, 20);
			this.LTUDecPoint.SuppressResize = true;
			this.LTUDecPoint.TabIndex = 13;
			this.LTUDecPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.LTUDecPoint.TextWidth = 80;
			this.LTUDecPoint.ToolTipIcon = null;
			this.LTUDecPoint.ToolTipText = "";
			this.LTUDecPoint.UnitTextId = "";
			this.LTUDecPoint.UseSystemPasswordChar = false;
			this.LTUDecPoint.VisibleLabel = true;
			this.LTUDecPoint.VisibleUnit = true;
			this.LTUDecPoint.WidthLabel = 140;
			this.LTUDecPoint.WidthUnit = 70;
			this.LTUDecPoint.WordWrap = true;
			// 
			// grpFailSafe
			// 
			this.grpFailSafe.Controls.Add(this.cboFailSafeType);
			this.grpFailSafe.Controls.Add(this.txtFailSafeValue);
			this.grpFailSafe.Location = new System.Drawing.Point(13, 121);
			this.grpFailSafe.Name = "grpFailSafe";
			this.grpFailSafe.Size = new System.Drawing.Size(676, 50);
			this.grpFailSafe.TabIndex = 1;
			this.grpFailSafe.TabStop = false;
			this.grpFailSafe.Text = "AI_FAIL_SAFE";
			// 
			// cboFailSafeType
			// 
			this.cboFailSafeType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboFailSafeType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboFailSafeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboFailSafeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboFailSafeType.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboFailSafeType.CaptionLabel = "AI_FAILSAFETYPE";
			this.cboFailSafeType.CaptionUnit = null;
			this.cboFailSafeType.ComboWidth = 280;
			this.cboFailSafeType.CycleTimeCombo = ((short)(0));
			this.cboFailSafeType.DataSource = null;
			this.cboFailSafeType.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboFailSafeType.DropDownHeight = 106;
			this.cboFailSafeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFailSafeType.DropDownWidth = 167;
			this.cboFailSafeType.Editable = true;
			this.cboFailSafeType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboFailSafeType.FormatInfo = null;
			this.cboFailSafeType.FormattingEnabled = true;
			this.cboFailSafeType.IntegralHeight = true;
			this.cboFailSafeType.ItemHeight = 13;
			this.cboFailSafeType.LabelTextId = "AI_FAILSAFETYPE";
			this.cboFailSafeType.LeftCombo = 170;
			this.cboFailSafeType.LeftLabel = 0;
			this.cboFailSafeType.LeftUnit = 456;
			this.cboFailSafeType.Location = new System.Drawing.Point(6, 19);
			this.cboFailSafeType.MaxDropDownItems = 8;
			this.cboFailSafeType.MaxLength = 0;
			this.cboFailSafeType.Name = "cboFailSafeType";
			this.cboFailSafeType.ObjectNameCombo = "AI2.FSAFE_TYPE";
			this.cboFailSafeType.ObjectNameUnit = "";
			this.cboFailSafeType.RegisterStatusCombo = false;
			this.cboFailSafeType.RegisterStatusUnit = false;
			this.cboFailSafeType.SelectedIndex = -1;
			this.cboFailSafeType.SelectedItem = null;
			this.cboFailSafeType.SelectedValue = null;
			this.cboFailSafeType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Invalid;
			this.cboFailSafeType.ShowIcon = true;
			this.cboFailSafeType.Size = new System.Drawing.Size(450, 21);
			this.cboFailSafeType.Sorted = false;
			this.cboFailSafeType.SuppressResize = true;
			this.cboFailSafeType.TabIndex = 6;
			this.cboFailSafeType.ToolTipIcon = null;
			this.cboFailSafeType.ToolTipText = "";
			this.cboFailSafeType.UnitTextId = "";
			this.cboFailSafeType.VisibleLabel = true;
			this.cboFailSafeType.VisibleUnit = false;
			this.cboFailSafeType.WidthLabel = 140;
			this.cboFailSafeType.WidthUnit = 41;
			// 
			// txtFailSafeValue
			// 
			this.txtFailSafeValue.AcceptsReturn = false;
			this.txtFailSafeValue.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtFailSafeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtFailSafeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtFailSafeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtFailSafeValue.AutoSize = true;
			this.txtFailSafeValue.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtFailSafeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFailSafeValue.CaptionLabel = "AI_FAILSAFEVALUE";
			this.txtFailSafeValue.CaptionUnit = "";
			this.txtFailSafeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtFailSafeValue.CycleTimeText = ((short)(0));
			this.txtFailSafeValue.CycleTimeUnit = ((short)(0));
			this.txtFailSafeValue.HideSelection = true;
			this.txtFailSafeValue.LabelTextId = "AI_FAILSAFEVALUE";
			this.txtFailSafeValue.LeftLabel = 0;
			this.txtFailSafeValue.LeftText = 155;
			this.txtFailSafeValue.LeftUnit = 241;
			this.txtFailSafeValue.Lines = new string[0];
			this.txtFailSafeValue.Location = new System.Drawing.Point(342, 19);
			this.txtFailSafeValue.MaxLength = 32767;
			this.txtFailSafeValue.MaxLimt = "";
			this.txtFailSafeValue.MinLimt = "";
			this.txtFailSafeValue.Multiline = false;
			this.txtFailSafeValue.Name = "txtFailSafeValue";
			this.txtFailSafeValue.ObjectNameDispVal = "";
			this.txtFailSafeValue.ObjectNameText = "AI2.FSAFE_VALUE";
			this.txtFailSafeValue.ObjectNameUnit = "";
			this.txtFailSafeValue.PasswordChar = '\0';
			this.txtFailSafeValue.ReadOnly = false;
			this.txtFailSafeValue.RegisterStatusText = false;
			this.txtFailSafeValue.RegisterStatusUnit = false;
			this.txtFailSafeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtFailSafeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtFailSafeValue.SetPrecision = 2;
			this.txtFailSafeValue.ShowIcon = true;
			this.txtFailSafeValue.Size = new System.Drawing.Size(312, 20);
			this.txtFailSafeValue.SuppressResize = true;
			this.txtFailSafeValue.TabIndex = 7;
			this.txtFailSafeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFailSafeValue.TextWidth = 80;
			this.txtFailSafeValue.ToolTipIcon = null;
			this.txtFailSafeValue.ToolTipText = "";
			this.txtFailSafeValue.UnitTextId = "";
			this.txtFailSafeValue.UseSystemPasswordChar = false;
			this.txtFailSafeValue.VisibleLabel = true;
			this.txtFailSafeValue.VisibleUnit = true;
			this.txtFailSafeValue.WidthLabel = 125;
			this.txtFailSafeValue.WidthUnit = 70;
			this.txtFailSafeValue.WordWrap = true;
			// 
			// grpLimits
			// 
			this.grpLimits.Controls.Add(this.txtAlarmHysteresis);
			this.grpLimits.Controls.Add(this.txtLwrAlarmLimit);
			this.grpLimits.Controls.Add(this.txtUprWarningLimit);
			this.grpLimits.Controls.Add(this.txtLwrWarningLimit);
			this.grpLimits.Controls.Add(this.txtUprAlarmLimit);
			this.grpLimits.Location = new System.Drawing.Point(13, 175);
			this.grpLimits.Name = "grpLimits";
			this.grpLimits.Size = new System.Drawing.Size(676, 96);
			this.grpLimits.TabIndex = 2;
			this.grpLimits.TabStop = false;
			this.grpLimits.Text = "AI_LIMITS";
			// 
			// txtAlarmHysteresis
			// 
			this.txtAlarmHysteresis.AcceptsReturn = false;
			this.txtAlarmHysteresis.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtAlarmHysteresis.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtAlarmHysteresis.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtAlarmHysteresis.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtAlarmHysteresis.AutoSize = true;
			this.txtAlarmHysteresis.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtAlarmHysteresis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAlarmHysteresis.CaptionLabel = "AI_Alarm_Hysterisis";
			this.txtAlarmHysteresis.CaptionUnit = "";
			this.txtAlarmHysteresis.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtAlarmHysteresis.CycleTimeText = ((short)(0));
			this.txtAlarmHysteresis.CycleTimeUnit = ((short)(0));
			this.txtAlarmHysteresis.HideSelection = true;
			this.txtAlarmHysteresis.LabelTextId = "AI_Alarm_Hysterisis";
			this.txtAlarmHysteresis.LeftLabel = 0;
			this.txtAlarmHysteresis.LeftText = 170;
			this.txtAlarmHysteresis.LeftUnit = 256;
			this.txtAlarmHysteresis.Lines = new string[0];
			this.txtAlarmHysteresis.Location = new System.Drawing.Point(6, 69);
			this.txtAlarmHysteresis.MaxLength = 32767;
			this.txtAlarmHysteresis.MaxLimt = "";
			this.txtAlarmHysteresis.MinLimt = "";
			this.txtAlarmHysteresis.Multiline = false;
			this.txtAlarmHysteresis.Name = "txtAlarmHysteresis";
			this.txtAlarmHysteresis.ObjectNameDispVal = "";
			this.txtAlarmHysteresis.ObjectNameText = "AI2.ALARM_HYS";
			this.txtAlarmHysteresis.ObjectNameUnit = "";
			this.txtAlarmHysteresis.PasswordChar = '\0';
			this.txtAlarmHysteresis.ReadOnly = false;
			this.txtAlarmHysteresis.RegisterStatusText = false;
			this.txtAlarmHysteresis.RegisterStatusUnit = false;
			this.txtAlarmHysteresis.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAlarmHysteresis.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtAlarmHysteresis.SetPrecision = 2;
			this.txtAlarmHysteresis.ShowIcon = true;
			this.txtAlarmHysteresis.Size = new System.Drawing.Size(327, 20);
			this.txtAlarmHysteresis.SuppressResize = true;
			this.txtAlarmHysteresis.TabIndex = 12;
			this.txtAlarmHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAlarmHysteresis.TextWidth = 80;
			this.txtAlarmHysteresis.ToolTipIcon = null;
			this.txtAlarmHysteresis.ToolTipText = "";
			this.txtAlarmHysteresis.UnitTextId = "";
			this.txtAlarmHysteresis.UseSystemPasswordChar = false;
			this.txtAlarmHysteresis.VisibleLabel = true;
			this.txtAlarmHysteresis.VisibleUnit = true;
			this.txtAlarmHysteresis.WidthLabel = 140;
			this.txtAlarmHysteresis.WidthUnit = 70;
			this.txtAlarmHysteresis.WordWrap = true;
			// 
			// txtLwrAlarmLimit
			// 
			this.txtLwrAlarmLimit.AcceptsReturn = false;
			this.txtLwrAlarmLimit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtLwrAlarmLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLwrAlarmLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLwrAlarmLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLwrAlarmLimit.AutoSize = true;
			this.txtLwrAlarmLimit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLwrAlarmLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLwrAlarmLimit.CaptionLabel = "AI_Lower_Alarm_Limit";
			this.txtLwrAlarmLimit.CaptionUnit = "";
			this.txtLwrAlarmLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLwrAlarmLimit.CycleTimeText = ((short)(0));
			this.txtLwrAlarmLimit.CycleTimeUnit = ((short)(0));
			this.txtLwrAlarmLimit.HideSelection = true;
			this.txtLwrAlarmLimit.LabelTextId = "AI_Lower_Alarm_Limit";
			this.txtLwrAlarmLimit.LeftLabel = 0;
			this.txtLwrAlarmLimit.LeftText = 170;
			this.txtLwrAlarmLimit.LeftUnit = 256;
			this.txtLwrAlarmLimit.Lines = new string[0];
			this.txtLwrAlarmLimit.Location = new System.Drawing.Point(6, 44);
			this.txtLwrAlarmLimit.MaxLength = 32767;
			this.txtLwrAlarmLimit.MaxLimt = "";
			this.txtLwrAlarmLimit.MinLimt = "";
			this.txtLwrAlarmLimit.Multiline = false;
			this.txtLwrAlarmLimit.Name = "txtLwrAlarmLimit";
			this.txtLwrAlarmLimit.ObjectNameDispVal = "";
			this.txtLwrAlarmLimit.ObjectNameText = "AI2.LO_LO_LIM";
			this.txtLwrAlarmLimit.ObjectNameUnit = "AI2.OUT_SCALE_UNITS";
			this.txtLwrAlarmLimit.PasswordChar = '\0';
			this.txtLwrAlarmLimit.ReadOnly = false;
			this.txtLwrAlarmLimit.RegisterStatusText = false;
			this.txtLwrAlarmLimit.RegisterStatusUnit = false;
			this.txtLwrAlarmLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLwrAlarmLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtLwrAlarmLimit.SetPrecision = 2;
			this.txtLwrAlarmLimit.ShowIcon = true;
			this.txtLwrAlarmLimit.Size = new System.Drawing.Size(327, 20);
			this.txtLwrAlarmLimit.SuppressResize = true;
			this.txtLwrAlarmLimit.TabIndex = 10;
			this.txtLwrAlarmLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLwrAlarmLimit.TextWidth = 80;
			this.txtLwrAlarmLimit.ToolTipIcon = null;
			this.txtLwrAlarmLimit.ToolTipText = "";
			this.txtLwrAlarmLimit.UnitTextId = "";
			this.txtLwrAlarmLimit.UseSystemPasswordChar = false;
			this.txtLwrAlarmLimit.VisibleLabel = true;
			this.txtLwrAlarmLimit.VisibleUnit = true;
			this.txtLwrAlarmLimit.WidthLabel = 140;
			this.txtLwrAlarmLimit.WidthUnit = 70;
			this.txtLwrAlarmLimit.WordWrap = true;
			// 
			// txtUprWarningLimit
			// 
			this.txtUprWarningLimit.AcceptsReturn = false;
			this.txtUprWarningLimit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtUprWarningLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUprWarningLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUprWarningLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUprWarningLimit.AutoSize = true;
			this.txtUprWarningLimit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUprWarningLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUprWarningLimit.CaptionLabel = "AI_Upper_Warning_Limit";
			this.txtUprWarningLimit.CaptionUnit = "";
			this.txtUprWarningLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUprWarningLimit.CycleTimeText = ((short)(0));
			this.txtUprWarningLimit.CycleTimeUnit = ((short)(0));
			this.txtUprWarningLimit.HideSelection = true;
			this.txtUprWarningLimit.LabelTextId = "AI_Upper_Warning_Limit";
			this.txtUprWarningLimit.LeftLabel = 0;
			this.txtUprWarningLimit.LeftText = 155;
			this.txtUprWarningLimit.LeftUnit = 241;
			this.txtUprWarningLimit.Lines = new string[0];
			this.txtUprWarningLimit.Location = new System.Drawing.Point(342, 19);
			this.txtUprWarningLimit.MaxLength = 32767;
			this.txtUprWarningLimit.MaxLimt = "";
			this.txtUprWarningLimit.MinLimt = "";
			this.txtUprWarningLimit.Multiline = false;
			this.txtUprWarningLimit.Name = "txtUprWarningLimit";
			this.txtUprWarningLimit.ObjectNameDispVal = "";
			this.txtUprWarningLimit.ObjectNameText = "AI2.HI_LIM";
			this.txtUprWarningLimit.ObjectNameUnit = "AI2.OUT_SCALE_UNITS";
			this.txtUprWarningLimit.PasswordChar = '\0';
			this.txtUprWarningLimit.ReadOnly = false;
			this.txtUprWarningLimit.RegisterStatusText = false;
			this.txtUprWarningLimit.RegisterStatusUnit = false;
			this.txtUprWarningLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUprWarningLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtUprWarningLimit.SetPrecision = 2;
			this.txtUprWarningLimit.ShowIcon = true;
			this.txtUprWarningLimit.Size = new System.Drawing.Size(312, 20);
			this.txtUprWarningLimit.SuppressResize = true;
			this.txtUprWarningLimit.TabIndex = 9;
			this.txtUprWarningLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUprWarningLimit.TextWidth = 80;
			this.txtUprWarningLimit.ToolTipIcon = null;
			this.txtUprWarningLimit.ToolTipText = "";
			this.txtUprWarningLimit.UnitTextId = "";
			this.txtUprWarningLimit.UseSystemPasswordChar = false;
			this.txtUprWarningLimit.VisibleLabel = true;
			this.txtUprWarningLimit.VisibleUnit = true;
			this.txtUprWarningLimit.WidthLabel = 125;
			this.txtUprWarningLimit.WidthUnit = 70;
			this.txtUprWarningLimit.WordWrap = true;
			// 
			// txtLwrWarningLimit
			// 
			this.txtLwrWarningLimit.AcceptsReturn = false;
			this.txtLwrWarningLimit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtLwrWarningLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtLwrWarningLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtLwrWarningLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtLwrWarningLimit.AutoSize = true;
			this.txtLwrWarningLimit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtLwrWarningLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtLwrWarningLimit.CaptionLabel = "AI_Lower_Warning_Limit";
			this.txtLwrWarningLimit.CaptionUnit = "";
			this.txtLwrWarningLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtLwrWarningLimit.CycleTimeText = ((short)(0));
			this.txtLwrWarningLimit.CycleTimeUnit = ((short)(0));
			this.txtLwrWarningLimit.HideSelection = true;
			this.txtLwrWarningLimit.LabelTextId = "AI_Lower_Warning_Limit";
			this.txtLwrWarningLimit.LeftLabel = 0;
			this.txtLwrWarningLimit.LeftText = 170;
			this.txtLwrWarningLimit.LeftUnit = 256;
			this.txtLwrWarningLimit.Lines = new string[0];
			this.txtLwrWarningLimit.Location = new System.Drawing.Point(6, 19);
			this.txtLwrWarningLimit.MaxLength = 32767;
			this.txtLwrWarningLimit.MaxLimt = "";
			this.txtLwrWarningLimit.MinLimt = "";
			this.txtLwrWarningLimit.Multiline = false;
			this.txtLwrWarningLimit.Name = "txtLwrWarningLimit";
			this.txtLwrWarningLimit.ObjectNameDispVal = "";
			this.txtLwrWarningLimit.ObjectNameText = "AI2.LO_LIM";
			this.txtLwrWarningLimit.ObjectNameUnit = "AI2.OUT_SCALE_UNITS";
			this.txtLwrWarningLimit.PasswordChar = '\0';
			this.txtLwrWarningLimit.ReadOnly = false;
			this.txtLwrWarningLimit.RegisterStatusText = false;
			this.txtLwrWarningLimit.RegisterStatusUnit = false;
			this.txtLwrWarningLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtLwrWarningLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtLwrWarningLimit.SetPrecision = 2;
			this.txtLwrWarningLimit.ShowIcon = true;
			this.txtLwrWarningLimit.Size = new System.Drawing.Size(327, 20);
			this.txtLwrWarningLimit.SuppressResize = true;
			this.txtLwrWarningLimit.TabIndex = 8;
			this.txtLwrWarningLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLwrWarningLimit.TextWidth = 80;
			this.txtLwrWarningLimit.ToolTipIcon = null;
			this.txtLwrWarningLimit.ToolTipText = "";
			this.txtLwrWarningLimit.UnitTextId = "";
			this.txtLwrWarningLimit.UseSystemPasswordChar = false;
			this.txtLwrWarningLimit.VisibleLabel = true;
			this.txtLwrWarningLimit.VisibleUnit = true;
			this.txtLwrWarningLimit.WidthLabel = 140;
			this.txtLwrWarningLimit.WidthUnit = 70;
			this.txtLwrWarningLimit.WordWrap = true;
			// 
			// txtUprAlarmLimit
			// 
			this.txtUprAlarmLimit.AcceptsReturn = false;
			this.txtUprAlarmLimit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtUprAlarmLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtUprAlarmLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtUprAlarmLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtUprAlarmLimit.AutoSize = true;
			this.txtUprAlarmLimit.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtUprAlarmLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtUprAlarmLimit.CaptionLabel = "AI_Upper_Alarm_Limit";
			this.txtUprAlarmLimit.CaptionUnit = "";
			this.txtUprAlarmLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtUprAlarmLimit.CycleTimeText = ((short)(0));
			this.txtUprAlarmLimit.CycleTimeUnit = ((short)(0));
			this.txtUprAlarmLimit.HideSelection = true;
			this.txtUprAlarmLimit.LabelTextId = "AI_Upper_Alarm_Limit";
			this.txtUprAlarmLimit.LeftLabel = 0;
			this.txtUprAlarmLimit.LeftText = 155;
			this.txtUprAlarmLimit.LeftUnit = 241;
			this.txtUprAlarmLimit.Lines = new string[0];
			this.txtUprAlarmLimit.Location = new System.Drawing.Point(342, 44);
			this.txtUprAlarmLimit.MaxLength = 32767;
			this.txtUprAlarmLimit.MaxLimt = "";
			this.txtUprAlarmLimit.MinLimt = "";
			this.txtUprAlarmLimit.Multiline = false;
			this.txtUprAlarmLimit.Name = "txtUprAlarmLimit";
			this.txtUprAlarmLimit.ObjectNameDispVal = "";
			this.txtUprAlarmLimit.ObjectNameText = "AI2.HI_HI_LIM";
			this.txtUprAlarmLimit.ObjectNameUnit = "AI2.OUT_SCALE_UNITS";
			this.txtUprAlarmLimit.PasswordChar = '\0';
			this.txtUprAlarmLimit.ReadOnly = false;
			this.txtUprAlarmLimit.RegisterStatusText = false;
			this.txtUprAlarmLimit.RegisterStatusUnit = false;
			this.txtUprAlarmLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtUprAlarmLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtUprAlarmLimit.SetPrecision = 2;
			this.txtUprAlarmLimit.ShowIcon = true;
			this.txtUprAlarmLimit.Size = new System.Drawing.Size(312, 20);
			this.txtUprAlarmLimit.SuppressResize = true;
			this.txtUprAlarmLimit.TabIndex = 11;
			this.txtUprAlarmLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtUprAlarmLimit.TextWidth = 80;
			this.txtUprAlarmLimit.ToolTipIcon = null;
			this.txtUprAlarmLimit.ToolTipText = "";
			this.txtUprAlarmLimit.UnitTextId = "";
			this.txtUprAlarmLimit.UseSystemPasswordChar = false;
			this.txtUprAlarmLimit.VisibleLabel = true;
			this.txtUprAlarmLimit.VisibleUnit = true;
			this.txtUprAlarmLimit.WidthLabel = 125;
			this.txtUprAlarmLimit.WidthUnit = 70;
			this.txtUprAlarmLimit.WordWrap = true;
			// 
			// grpScaling
			// 
			this.grpScaling.Controls.Add(this.cboUnit);
			this.grpScaling.Controls.Add(this.txtInScale_To);
			this.grpScaling.Controls.Add(this.txtOutScale);
			this.grpScaling.Controls.Add(this.txtOutScale_To);
			this.grpScaling.Controls.Add(this.txtFilter);
			this.grpScaling.Controls.Add(this.txtInScale);
			this.grpScaling.Location = new System.Drawing.Point(13, 14);
			this.grpScaling.Name = "grpScaling";
			this.grpScaling.Size = new System.Drawing.Size(676, 102);
			this.grpScaling.TabIndex = 0;
			this.grpScaling.TabStop = false;
			this.grpScaling.Text = "AI_SCALING";
			// 
			// cboUnit
			// 
			this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboUnit.CaptionLabel = "AI_Unit";
			this.cboUnit.CaptionUnit = null;
			this.cboUnit.ComboWidth = 234;
			this.cboUnit.CycleTimeCombo = ((short)(0));
			this.cboUnit.DataSource = null;
			this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboUnit.DropDownHeight = 106;
			this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnit.DropDownWidth = 90;
			this.cboUnit.Editable = true;
			this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboUnit.FormatInfo = null;
			this.cboUnit.FormattingEnabled = true;
			this.cboUnit.IntegralHeight = true;
			this.cboUnit.ItemHeight = 13;
			this.cboUnit.LabelTextId = "AI_Unit";
			this.cboUnit.LeftCombo = 155;
			this.cboUnit.LeftLabel = 0;
			this.cboUnit.LeftUnit = 395;
			this.cboUnit.Location = new System.Drawing.Point(342, 69);
			this.cboUnit.MaxDropDownItems = 8;
			this.cboUnit.MaxLength = 0;
			this.cboUnit.Name = "cboUnit";
			this.cboUnit.ObjectNameCombo = "AI2.OUT_SCALE_UNITS";
			this.cboUnit.ObjectNameUnit = "";
			this.cboUnit.RegisterStatusCombo = false;
			this.cboUnit.RegisterStatusUnit = false;
			this.cboUnit.SelectedIndex = -1;
			this.cboUnit.SelectedItem = null;
			this.cboUnit.SelectedValue = null;
			this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Invalid;
			this.cboUnit.ShowIcon = true;
			this.cboUnit.Size = new System.Drawing.Size(390, 21);
			this.cboUnit.Sorted = false;
			this.cboUnit.SuppressResize = true;
			this.cboUnit.TabIndex = 5;
			this.cboUnit.ToolTipIcon = null;
			this.cboUnit.ToolTipText = "";
			this.cboUnit.UnitTextId = "";
			this.cboUnit.VisibleLabel = true;
			this.cboUnit.VisibleUnit = false;
			this.cboUnit.WidthLabel = 125;
			this.cboUnit.WidthUnit = 34;
			// 
			// txtInScale_To
			// 
			this.txtInScale_To.AcceptsReturn = false;
			this.txtInScale_To.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtInScale_To.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtInScale_To.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtInScale_To.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtInScale_To.AutoSize = true;
			this.txtInScale_To.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtInScale_To.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtInScale_To.CaptionLabel = "AI_To";
			this.txtInScale_To.CaptionUnit = "";
			this.txtInScale_To.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtInScale_To.CycleTimeText = ((short)(0));
			this.txtInScale_To.CycleTimeUnit = ((short)(0));
			this.txtInScale_To.HideSelection = true;
			this.txtInScale_To.LabelTextId = "AI_To";
			this.txtInScale_To.LeftLabel = 0;
			this.txtInScale_To.LeftText = 155;
			this.txtInScale_To.LeftUnit = 241;
			this.txtInScale_To.Lines = new string[0];
			this.txtInScale_To.Location = new System.Drawing.Point(342, 19);
			this.txtInScale_To.MaxLength = 32767;
			this.txtInScale_To.MaxLimt = "";
			this.txtInScale_To.MinLimt = "";
			this.txtInScale_To.Multiline = false;
			this.txtInScale_To.Name = "txtInScale_To";
			this.txtInScale_To.ObjectNameDispVal = "";
			this.txtInScale_To.ObjectNameText = "AI2.PV_SCALE.EU_at_100";
			this.txtInScale_To.ObjectNameUnit = "AI2.OUT_SCALE_UNITS";
			this.txtInScale_To.PasswordChar = '\0';
			this.txtInScale_To.ReadOnly = false;
			this.txtInScale_To.RegisterStatusText = false;
			this.txtInScale_To.RegisterStatusUnit = false;
			this.txtInScale_To.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtInScale_To.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtInScale_To.SetPrecision = 2;
			this.txtInScale_To.ShowIcon = true;
			this.txtInScale_To.Size = new System.Drawing.Size(312, 20);
			this.txtInScale_To.SuppressResize = true;
			this.txtInScale_To.TabIndex = 1;
			this.txtInScale_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInScale_To.TextWidth = 80;
			this.txtInScale_To.ToolTipIcon = null;
			this.txtInScale_To.ToolTipText = "";
			this.txtInScale_To.UnitTextId = "";
			this.txtInScale_To.UseSystemPasswordChar = false;
			this.txtInScale_To.VisibleLabel = true;
			this.txtInScale_To.VisibleUnit = true;
			this.txtInScale_To.WidthLabel = 125;
			this.txtInScale_To.WidthUnit = 70;
			this.txtInScale_To.WordWrap = true;
			// 
			// txtOutScale
			// 
			this.txtOutScale.AcceptsReturn = false;
			this.txtOutScale.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtOutScale.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtOutScale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtOutScale.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtOutScale.AutoSize = true;
			this.txtOutScale.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtOutScale.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtOutScale.CaptionLabel = "AI_OUT_SCALE";
			this.txtOutScale.CaptionUnit = "";
			this.txtOutScale.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtOutScale.CycleTimeText = ((short)(0));
			this.txtOutScale.CycleTimeUnit = ((short)(0));
			this.txtOutScale.HideSelection = true;
			this.txtOutScale.LabelTextId = "AI_OUT_SCALE";
			this.txtOutScale.LeftLabel = 0;
			this.txtOutScale.LeftText = 170;
			this.txtOutScale.LeftUnit = 256;
			this.txtOutScale.Lines = new string[0];
			this.txtOutScale.Location = new System.Drawing.Point(6, 44);
			this.txtOutScale.MaxLength = 32767;
			this.txtOutScale.MaxLimt = "";
			this.txtOutScale.MinLimt = "";
			this.txtOutScale.Multiline = false;
			this.txtOutScale.Name = "txtOutScale";
			this.txtOutScale.ObjectNameDispVal = "";
			this.txtOutScale.ObjectNameText = "AI2.OUT_SCALE_LOW";
			this.txtOutScale.ObjectNameUnit = "AI2.OUT_SCALE_UNITS";
			this.txtOutScale.PasswordChar = '\0';
			this.txtOutScale.ReadOnly = false;
			this.txtOutScale.RegisterStatusText = false;
			this.txtOutScale.RegisterStatusUnit = false;
			this.txtOutScale.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtOutScale.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtOutScale.SetPrecision = 2;
			this.txtOutScale.ShowIcon = true;
			this.txtOutScale.Size = new System.Drawing.Size(327, 20);
			this.txtOutScale.SuppressResize = true;
			this.txtOutScale.TabIndex = 2;
			this.txtOutScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOutScale.TextWidth = 80;
			this.txtOutScale.ToolTipIcon = null;
			this.txtOutScale.ToolTipText = "";
			this.txtOutScale.UnitTextId = "";
			this.txtOutScale.UseSystemPasswordChar = false;
			this.txtOutScale.VisibleLabel = true;
			this.txtOutScale.VisibleUnit = true;
			this.txtOutScale.WidthLabel = 140;
			this.txtOutScale.WidthUnit = 70;
			this.txtOutScale.WordWrap = true;
			// 
			// txtOutScale_To
			// 
			this.txtOutScale_To.AcceptsReturn = false;
			this.txtOutScale_To.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtOutScale_To.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtOutScale_To.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtOutScale_To.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtOutScale_To.AutoSize = true;
			this.txtOutScale_To.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtOutScale_To.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtOutScale_To.CaptionLabel = "AI_To";
			this.txtOutScale_To.CaptionUnit = "";
			this.txtOutScale_To.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtOutScale_To.CycleTimeText = ((short)(0));
			this.txtOutScale_To.CycleTimeUnit = ((short)(0));
			this.txtOutScale_To.HideSelection = true;
			this.txtOutScale_To.LabelTextId = "AI_To";
			this.txtOutScale_To.LeftLabel = 0;
			this.txtOutScale_To.LeftText = 155;
			this.txtOutScale_To.LeftUnit = 241;
			this.txtOutScale_To.Lines = new string[0];
			this.txtOutScale_To.Location = new System.Drawing.Point(342, 44);
			this.txtOutScale_To.MaxLength = 32767;
			this.txtOutScale_To.MaxLimt = "";
			this.txtOutScale_To.MinLimt = "";
			this.txtOutScale_To.Multiline = false;
			this.txtOutScale_To.Name = "txtOutScale_To";
			this.txtOutScale_To.ObjectNameDispVal = "";
			this.txtOutScale_To.ObjectNameText = "AI2.OUT_SCALE_HIGH";
			this.txtOutScale_To.ObjectNameUnit = "AI2.OUT_SCALE_UNITS";
			this.txtOutScale_To.PasswordChar = '\0';
			this.txtOutScale_To.ReadOnly = false;
			this.txtOutScale_To.RegisterStatusText = false;
			this.txtOutScale_To.RegisterStatusUnit = false;
			this.txtOutScale_To.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtOutScale_To.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtOutScale_To.SetPrecision = 2;
			this.txtOutScale_To.ShowIcon = true;
			this.txtOutScale_To.Size = new System.Drawing.Size(312, 20);
			this.txtOutScale_To.SuppressResize = true;
			this.txtOutScale_To.TabIndex = 3;
			this.txtOutScale_To.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOutScale_To.TextWidth = 80;
			this.txtOutScale_To.ToolTipIcon = null;
			this.txtOutScale_To.ToolTipText = "";
			this.txtOutScale_To.UnitTextId = "";
			this.txtOutScale_To.UseSystemPasswordChar = false;
			this.txtOutScale_To.VisibleLabel = true;
			this.txtOutScale_To.VisibleUnit = true;
			this.txtOutScale_To.WidthLabel = 125;
			this.txtOutScale_To.WidthUnit = 70;
			this.txtOutScale_To.WordWrap = true;
			// 
			// txtFilter
			// 
			this.txtFilter.AcceptsReturn = false;
			this.txtFilter.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtFilter.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtFilter.AutoSize = true;
			this.txtFilter.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtFilter.CaptionLabel = "AI_Filter";
			this.txtFilter.CaptionUnit = "sec";
			this.txtFilter.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtFilter.CycleTimeText = ((short)(0));
			this.txtFilter.CycleTimeUnit = ((short)(0));
			this.txtFilter.HideSelection = true;
			this.txtFilter.LabelTextId = "AI_Filter";
			this.txtFilter.LeftLabel = 0;
			this.txtFilter.LeftText = 170;
			this.txtFilter.LeftUnit = 256;
			this.txtFilter.Lines = new string[0];
			this.txtFilter.Location = new System.Drawing.Point(6, 69);
			this.txtFilter.MaxLength = 32767;
			this.txtFilter.MaxLimt = "";
			this.txtFilter.MinLimt = "";
			this.txtFilter.Multiline = false;
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.ObjectNameDispVal = "";
			this.txtFilter.ObjectNameText = "AI2.PV_FTIME";
			this.txtFilter.ObjectNameUnit = "";
			this.txtFilter.PasswordChar = '\0';
			this.txtFilter.ReadOnly = false;
			this.txtFilter.RegisterStatusText = false;
			this.txtFilter.RegisterStatusUnit = false;
			this.txtFilter.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtFilter.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtFilter.SetPrecision = 2;
			this.txtFilter.ShowIcon = true;
			this.txtFilter.Size = new System.Drawing.Size(327, 20);
			this.txtFilter.SuppressResize = true;
			this.txtFilter.TabIndex = 4;
			this.txtFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFilter.TextWidth = 80;
			this.txtFilter.ToolTipIcon = null;
			this.txtFilter.ToolTipText = "";
			this.txtFilter.UnitTextId = "";
			this.txtFilter.UseSystemPasswordChar = false;
			this.txtFilter.VisibleLabel = true;
			this.txtFilter.VisibleUnit = true;
			this.txtFilter.WidthLabel = 140;
			this.txtFilter.WidthUnit = 70;
			this.txtFilter.WordWrap = true;
			// 
			// txtInScale
			// 
			this.txtInScale.AcceptsReturn = false;
			this.txtInScale.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.txtInScale.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtInScale.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtInScale.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtInScale.AutoSize = true;
			this.txtInScale.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtInScale.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtInScale.CaptionLabel = "AI_IN_SCALE";
			this.txtInScale.CaptionUnit = "";
			this.txtInScale.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtInScale.CycleTimeText = ((short)(0));
			this.txtInScale.CycleTimeUnit = ((short)(0));
			this.txtInScale.HideSelection = true;
			this.txtInScale.LabelTextId = "AI_IN_SCALE";
			this.txtInScale.LeftLabel = 0;
			this.txtInScale.LeftText = 170;
			this.txtInScale.LeftUnit = 256;
			this.txtInScale.Lines = new string[0];
			this.txtInScale.Location = new System.Drawing.Point(6, 19);
			this.txtInScale.MaxLength = 32767;
			this.txtInScale.MaxLimt = "";
			this.txtInScale.MinLimt = "";
			this.txtInScale.Multiline = false;
			this.txtInScale.Name = "txtInScale";
			this.txtInScale.ObjectNameDispVal = "";
			this.txtInScale.ObjectNameText = "AI2.PV_SCALE.EU_at_0";
			this.txtInScale.ObjectNameUnit = "AI2.OUT_SCALE_UNITS";
			this.txtInScale.PasswordChar = '\0';
			this.txtInScale.ReadOnly = false;
			this.txtInScale.RegisterStatusText = false;
			this.txtInScale.RegisterStatusUnit = false;
			this.txtInScale.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtInScale.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Invalid;
			this.txtInScale.SetPrecision = 2;
			this.txtInScale.ShowIcon = true;
			this.txtInScale.Size = new System.Drawing.Size(327, 20);
			this.txtInScale.SuppressResize = true;
			this.txtInScale.TabIndex = 0;
			this.txtInScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInScale.TextWidth = 80;
			this.txtInScale.ToolTipIcon = null;
			this.txtInScale.ToolTipText = "";
			this.txtInScale.UnitTextId = "";
			this.txtInScale.UseSystemPasswordChar = false;
			this.txtInScale.VisibleLabel = true;
			this.txtInScale.VisibleUnit = true;
			this.txtInScale.WidthLabel = 140;
			this.txtInScale.WidthUnit = 70;
			this.txtInScale.WordWrap = true;
			// 
			// AnalogInput2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.grpConfiguration);
			this.Controls.Add(this.grpFailSafe);
			this.Controls.Add(this.grpLimits);
			this.Controls.Add(this.grpScaling);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "AnalogInput2";
			this.Size = new System.Drawing.Size(695, 347);
			this.grpConfiguration.ResumeLayout(false);
			this.grpConfiguration.PerformLayout();
			this.grpFailSafe.ResumeLayout(false);
			this.grpFailSafe.PerformLayout();
			this.grpLimits.ResumeLayout(false);
			this.grpLimits.PerformLayout();
			this.grpScaling.ResumeLayout(false);
			this.grpScaling.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox grpConfiguration;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit LTUDecPoint;
		private System.Windows.Forms.GroupBox grpFailSafe;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboFailSafeType;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFailSafeValue;
		private System.Windows.Forms.GroupBox grpLimits;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAlarmHysteresis;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLwrAlarmLimit;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUprWarningLimit;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLwrWarningLimit;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUprAlarmLimit;
		private System.Windows.Forms.GroupBox grpScaling;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnit;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtInScale_To;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOutScale;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOutScale_To;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFilter;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtInScale;
	}
}
