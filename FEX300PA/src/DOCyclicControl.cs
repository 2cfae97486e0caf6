/*
 * Shows the DO cyclic control settings as a user control with two group boxes. The configuration
 * group holds the invert and channel combos, and the fail-safe group holds the type combo and the
 * value and time fields. Each field carries an object name such as "DO.INVERT", and this class
 * never reads or writes those values itself. SetAppletItemManagRef wraps the applet item manager
 * and view handle in a DTGSVItems instance. SetAlwaysViewObject must run before ApplyResources, or
 * no caption is localised; the other IView callbacks only return Success.
 */
namespace FEX300PA
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DRAVEVIO.DTM500.Library;

	/// <summary>
	/// This Class is invoked from FEX300PADTM, when user wants to 
	/// see the configuration for FEX DO Cyclic Control window
	/// 
	/// </summary>
	public sealed class DOCyclicControl : System.Windows.Forms.UserControl, IView
	{
		/// <summary>
		/// Set only by SetAlwaysViewObject; ApplyResources uses it just as a null check.
		/// </summary>
		IAlwaysView objAlwaysView;
		/// <summary>
		/// Built in SetAppletItemManagRef from the manager and view handle; null before that call
		/// succeeds.
		/// </summary>
		DTGSVItems dtgItems;
		/// <summary>
		/// Manager handed over in SetAppletItemManagRef; null until that call.
		/// </summary>
		IAppletItemManager objAppManager;
		/// <summary>
		/// This name tags every log entry written by this view.
		/// </summary>
		string strComponentName = "Parameterize - DO-Cyclic Control";

		/// <summary>
		/// Constructor is used to initialize the components
		/// </summary>
		public DOCyclicControl( )
		{
			// The controls start with resource keys as captions until ApplyResources runs.
			InitializeComponent( );
		}
		#region IView Member
		///<summary>
		///ApplyResources method consist of code to apply localized technical texts to
		///corresponding controls
		///</summary>
		///<param name="objAlwaysView">An IAlwaysView type object</param>
		internal void ApplyResources( IAlwaysView objAlwaysView )
		{
			// Captions change only after SetAlwaysViewObject has stored a view; the text itself
			// comes from the argument, so the stored view only decides whether anything runs.
			if ( this.objAlwaysView != null )
			{
				// These widths override the designer values (183, 186 and 184 for the combos, 158
				// for the fail-safe value) so that every field is 135 wide after localisation.
				this.dtgLCUInvert.ComboWidth = 135;
				this.dtgLCUDIChannel.ComboWidth = 135;
				this.dtgLCUFailSafeType.ComboWidth = 135;

				// The time field already has 135 from the designer, so of the two text widths only
				// the value field's changes.
				this.dtgLTUFailSafeValue.TextWidth = 135;
				this.dtgLTUFailsafeTime.TextWidth = 135;

				// The resource keys match the placeholder text set in InitializeComponent, so a
				// caption that is never replaced shows its key.
				this.grpConfiguration.Text = objAlwaysView.LoadResString( "AI_CONFIG" );
				this.grpFailSafe.Text = objAlwaysView.LoadResString( "AI_FAIL_SAFE" );
				this.dtgLCUInvert.CaptionLabel = objAlwaysView.LoadResString( "FEX_DI_Invert" );
				this.dtgLCUDIChannel.CaptionLabel = objAlwaysView.LoadResString( "FEX_DI_Channel" );
				this.dtgLCUFailSafeType.CaptionLabel = objAlwaysView.LoadResString( "AI_FAILSAFETYPE" );
				this.dtgLTUFailSafeValue.CaptionLabel = objAlwaysView.LoadResString( "AI_FAILSAFEVALUE" );
				this.dtgLTUFailsafeTime.CaptionLabel = objAlwaysView.LoadResString( "AO_FSAFE_TIME" );
			}

		}

		/// <summary>
		/// setting the object of IAlwaysView
		/// </summary>
		/// <param name="objAlwysView">Object of IAlwaysView</param>
		public void SetAlwaysViewObject( IAlwaysView objAlwysView)
		{
			// There is no null check, so passing null stops later ApplyResources calls from
			// changing any caption.
			this.objAlwaysView = objAlwysView;

		}
		/// <summary>
		/// Destroy() is called just before the view is destroyed. This is the place
		/// where you can release your memory - all of the applet object pointers you
		/// have previously obtained.
		/// </summary>
		/// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
		ViewResult IView.Destroy()
		{
			// The manager reference and dtgItems are not released here and stay referenced until
			// the control is collected.
			return ViewResult.Success;
		}
		/// <summary>
		/// Hide() hides the view.
		/// </summary>
		/// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
		ViewResult IView.Hide()
		{
			return ViewResult.Success;
		}
		/// <summary>
		/// NotifyChanged() is called after a applet item object value has changed. 
		///This function is always called. 
		/// </summary>
		/// <param name="lAppletItemHandle">AppletItem Handle-to object (who send the
		///Notify)</param>
		/// <param name="bShadowValue">True indicates the value is the current screen shadow
		///value.</param>
		/// <param name="lStateInfo">DTM Operation mode(DTM_DEVICE_ONLINE or
		///DTM_DEVICE_OFFLINE).</param>
		/// <param name="lUserlong">DDDExprBrowser</param>
		/// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
		ViewResult IView.NotifyChanged( int lAppletItemHandle,bool bShadowValue,int lStateInfo,int lUserlong )
		{
			// Value changes are acknowledged without updating any control here.
			return ViewResult.Success;


		}
		/// <summary>
		/// SetAppletItemManagRef() is called right after view has been created. It gives you 
		/// a pointer to the applet item manager object. 
		/// </summary>
		/// <param name="lViewHandle">Saved and later given to DTM in 
		///IAppletItemManager.SetViewContext as a parameter.</param>
		/// <param name="clsAppletItemManager">Pointer to the applet item manager of DTM and the offline tool.</param>
    /// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
		ViewResult IView.SetAppletItemManagRef( int lViewHandle,IAppletItemManager clsAppletItemManager )
		{
			// Only NullReferenceException is caught; any other exception from DTGSVItems reaches
			// the caller.
			try
			{
				// Assigned before DTGSVItems is built, so the manager stays stored even when that
				// construction throws.
				objAppManager = clsAppletItemManager;
				// The view handle is kept inside DTGSVItems, bound to this manager, for later
				// calls to the host.
				dtgItems = new DTGSVItems( clsAppletItemManager, lViewHandle );
				return ViewResult.Success;

			}
			catch ( NullReferenceException exCep )
			{
				// Both entries carry strComponentName, so the message and stack trace can be
				// matched in the trace.
				DebugTrace.LogError( strComponentName,"Exception Occured in Input Output configuration : " + exCep.Message );
				DebugTrace.LogError( strComponentName,"Stack Trace :" + exCep.StackTrace );
				// Tells the caller the view could not bind; dtgItems keeps whatever value it had
				// before the call.
				return ViewResult.S_FALSE;
			}

		}

		/// <summary>
		/// Show() is called when the view is about been activated for the first time. 
		/// final. The final method is to indicate that the view 
		/// is created and it can start its operation. 
		/// </summary>
		/// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
		ViewResult IView.Show()
		{
			return ViewResult.Success;
		}

		#endregion
		#region region of varibales

		/// <summary>
		/// Created in InitializeComponent, which the constructor runs, so ApplyResources can rely
		/// on them being non-null.
		/// </summary>
		private System.Windows.Forms.GroupBox grpConfiguration;
		private System.Windows.Forms.GroupBox grpFailSafe;
		private DTGLabelTextUnit dtgLTUFailsafeTime;
		private DTGLblCmbUnit dtgLCUFailSafeType;
		private DTGLabelTextUnit dtgLTUFailSafeValue;
		private DTGLblCmbUnit dtgLCUDIChannel;
		private DTGLblCmbUnit dtgLCUInvert;
		#endregion

		#region Class Constructor,destructor

		/// <summary>
		/// Dispose() perform clean up task on this class
		/// </summary>
		/// <param name="disposing">bool to dispose</param>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the child controls are disposed by
			// base.Dispose through the Controls collection.
			if ( disposing )
				if ( components != null )
					components.Dispose( );
			base.Dispose( disposing );
		}

		#endregion
		/// <summary>
		/// Stays null because InitializeComponent adds nothing to a container, so the check in
		/// Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Layout is suspended on both groups and on the control before children are added and
		/// resumed at the end, so positions are computed once. The placeholder captions and widths
		/// set here stay in place until ApplyResources replaces them.
		/// </summary>
		private void InitializeComponent( )
		{
      this.grpConfiguration = new System.Windows.Forms.GroupBox();
      this.dtgLCUInvert = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
      this.dtgLCUDIChannel = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
      this.grpFailSafe = new System.Windows.Forms.GroupBox();
      this.dtgLTUFailsafeTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
      this.dtgLCUFailSafeType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
      this.dtgLTUFailSafeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
      this.grpConfiguration.SuspendLayout();
      this.grpFailSafe.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpConfiguration
      // 
      this.grpConfiguration.Controls.Add(this.dtgLCUInvert);
      this.grpConfiguration.Controls.Add(this.dtgLCUDIChannel);
      this.grpConfiguration.Location = new System.Drawing.Point(13, 14);
      this.grpConfiguration.Name = "grpConfiguration";
      this.grpConfiguration.Size = new System.Drawing.Size(676, 50);
      this.grpConfiguration.TabIndex = 0;
      this.grpConfiguration.TabStop = false;
      this.grpConfiguration.Text = "AI_CONFIG";
      // 
      // dtgLCUInvert
      // 
      this.dtgLCUInvert.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
      this.dtgLCUInvert.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
      this.dtgLCUInvert.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.dtgLCUInvert.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.dtgLCUInvert.BackColorControl = System.Drawing.SystemColors.Window;
      this.dtgLCUInvert.CaptionLabel = "FEX_DI_Invert";
      this.dtgLCUInvert.CaptionUnit = null;
      this.dtgLCUInvert.ComboWidth = 183;
      this.dtgLCUInvert.CycleTimeCombo = ((short)(0));
      this.dtgLCUInvert.DataSource = null;
      this.dtgLCUInvert.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.dtgLCUInvert.DropDownHeight = 106;
      this.dtgLCUInvert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.dtgLCUInvert.DropDownWidth = 135;
      this.dtgLCUInvert.Editable = true;
      this.dtgLCUInvert.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.dtgLCUInvert.FormatInfo = null;
      this.dtgLCUInvert.FormattingEnabled = true;
      this.dtgLCUInvert.IntegralHeight = true;
      this.dtgLCUInvert.ItemHeight = 13;
      this.dtgLCUInvert.LabelTextId = "FEX_DI_Invert";
      this.dtgLCUInvert.LeftCombo = 170;
      this.dtgLCUInvert.LeftLabel = 0;
      this.dtgLCUInvert.LeftUnit = 359;
      this.dtgLCUInvert.Location = new System.Drawing.Point(6, 19);
      this.dtgLCUInvert.MaxDropDownItems = 8;
      this.dtgLCUInvert.MaxLength = 0;
      this.dtgLCUInvert.Name = "dtgLCUInvert";
      this.dtgLCUInvert.ObjectNameCombo = "DO.INVERT";
      this.dtgLCUInvert.ObjectNameUnit = "";
      this.dtgLCUInvert.RegisterStatusCombo = false;
      this.dtgLCUInvert.RegisterStatusUnit = false;
      this.dtgLCUInvert.SelectedIndex = -1;
      this.dtgLCUInvert.SelectedItem = null;
      this.dtgLCUInvert.SelectedValue = null;
      this.dtgLCUInvert.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
      this.dtgLCUInvert.ShowIcon = true;
      this.dtgLCUInvert.Size = new System.Drawing.Size(354, 21);
      this.dtgLCUInvert.Sorted = false;
      this.dtgLCUInvert.SuppressResize = true;
      this.dtgLCUInvert.TabIndex = 0;
      this.dtgLCUInvert.ToolTipIcon = null;
      this.dtgLCUInvert.ToolTipText = "";
      this.dtgLCUInvert.UnitTextId = "";
      this.dtgLCUInvert.VisibleLabel = true;
      this.dtgLCUInvert.VisibleUnit = false;
      this.dtgLCUInvert.WidthLabel = 140;
      this.dtgLCUInvert.WidthUnit = 26;
      // 
      // dtgLCUDIChannel
      // 
      this.dtgLCUDIChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
      this.dtgLCUDIChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
      this.dtgLCUDIChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.dtgLCUDIChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.dtgLCUDIChannel.BackColorControl = System.Drawing.SystemColors.Window;
      this.dtgLCUDIChannel.CaptionLabel = "FEX_DI_Channel";
      this.dtgLCUDIChannel.CaptionUnit = null;
      this.dtgLCUDIChannel.ComboWidth = 186;
      this.dtgLCUDIChannel.CycleTimeCombo = ((short)(0));
      this.dtgLCUDIChannel.DataSource = null;
      this.dtgLCUDIChannel.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.dtgLCUDIChannel.DropDownHeight = 106;
      this.dtgLCUDIChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.dtgLCUDIChannel.DropDownWidth = 105;
      this.dtgLCUDIChannel.Editable = true;
      this.dtgLCUDIChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.dtgLCUDIChannel.FormatInfo = null;
      this.dtgLCUDIChannel.FormattingEnabled = true;
      this.dtgLCUDIChannel.IntegralHeight = true;
      this.dtgLCUDIChannel.ItemHeight = 13;
      this.dtgLCUDIChannel.LabelTextId = "FEX_DI_Channel";
      this.dtgLCUDIChannel.LeftCombo = 155;
      this.dtgLCUDIChannel.LeftLabel = 0;
      this.dtgLCUDIChannel.LeftUnit = 347;
      this.dtgLCUDIChannel.Location = new System.Drawing.Point(349, 19);
      this.dtgLCUDIChannel.MaxDropDownItems = 8;
      this.dtgLCUDIChannel.MaxLength = 0;
      this.dtgLCUDIChannel.Name = "dtgLCUDIChannel";
      this.dtgLCUDIChannel.ObjectNameCombo = "DO.CHANNEL";
      this.dtgLCUDIChannel.ObjectNameUnit = "";
      this.dtgLCUDIChannel.RegisterStatusCombo = false;
      this.dtgLCUDIChannel.RegisterStatusUnit = false;
      this.dtgLCUDIChannel.SelectedIndex = -1;
      this.dtgLCUDIChannel.SelectedItem = null;
      this.dtgLCUDIChannel.SelectedValue = null;
      this.dtgLCUDIChannel.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
      this.dtgLCUDIChannel.ShowIcon = true;
      this.dtgLCUDIChannel.Size = new System.Drawing.Size(341, 21);
      this.dtgLCUDIChannel.Sorted = false;
      this.dtgLCUDIChannel.SuppressResize = true;
      this.dtgLCUDIChannel.TabIndex = 1;
      this.dtgLCUDIChannel.ToolTipIcon = null;
      this.dtgLCUDIChannel.ToolTipText = "";
      this.dtgLCUDIChannel.UnitTextId = "";
      this.dtgLCUDIChannel.VisibleLabel = true;
      this.dtgLCUDIChannel.VisibleUnit = false;
      this.dtgLCUDIChannel.WidthLabel = 125;
      this.dtgLCUDIChannel.WidthUnit = 27;
      // 
      // grpFailSafe
      // 
      this.grpFailSafe.Controls.Add(this.dtgLTUFailsafeTime);
      this.grpFailSafe.Controls.Add(this.dtgLCUFailSafeType);
      this.grpFailSafe.Controls.Add(this.dtgLTUFailSafeValue);
      this.grpFailSafe.Location = new System.Drawing.Point(13, 70);
      this.grpFailSafe.Name = "grpFailSafe";
      this.grpFailSafe.Size = new System.Drawing.Size(676, 75);
      this.grpFailSafe.TabIndex = 1;
      this.grpFailSafe.TabStop = false;
      this.grpFailSafe.Text = "AI_FAIL_SAFE";
      // 
      // dtgLTUFailsafeTime
      // 
      this.dtgLTUFailsafeTime.AcceptsReturn = false;
      this.dtgLTUFailsafeTime.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
      this.dtgLTUFailsafeTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
      this.dtgLTUFailsafeTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.dtgLTUFailsafeTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.dtgLTUFailsafeTime.AutoSize = true;
      this.dtgLTUFailsafeTime.BackColorControl = System.Drawing.SystemColors.Window;
      this.dtgLTUFailsafeTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dtgLTUFailsafeTime.CaptionLabel = "AO_FSAFE_TIME";
      this.dtgLTUFailsafeTime.CaptionUnit = "sec";
      this.dtgLTUFailsafeTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.dtgLTUFailsafeTime.CycleTimeText = ((short)(0));
      this.dtgLTUFailsafeTime.CycleTimeUnit = ((short)(0));
      this.dtgLTUFailsafeTime.HideSelection = true;
      this.dtgLTUFailsafeTime.LabelTextId = "AO_FSAFE_TIME";
      this.dtgLTUFailsafeTime.LeftLabel = 0;
      this.dtgLTUFailsafeTime.LeftText = 170;
      this.dtgLTUFailsafeTime.LeftUnit = 311;
      this.dtgLTUFailsafeTime.Lines = new string[0];
      this.dtgLTUFailsafeTime.Location = new System.Drawing.Point(6, 46);
      this.dtgLTUFailsafeTime.MaxLength = 32767;
      this.dtgLTUFailsafeTime.MaxLimt = "";
      this.dtgLTUFailsafeTime.MinLimt = "";
      this.dtgLTUFailsafeTime.Multiline = false;
      this.dtgLTUFailsafeTime.Name = "dtgLTUFailsafeTime";
      this.dtgLTUFailsafeTime.ObjectNameDispVal = "";
      this.dtgLTUFailsafeTime.ObjectNameText = "DO.FSAFE_TIME";
      this.dtgLTUFailsafeTime.ObjectNameUnit = "";
      this.dtgLTUFailsafeTime.PasswordChar = '\0';
      this.dtgLTUFailsafeTime.ReadOnly = false;
      this.dtgLTUFailsafeTime.RegisterStatusText = false;
      this.dtgLTUFailsafeTime.RegisterStatusUnit = false;
      this.dtgLTUFailsafeTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.dtgLTUFailsafeTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
      this.dtgLTUFailsafeTime.SetPrecision = 2;
      this.dtgLTUFailsafeTime.ShowIcon = true;
      this.dtgLTUFailsafeTime.Size = new System.Drawing.Size(382, 20);
      this.dtgLTUFailsafeTime.SuppressResize = true;
      this.dtgLTUFailsafeTime.TabIndex = 4;
      this.dtgLTUFailsafeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.dtgLTUFailsafeTime.TextWidth = 135;
      this.dtgLTUFailsafeTime.ToolTipIcon = null;
      this.dtgLTUFailsafeTime.ToolTipText = "";
      this.dtgLTUFailsafeTime.UnitTextId = "";
      this.dtgLTUFailsafeTime.UseSystemPasswordChar = false;
      this.dtgLTUFailsafeTime.VisibleLabel = true;
      this.dtgLTUFailsafeTime.VisibleUnit = true;
      this.dtgLTUFailsafeTime.WidthLabel = 140;
      this.dtgLTUFailsafeTime.WidthUnit = 70;
      this.dtgLTUFailsafeTime.WordWrap = true;
      // 
      // dtgLCUFailSafeType
      // 
      this.dtgLCUFailSafeType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
      this.dtgLCUFailSafeType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
      this.dtgLCUFailSafeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.dtgLCUFailSafeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.dtgLCUFailSafeType.BackColorControl = System.Drawing.SystemColors.Window;
      this.dtgLCUFailSafeType.CaptionLabel = "AI_FAILSAFETYPE";
      this.dtgLCUFailSafeType.CaptionUnit = null;
      this.dtgLCUFailSafeType.ComboWidth = 184;
      this.dtgLCUFailSafeType.CycleTimeCombo = ((short)(0));
      this.dtgLCUFailSafeType.DataSource = null;
      this.dtgLCUFailSafeType.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.dtgLCUFailSafeType.DropDownHeight = 106;
      this.dtgLCUFailSafeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.dtgLCUFailSafeType.DropDownWidth = 167;
      this.dtgLCUFailSafeType.Editable = true;
      this.dtgLCUFailSafeType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.dtgLCUFailSafeType.FormatInfo = null;
      this.dtgLCUFailSafeType.FormattingEnabled = true;
      this.dtgLCUFailSafeType.IntegralHeight = true;
      this.dtgLCUFailSafeType.ItemHeight = 13;
      this.dtgLCUFailSafeType.LabelTextId = "AI_FAILSAFETYPE";
      this.dtgLCUFailSafeType.LeftCombo = 170;
      this.dtgLCUFailSafeType.LeftLabel = 0;
      this.dtgLCUFailSafeType.LeftUnit = 360;
      this.dtgLCUFailSafeType.Location = new System.Drawing.Point(6, 19);
      this.dtgLCUFailSafeType.MaxDropDownItems = 8;
      this.dtgLCUFailSafeType.MaxLength = 0;
      this.dtgLCUFailSafeType.Name = "dtgLCUFailSafeType";
      this.dtgLCUFailSafeType.ObjectNameCombo = "DO.FSAFE_TYPE";
      this.dtgLCUFailSafeType.ObjectNameUnit = "";
      this.dtgLCUFailSafeType.RegisterStatusCombo = false;
      this.dtgLCUFailSafeType.RegisterStatusUnit = false;
      this.dtgLCUFailSafeType.SelectedIndex = -1;
      this.dtgLCUFailSafeType.SelectedItem = null;
      this.dtgLCUFailSafeType.SelectedValue = null;
      this.dtgLCUFailSafeType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
      this.dtgLCUFailSafeType.ShowIcon = true;
      this.dtgLCUFailSafeType.Size = new System.Drawing.Size(354, 21);
      this.dtgLCUFailSafeType.Sorted = false;
      this.dtgLCUFailSafeType.SuppressResize = true;
      this.dtgLCUFailSafeType.TabIndex = 2;
      this.dtgLCUFailSafeType.ToolTipIcon = null;
      this.dtgLCUFailSafeType.ToolTipText = "";
      this.dtgLCUFailSafeType.UnitTextId = "";
      this.dtgLCUFailSafeType.VisibleLabel = true;
      this.dtgLCUFailSafeType.VisibleUnit = false;
      this.dtgLCUFailSafeType.WidthLabel = 140;
      this.dtgLCUFailSafeType.WidthUnit = 27;
      // 
      // dtgLTUFailSafeValue
      // 
      this.dtgLTUFailSafeValue.AcceptsReturn = false;
      this.dtgLTUFailSafeValue.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
      this.dtgLTUFailSafeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
      this.dtgLTUFailSafeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
      this.dtgLTUFailSafeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
      this.dtgLTUFailSafeValue.AutoSize = true;
      this.dtgLTUFailSafeValue.BackColorControl = System.Drawing.SystemColors.Window;
      this.dtgLTUFailSafeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dtgLTUFailSafeValue.CaptionLabel = "AI_FAILSAFEVALUE";
      this.dtgLTUFailSafeValue.CaptionUnit = "";
      this.dtgLTUFailSafeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.dtgLTUFailSafeValue.CycleTimeText = ((short)(0));
      this.dtgLTUFailSafeValue.CycleTimeUnit = ((short)(0));
      this.dtgLTUFailSafeValue.HideSelection = true;
      this.dtgLTUFailSafeValue.LabelTextId = "AI_FAILSAFEVALUE";
      this.dtgLTUFailSafeValue.LeftLabel = 0;
      this.dtgLTUFailSafeValue.LeftText = 155;
      this.dtgLTUFailSafeValue.LeftUnit = 319;
      this.dtgLTUFailSafeValue.Lines = new string[0];
      this.dtgLTUFailSafeValue.Location = new System.Drawing.Point(349, 19);
      this.dtgLTUFailSafeValue.MaxLength = 32767;
      this.dtgLTUFailSafeValue.MaxLimt = "";
      this.dtgLTUFailSafeValue.MinLimt = "";
      this.dtgLTUFailSafeValue.Multiline = false;
      this.dtgLTUFailSafeValue.Name = "dtgLTUFailSafeValue";
      this.dtgLTUFailSafeValue.ObjectNameDispVal = "";
      this.dtgLTUFailSafeValue.ObjectNameText = "DO.FSAFE_VALUE";
      this.dtgLTUFailSafeValue.ObjectNameUnit = "";
      this.dtgLTUFailSafeValue.PasswordChar = '\0';
      this.dtgLTUFailSafeValue.ReadOnly = false;
      this.dtgLTUFailSafeValue.RegisterStatusText = false;
      this.dtgLTUFailSafeValue.RegisterStatusUnit = false;
      this.dtgLTUFailSafeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.dtgLTUFailSafeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
      this.dtgLTUFailSafeValue.SetPrecision = 2;
      this.dtgLTUFailSafeValue.ShowIcon = true;
      this.dtgLTUFailSafeValue.Size = new System.Drawing.Size(314, 20);
      this.dtgLTUFailSafeValue.SuppressResize = true;
      this.dtgLTUFailSafeValue.TabIndex = 3;
      this.dtgLTUFailSafeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.dtgLTUFailSafeValue.TextWidth = 158;
      this.dtgLTUFailSafeValue.ToolTipIcon = null;
      this.dtgLTUFailSafeValue.ToolTipText = "";
      this.dtgLTUFailSafeValue.UnitTextId = "";
      this.dtgLTUFailSafeValue.UseSystemPasswordChar = false;
      this.dtgLTUFailSafeValue.VisibleLabel = true;
      this.dtgLTUFailSafeValue.VisibleUnit = false;
      this.dtgLTUFailSafeValue.WidthLabel = 125;
      this.dtgLTUFailSafeValue.WidthUnit = 34;
      this.dtgLTUFailSafeValue.WordWrap = true;
      // 
      // DOCyclicControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.Controls.Add(this.grpConfiguration);
      this.Controls.Add(this.grpFailSafe);
      this.Name = "DOCyclicControl";
      this.Size = new System.Drawing.Size(695, 161);
      this.grpConfiguration.ResumeLayout(false);
      this.grpFailSafe.ResumeLayout(false);
      this.grpFailSafe.PerformLayout();
      this.ResumeLayout(false);

		}
	}
}
