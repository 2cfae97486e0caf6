// Stand-in for the DTM500 framework's data-bound controls (DTG controls and their item handler).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    // ---- WinForms controls (placed on forms by the *.Designer.cs / InitializeComponent code) ----
    public partial class DTGLabelTextUnit : UserControl { }
    public partial class DTGLblCmbUnit : UserControl { }
    public partial class DTGCheckBox : UserControl { }
    public partial class DTGCtrlItemHandler : UserControl { }
    // registrable DTG controls (assigned to IRegUnregister fields in the project)
    public partial class DTGLabelTextUnit : IRegUnregister
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
        public GeneralCodes UnRegister() { return default(GeneralCodes); }
        public Icon ToolTipIcon { get; set; }
    }
    public partial class DTGLblCmbUnit : IRegUnregister
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
        public GeneralCodes UnRegister() { return default(GeneralCodes); }
        public Icon ToolTipIcon { get; set; }
        public object DataSource { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public object SelectedItem { get; set; }
        public object SelectedValue { get; set; }
    }
    public partial class DTGCheckBox : IRegUnregister
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
        public GeneralCodes UnRegister() { return default(GeneralCodes); }
        public Image Image { get; set; }
        public ImageList ImageList { get; set; }
        public Icon ToolTipIcon { get; set; }
    }
    public partial class DTGCtrlItemHandler
    {
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource) { return default(GeneralCodes); }
    }
    public partial class DTGCheckBox
    {
        public global::System.Windows.Forms.Appearance Appearance { get; set; }  
        public string CaptionTextID { get; set; }  
        public global::System.Drawing.ContentAlignment CheckAlign { get; set; }  
        public string CheckBoxText { get; set; }  
        public bool Checked { get; set; }  
        public global::System.Windows.Forms.CheckState CheckState { get; set; }  
        public event global::System.EventHandler CheckStateChanged;  
        public int CycleTimeCheck { get; set; } 
        public global::System.Drawing.ContentAlignment ImageAlign { get; set; }  
        public string ObjectNameCheck { get; set; }  
        public bool RegisterStatus { get; set; }  
        public global::DRAVEVIO.DTM500.Library.ChkParameterIcon SetIcon { get; set; }  
        public bool ShowIcon { get; set; }  
        public global::System.Drawing.ContentAlignment TextAlign { get; set; }  
        public string ToolTipText { get; set; }  
    }
    public partial class DTGCtrlItemHandler
    {
        public void CommitDataChanges() { }  
        public global::DRAVEVIO.DTM500.Library.DataState ControlDataModifiedStatus() { return default(global::DRAVEVIO.DTM500.Library.DataState); }  
        public void DiscardDataChanges() { }  
        public bool RegisterStatus { get; set; }  
        public void UnRegister() { }  
    }
    public partial class DTGLabelTextUnit
    {
        public bool AcceptsReturn { get; set; }  
        public global::System.Drawing.ContentAlignment AlignmentLabel { get; set; }  
        public global::System.Drawing.ContentAlignment AlignmentUnit { get; set; }  
        public global::System.Windows.Forms.AutoCompleteMode AutoCompleteMode { get; set; }  
        public global::System.Windows.Forms.AutoCompleteSource AutoCompleteSource { get; set; }  
        public global::System.Drawing.Color BackColorControl { get; set; }  
        public string CaptionLabel { get; set; }  
        public string CaptionUnit { get; set; }  
        public global::System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }  
        public int CycleTimeText { get; set; } 
        public int CycleTimeUnit { get; set; } 
        public bool HideSelection { get; set; }  
        public string LabelTextId { get; set; }  
        public int LeftLabel { get; set; }  
        public int LeftText { get; set; }  
        public int LeftUnit { get; set; }  
        public string[] Lines { get; set; }  
        public int MaxLength { get; set; }  
        public string MaxLimt { get; set; }  
        public string MinLimt { get; set; }  
        public bool Multiline { get; set; }  
        public string ObjectNameDispVal { get; set; }  
        public string ObjectNameText { get; set; }  
        public string ObjectNameUnit { get; set; }  
        public char PasswordChar { get; set; }  
        public bool ReadOnly { get; set; }  
        public bool RegisterStatusText { get; set; }  
        public bool RegisterStatusUnit { get; set; }  
        public global::System.Windows.Forms.ScrollBars ScrollBars { get; set; }  
        public global::DRAVEVIO.DTM500.Library.ParameterIcon SetIcon { get; set; }  
        public int SetPrecision { get; set; } 
        public bool ShowIcon { get; set; }  
        public bool SuppressResize { get; set; }  
        public global::System.Windows.Forms.HorizontalAlignment TextAlign { get; set; }  
        public int TextWidth { get; set; }  
        public string ToolTipText { get; set; }  
        public string UnitTextId { get; set; }  
        public bool UseSystemPasswordChar { get; set; }  
        public bool VisibleLabel { get; set; }  
        public bool VisibleUnit { get; set; }  
        public int WidthLabel { get; set; }  
        public int WidthUnit { get; set; }  
        public bool WordWrap { get; set; }  
    }
    public partial class DTGLblCmbUnit
    {
        public global::System.Drawing.ContentAlignment AlignmentLabel { get; set; }  
        public global::System.Drawing.ContentAlignment AlignmentUnit { get; set; }  
        public global::System.Windows.Forms.AutoCompleteMode AutoCompleteMode { get; set; }  
        public global::System.Windows.Forms.AutoCompleteSource AutoCompleteSource { get; set; }  
        public global::System.Drawing.Color BackColorControl { get; set; }  
        public string CaptionLabel { get; set; }  
        public string CaptionUnit { get; set; }  
        public int ComboWidth { get; set; }  
        public int CycleTimeCombo { get; set; } 
        public global::System.Windows.Forms.DrawMode DrawMode { get; set; }  
        public int DropDownHeight { get; set; }  
        public global::System.Windows.Forms.ComboBoxStyle DropDownStyle { get; set; }  
        public int DropDownWidth { get; set; }  
        public bool Editable { get; set; }  
        public global::System.Windows.Forms.FlatStyle FlatStyle { get; set; }  
        public bool FormattingEnabled { get; set; }  
        public bool IntegralHeight { get; set; }  
        public int ItemHeight { get; set; }  
        public string LabelTextId { get; set; }  
        public int LeftCombo { get; set; }  
        public int LeftLabel { get; set; }  
        public int LeftUnit { get; set; }  
        public int MaxDropDownItems { get; set; }  
        public int MaxLength { get; set; }  
        public string ObjectNameCombo { get; set; }  
        public string ObjectNameUnit { get; set; }  
        public bool RegisterStatusCombo { get; set; }  
        public bool RegisterStatusUnit { get; set; }  
        public int SelectedIndex { get; set; }  
        public global::DRAVEVIO.DTM500.Library.ComboParameterIcon SetIcon { get; set; }  
        public bool ShowIcon { get; set; }  
        public bool Sorted { get; set; }  
        public bool SuppressResize { get; set; }  
        public string ToolTipText { get; set; }  
        public string UnitTextId { get; set; }  
        public bool VisibleLabel { get; set; }  
        public bool VisibleUnit { get; set; }  
        public int WidthLabel { get; set; }  
        public int WidthUnit { get; set; }  
    }
}
