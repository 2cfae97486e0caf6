// Stand-in for the DTM500 framework's data-bound controls: the label / text box / unit line, the
// label / combo box / unit line and the check box, each bound to the applet item its ObjectName*
// property names, and the item handler that registers the data controls of a page and commits or
// discards their edits.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    #region Binding

    /// <summary>
    /// A data control as the item handler sees it: the data state of its pending edit, and the edit
    /// written or dropped.
    /// </summary>
    internal interface IDataControl : IRegUnregister
    {
        DataState EditState { get; }
        void CommitEdit();
        void DiscardEdit();
    }

    /// <summary>
    /// The binding of a data control to its applet item and unit item: it follows their changes on
    /// the control's thread, reads texts through the control's resource and writes the edits.
    /// </summary>
    internal sealed class ItemBinding
    {
        #region Fields

        private readonly Control objOwner;
        private readonly Action actShowValue;
        private readonly Action actShowUnit;
        private DataState enmReported = DataState.DSTATE_INTERMEDIATE;
        internal AppletItemManager objManager;
        internal IResource objResource;
        internal AppletItem objItem;
        internal AppletItem objUnit;
        internal bool blnOnline;
        internal string[] arrstrLimits = new string[0];
        /// <summary>
        /// The item's dataset value when it was bound or last committed.
        /// </summary>
        private object objCommitted;

        #endregion

        internal ItemBinding(Control objControl, Action actValue, Action actUnit)
        {
            objOwner = objControl;
            actShowValue = actValue;
            actShowUnit = actUnit;
        }

        /// <summary>
        /// Binds the item and the unit item by name; with blnOnlineValue the control shows the
        /// device's value (a cyclic reading). An item name that names no item fails; a unit name
        /// that names no item stays the unit's caption.
        /// </summary>
        internal GeneralCodes Bind(IAppletItemManager objAppletItemManager, IResource objRes, string strItem, string strUnit, bool blnOnlineValue)
        {
            Unbind();
            objManager = objAppletItemManager as AppletItemManager;
            if (objManager == null)
            {
                return GeneralCodes.Failure;
            }
            objResource = objRes;
            blnOnline = blnOnlineValue;
            objItem = objManager.GetItem(strItem);
            objUnit = objManager.GetItem(strUnit);
            objManager.ValueChanged += Manager_ValueChanged;
            Commit();
            if (objItem == null && !string.IsNullOrEmpty(strItem))
            {
                DebugTrace.LogError("DataControls", objOwner.Name + ": no item " + strItem);
                return GeneralCodes.GC_OBJECT_NAME_DOESNOT_EXIST;
            }
            return GeneralCodes.OK;
        }

        internal void Unbind()
        {
            if (objManager != null)
            {
                objManager.ValueChanged -= Manager_ValueChanged;
            }
            objManager = null;
            objItem = null;
            objUnit = null;
            enmReported = DataState.DSTATE_INTERMEDIATE;
        }

        /// <summary>
        /// The bound item's value: the offline one, or the device's for a cyclic reading.
        /// </summary>
        internal object Value
        {
            get { return objManager.GetValue(objItem, blnOnline); }
        }

        /// <summary>
        /// Modified when the view's code changed the item's dataset value since it was bound or last
        /// committed, to a value the device does not hold; else unchanged.
        /// </summary>
        internal DataState ChangedState
        {
            get
            {
                if (objItem == null || blnOnline)
                {
                    return DataState.DSTATE_INTERMEDIATE;
                }
                object objValue = objManager.GetValue(objItem, false);
                return Device.AreEqual(objValue, objCommitted) || Device.AreEqual(objValue, objManager.GetValue(objItem, true)) ? DataState.DSTATE_INTERMEDIATE : DataState.DSTATE_MODIFIED;
            }
        }

        /// <summary>
        /// Takes the item's dataset value as committed.
        /// </summary>
        internal void Commit()
        {
            objCommitted = objItem == null ? null : objManager.GetValue(objItem, false);
        }

        /// <summary>
        /// Shows a change of the item (in the copy the control shows) or of a limit item, or of the
        /// unit item, on the control's thread.
        /// </summary>
        private void Manager_ValueChanged(AppletItem objChanged, bool blnShadow)
        {
            if (objOwner.IsDisposed)
            {
                Unbind();
                return;
            }
            bool blnValue = (objChanged == objItem && blnShadow == blnOnline) || (!blnShadow && Array.IndexOf(arrstrLimits, objChanged.Name) >= 0);
            Action actShow = blnValue ? actShowValue : (objChanged == objUnit && !blnShadow) ? actShowUnit : null;
            if (actShow == null)
            {
                return;
            }
            if (objOwner.InvokeRequired && objOwner.IsHandleCreated)
            {
                objOwner.BeginInvoke(actShow);
            }
            else
            {
                actShow();
            }
        }

        /// <summary>
        /// A text of the resource the control was registered with; the id itself when it has none.
        /// </summary>
        internal string GetText(string strId)
        {
            string strText = (objResource == null || string.IsNullOrEmpty(strId)) ? null : objResource.GetTextFromResource(strId);
            return string.IsNullOrEmpty(strText) ? strId : strText;
        }

        /// <summary>
        /// The enumeration of an item (value to text id); empty when it has none.
        /// </summary>
        internal SortedDictionary<int, string> GetEnumeration(AppletItem objEnumItem)
        {
            SortedDictionary<int, string> dicEntries;
            return objManager.objData.dicEnumerations.TryGetValue(objEnumItem.objDefinition.strEnumeration, out dicEntries) ? dicEntries : new SortedDictionary<int, string>();
        }

        /// <summary>
        /// The text an item shows: its enumeration entry's text, else its value as a string.
        /// </summary>
        internal string GetItemText(AppletItem objShown, bool blnShadow)
        {
            string strEntry;
            object objValue = objManager.GetValue(objShown, blnShadow);
            if (objValue is double && GetEnumeration(objShown).TryGetValue(Convert.ToInt32(objValue, CultureInfo.InvariantCulture), out strEntry))
            {
                return GetText(strEntry);
            }
            return objManager.GetAsString(objShown, blnShadow);
        }

        /// <summary>
        /// A min / max limit: the value of the item it names or the number it holds, in the bound
        /// item's precision; null when it is neither.
        /// </summary>
        internal double? GetLimit(string strLimit)
        {
            double dblLimit = 0;
            AppletItem objLimit = objManager.GetItem(strLimit);
            if (objLimit == null && !double.TryParse(strLimit, NumberStyles.Float, CultureInfo.InvariantCulture, out dblLimit))
            {
                return null;
            }
            object objLimitValue = objLimit == null ? dblLimit : objManager.GetValue(objLimit, false);
            return Convert.ToDouble(Device.Convert(objItem.Kind == "Float" ? "Float" : "UInt", objLimitValue), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes an edit into the dataset (offline), reports it to the audit trail and takes it as
        /// committed.
        /// </summary>
        internal void Write(object objValue)
        {
            string strOld = objManager.GetAsString(objItem, false);
            if (objManager.SetValue(objItem, objValue, false) == GeneralCodes.OK && objResource != null && strOld != objManager.GetAsString(objItem, false))
            {
                objResource.PerformAuditTrailVariableEvent(objItem.Name, strOld, objManager.GetAsString(objItem, false));
            }
            Commit();
        }

        /// <summary>
        /// Tells the resource the data state of the item when it changed.
        /// </summary>
        internal void Report(DataState enmState)
        {
            if (enmState != enmReported && objItem != null && objResource != null)
            {
                enmReported = enmState;
                objResource.UpdateParameterDataState(objItem.Name, enmState);
            }
        }

        /// <summary>
        /// Places a label / field / unit line: the unit follows the field when the field is wider
        /// than the space before LeftUnit.
        /// </summary>
        internal static void Arrange(Label lblCaption, Control objField, Label lblUnit, int[] arrintLayout)
        {
            int intHeight = objField.Height;
            lblCaption.SetBounds(arrintLayout[0], 0, arrintLayout[1], intHeight);
            objField.SetBounds(arrintLayout[2], 0, arrintLayout[3], intHeight);
            lblUnit.SetBounds(Math.Max(arrintLayout[4], arrintLayout[2] + arrintLayout[3] + 2), 0, arrintLayout[5], intHeight);
        }
    }

    #endregion

    #region DTGLabelTextUnit

    /// <summary>
    /// A label, a text box showing the item ObjectNameText (or ObjectNameDispVal) names and a unit:
    /// CaptionUnit, or the text of the unit item ObjectNameUnit names. An edit stays pending until
    /// the item handler commits it; it must parse in the item's type and lie within MinLimt and
    /// MaxLimt (the item's own limits where they name none), else the box turns red and its state is
    /// invalid.
    /// </summary>
    public partial class DTGLabelTextUnit : UserControl, IDataControl
    {
        #region Fields

        private static readonly Color INVALID_COLOR = Color.Red;
        private readonly Label lblCaption = new Label();
        private readonly TextBox txtValue = new TextBox();
        private readonly Label lblUnit = new Label();
        private readonly ItemBinding objBinding;
        // LeftLabel, WidthLabel, LeftText, TextWidth, LeftUnit, WidthUnit
        private readonly int[] arrintLayout = { 0, 100, 100, 100, 204, 40 };
        private string strCaptionUnit;
        private string strEdit;
        private bool blnShowing;
        private bool blnVisibleLabel = true;
        private bool blnVisibleUnit = true;
        private Color clrBack = SystemColors.Window;

        #endregion

        public DTGLabelTextUnit()
        {
            objBinding = new ItemBinding(this, ShowValue, ShowUnit);
            lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            lblUnit.TextAlign = ContentAlignment.MiddleLeft;
            txtValue.TextChanged += new EventHandler(txtValue_TextChanged);
            Controls.AddRange(new Control[] { lblCaption, txtValue, lblUnit });
            ItemBinding.Arrange(lblCaption, txtValue, lblUnit, arrintLayout);
        }

        #region IRegUnregister

        /// <summary>
        /// Binds the item and the unit item and shows them; captions still holding their text id
        /// are read through the resource.
        /// </summary>
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource)
        {
            GeneralCodes enmResult = objBinding.Bind(appletItemManager, resource, string.IsNullOrEmpty(ObjectNameText) ? ObjectNameDispVal : ObjectNameText, ObjectNameUnit, CycleTimeText > 0);
            objBinding.arrstrLimits = new string[] { MinLimt, MaxLimt };
            RegisterStatusText = objBinding.objItem != null;
            RegisterStatusUnit = objBinding.objUnit != null;
            if (!string.IsNullOrEmpty(LabelTextId) && (string.IsNullOrEmpty(CaptionLabel) || CaptionLabel == LabelTextId))
            {
                CaptionLabel = objBinding.GetText(LabelTextId);
            }
            if (!string.IsNullOrEmpty(UnitTextId) && (string.IsNullOrEmpty(strCaptionUnit) || strCaptionUnit == UnitTextId))
            {
                strCaptionUnit = objBinding.GetText(UnitTextId);
            }
            strEdit = null;
            ShowValue();
            ShowUnit();
            return enmResult;
        }

        public GeneralCodes UnRegister()
        {
            objBinding.Unbind();
            RegisterStatusText = false;
            RegisterStatusUnit = false;
            strEdit = null;
            ShowState();
            return GeneralCodes.OK;
        }

        #endregion

        #region IDataControl

        DataState IDataControl.EditState
        {
            get
            {
                object objValue;
                return strEdit == null ? objBinding.ChangedState : TryConvert(strEdit, out objValue) ? DataState.DSTATE_MODIFIED : DataState.DSTATE_INVALID;
            }
        }

        void IDataControl.CommitEdit()
        {
            object objValue;
            objBinding.Commit();
            if (strEdit != null && TryConvert(strEdit, out objValue))
            {
                strEdit = null;
                objBinding.Write(objValue);
                ShowValue();
            }
        }

        void IDataControl.DiscardEdit()
        {
            strEdit = null;
            ShowValue();
        }

        #endregion

        #region Value

        /// <summary>
        /// Shows the item's value unless an edit is pending, and the state of the edit.
        /// </summary>
        private void ShowValue()
        {
            if (strEdit == null && objBinding.objItem != null)
            {
                SetText(FormatValue());
            }
            ShowState();
        }

        private void ShowUnit()
        {
            lblUnit.Text = objBinding.objUnit != null ? objBinding.GetItemText(objBinding.objUnit, false) : strCaptionUnit;
        }

        private void ShowState()
        {
            DataState enmState = ((IDataControl)this).EditState;
            if (enmState == DataState.DSTATE_INVALID || clrBack != SystemColors.Window)
            {
                txtValue.BackColor = enmState == DataState.DSTATE_INVALID ? INVALID_COLOR : clrBack;
            }
            else
            {
                // The default colour, grey while read-only.
                txtValue.ResetBackColor();
            }
            objBinding.Report(enmState);
        }

        private void SetText(string strText)
        {
            blnShowing = true;
            txtValue.Text = strText;
            blnShowing = false;
        }

        /// <summary>
        /// The item's value as text: floats with SetPrecision decimals, enumerated values as their
        /// entry's text.
        /// </summary>
        private string FormatValue()
        {
            object objValue = objBinding.Value;
            switch (objBinding.objItem.Kind)
            {
                case "Float":
                    return Convert.ToSingle(objValue, CultureInfo.InvariantCulture).ToString("F" + Math.Max(0, SetPrecision), CultureInfo.CurrentCulture);
                case "UInt":
                    return Convert.ToDouble(objValue, CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
                default:
                    return objBinding.GetItemText(objBinding.objItem, objBinding.blnOnline);
            }
        }

        /// <summary>
        /// Converts an edit to the item's type; false when it does not parse or lies outside the
        /// limits. Octet strings keep the item's length.
        /// </summary>
        private bool TryConvert(string strText, out object objValue)
        {
            objValue = strText;
            double dblValue;
            switch (objBinding.objItem.Kind)
            {
                case "Float":
                    float sngValue;
                    if (!float.TryParse(strText, NumberStyles.Float, CultureInfo.CurrentCulture, out sngValue) || float.IsNaN(sngValue) || float.IsInfinity(sngValue))
                    {
                        return false;
                    }
                    objValue = sngValue;
                    dblValue = sngValue;
                    break;
                case "UInt":
                    uint uintValue;
                    if (!uint.TryParse(strText, NumberStyles.Integer, CultureInfo.CurrentCulture, out uintValue))
                    {
                        return false;
                    }
                    objValue = dblValue = uintValue;
                    break;
                case "Enum":
                    int intValue = -1;
                    foreach (KeyValuePair<int, string> objEntry in objBinding.GetEnumeration(objBinding.objItem))
                    {
                        intValue = objBinding.GetText(objEntry.Value) == strText ? objEntry.Key : intValue;
                    }
                    if (intValue < 0 && !int.TryParse(strText, NumberStyles.Integer, CultureInfo.CurrentCulture, out intValue))
                    {
                        return false;
                    }
                    objValue = dblValue = intValue;
                    break;
                case "Bool":
                    bool blnValue;
                    if (!bool.TryParse(strText, out blnValue))
                    {
                        return false;
                    }
                    objValue = blnValue;
                    return true;
                case "Octets":
                    int[] arrintOld = (int[])objBinding.Value;
                    int[] arrintValue = (int[])Device.Convert(typeof(int[]), strText);
                    if (arrintValue.Length > arrintOld.Length)
                    {
                        return false;
                    }
                    Array.Resize(ref arrintValue, arrintOld.Length);
                    objValue = arrintValue;
                    return true;
                default:
                    return true;
            }
            // A line that names no limit item checks the item's own limits.
            double? dblMin = objBinding.GetLimit(string.IsNullOrEmpty(MinLimt) ? objBinding.objItem.objDefinition.strMin : MinLimt);
            double? dblMax = objBinding.GetLimit(string.IsNullOrEmpty(MaxLimt) ? objBinding.objItem.objDefinition.strMax : MaxLimt);
            return (dblMin == null || dblValue >= dblMin) && (dblMax == null || dblValue <= dblMax);
        }

        /// <summary>
        /// A typed text is a pending edit unless it is what the item shows.
        /// </summary>
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            if (blnShowing || objBinding.objItem == null)
            {
                return;
            }
            strEdit = txtValue.Text == FormatValue() ? null : txtValue.Text;
            ShowState();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The text box's text; setting it shows a text and drops a pending edit.
        /// </summary>
        public override string Text
        {
            get { return txtValue.Text; }
            set
            {
                strEdit = null;
                SetText(value);
                ShowState();
            }
        }

        public string CaptionLabel { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
        public string CaptionUnit { get { return strCaptionUnit; } set { strCaptionUnit = value; ShowUnit(); } }
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }
        public bool VisibleLabel { get { return blnVisibleLabel; } set { lblCaption.Visible = blnVisibleLabel = value; } }
        public bool VisibleUnit { get { return blnVisibleUnit; } set { lblUnit.Visible = blnVisibleUnit = value; } }
        public Color BackColorControl { get { return clrBack; } set { clrBack = value; ShowState(); } }
        public bool ReadOnly { get { return txtValue.ReadOnly; } set { txtValue.ReadOnly = value; } }
        public HorizontalAlignment TextAlign { get { return txtValue.TextAlign; } set { txtValue.TextAlign = value; } }
        public int MaxLength { get { return txtValue.MaxLength; } set { txtValue.MaxLength = value; } }
        public char PasswordChar { get { return txtValue.PasswordChar; } set { txtValue.PasswordChar = value; } }
        public bool UseSystemPasswordChar { get { return txtValue.UseSystemPasswordChar; } set { txtValue.UseSystemPasswordChar = value; } }
        public CharacterCasing CharacterCasing { get { return txtValue.CharacterCasing; } set { txtValue.CharacterCasing = value; } }
        public int LeftLabel { get { return arrintLayout[0]; } set { SetLayout(0, value); } }
        public int WidthLabel { get { return arrintLayout[1]; } set { SetLayout(1, value); } }
        public int LeftText { get { return arrintLayout[2]; } set { SetLayout(2, value); } }
        public int TextWidth { get { return arrintLayout[3]; } set { SetLayout(3, value); } }
        public int LeftUnit { get { return arrintLayout[4]; } set { SetLayout(4, value); } }
        public int WidthUnit { get { return arrintLayout[5]; } set { SetLayout(5, value); } }

        private void SetLayout(int intIndex, int intValue)
        {
            arrintLayout[intIndex] = intValue;
            ItemBinding.Arrange(lblCaption, txtValue, lblUnit, arrintLayout);
        }

        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }
        public string ObjectNameText { get; set; }
        public string ObjectNameDispVal { get; set; }
        public string ObjectNameUnit { get; set; }
        public string MinLimt { get; set; }
        public string MaxLimt { get; set; }
        public int SetPrecision { get; set; }
        public int CycleTimeText { get; set; }
        public int CycleTimeUnit { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public bool AcceptsReturn { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }
        public bool HideSelection { get; set; }
        public string[] Lines { get; set; }
        public bool Multiline { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public ParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public string ToolTipText { get; set; }
        public Icon ToolTipIcon { get; set; }
        public bool WordWrap { get; set; }

        #endregion
    }

    #endregion

    #region DTGLblCmbUnit

    /// <summary>
    /// A label, a combo box listing the enumeration of the item ObjectNameCombo names (selecting its
    /// value) and a unit. A selection stays pending until the item handler commits it.
    /// </summary>
    public partial class DTGLblCmbUnit : UserControl, IDataControl
    {
        #region Fields

        private readonly Label lblCaption = new Label();
        private readonly ComboBox cmbValue = new ComboBox();
        private readonly Label lblUnit = new Label();
        private readonly ItemBinding objBinding;
        private readonly List<int> lstValues = new List<int>();
        // LeftLabel, WidthLabel, LeftCombo, ComboWidth, LeftUnit, WidthUnit
        private readonly int[] arrintLayout = { 0, 100, 100, 120, 224, 40 };
        private string strCaptionUnit;
        private int? intEdit;
        private bool blnShowing;
        private bool blnEditable = true;
        private bool blnVisibleLabel = true;
        private bool blnVisibleUnit = true;

        #endregion

        public DTGLblCmbUnit()
        {
            objBinding = new ItemBinding(this, ShowValue, ShowUnit);
            lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            lblUnit.TextAlign = ContentAlignment.MiddleLeft;
            cmbValue.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbValue.SelectedIndexChanged += new EventHandler(cmbValue_SelectedIndexChanged);
            Controls.AddRange(new Control[] { lblCaption, cmbValue, lblUnit });
            ItemBinding.Arrange(lblCaption, cmbValue, lblUnit, arrintLayout);
        }

        #region IRegUnregister

        /// <summary>
        /// Binds the item, lists its enumeration through the resource and selects its value.
        /// </summary>
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource)
        {
            GeneralCodes enmResult = objBinding.Bind(appletItemManager, resource, ObjectNameCombo, ObjectNameUnit, CycleTimeCombo > 0);
            RegisterStatusCombo = objBinding.objItem != null;
            RegisterStatusUnit = objBinding.objUnit != null;
            if (!string.IsNullOrEmpty(LabelTextId) && (string.IsNullOrEmpty(CaptionLabel) || CaptionLabel == LabelTextId))
            {
                CaptionLabel = objBinding.GetText(LabelTextId);
            }
            if (!string.IsNullOrEmpty(UnitTextId) && (string.IsNullOrEmpty(strCaptionUnit) || strCaptionUnit == UnitTextId))
            {
                strCaptionUnit = objBinding.GetText(UnitTextId);
            }
            intEdit = null;
            blnShowing = true;
            cmbValue.Items.Clear();
            lstValues.Clear();
            if (objBinding.objItem != null)
            {
                foreach (KeyValuePair<int, string> objEntry in objBinding.GetEnumeration(objBinding.objItem))
                {
                    lstValues.Add(objEntry.Key);
                    cmbValue.Items.Add(objBinding.GetText(objEntry.Value));
                }
            }
            blnShowing = false;
            ShowValue();
            ShowUnit();
            return enmResult;
        }

        public GeneralCodes UnRegister()
        {
            objBinding.Unbind();
            RegisterStatusCombo = false;
            RegisterStatusUnit = false;
            intEdit = null;
            return GeneralCodes.OK;
        }

        #endregion

        #region IDataControl

        DataState IDataControl.EditState
        {
            get { return intEdit == null ? objBinding.ChangedState : DataState.DSTATE_MODIFIED; }
        }

        void IDataControl.CommitEdit()
        {
            objBinding.Commit();
            if (intEdit != null)
            {
                double dblValue = intEdit.Value;
                intEdit = null;
                objBinding.Write(dblValue);
                ShowValue();
            }
        }

        void IDataControl.DiscardEdit()
        {
            intEdit = null;
            ShowValue();
        }

        #endregion

        #region Value

        /// <summary>
        /// Selects the item's value unless a selection is pending.
        /// </summary>
        private void ShowValue()
        {
            if (intEdit == null && objBinding.objItem != null)
            {
                blnShowing = true;
                cmbValue.SelectedIndex = lstValues.IndexOf(CurrentValue);
                blnShowing = false;
            }
            objBinding.Report(((IDataControl)this).EditState);
        }

        private void ShowUnit()
        {
            lblUnit.Text = objBinding.objUnit != null ? objBinding.GetItemText(objBinding.objUnit, false) : strCaptionUnit;
        }

        private int CurrentValue
        {
            get { return Convert.ToInt32(objBinding.Value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// A selection (by the user or by code) is a pending edit unless it is the item's value.
        /// </summary>
        private void cmbValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnShowing || objBinding.objItem == null)
            {
                return;
            }
            intEdit = (cmbValue.SelectedIndex < 0 || lstValues[cmbValue.SelectedIndex] == CurrentValue) ? (int?)null : lstValues[cmbValue.SelectedIndex];
            objBinding.Report(((IDataControl)this).EditState);
        }

        #endregion

        #region Properties

        public int SelectedIndex { get { return cmbValue.SelectedIndex; } set { cmbValue.SelectedIndex = value; } }
        public object SelectedItem { get { return cmbValue.SelectedItem; } set { cmbValue.SelectedItem = value; } }

        /// <summary>
        /// The enumeration value of the selected entry.
        /// </summary>
        public object SelectedValue
        {
            get { return cmbValue.SelectedIndex < 0 ? null : (object)lstValues[cmbValue.SelectedIndex]; }
            set { cmbValue.SelectedIndex = value == null ? -1 : lstValues.IndexOf(Convert.ToInt32(value, CultureInfo.InvariantCulture)); }
        }

        public string CaptionLabel { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
        public string CaptionUnit { get { return strCaptionUnit; } set { strCaptionUnit = value; ShowUnit(); } }
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }
        public bool VisibleLabel { get { return blnVisibleLabel; } set { lblCaption.Visible = blnVisibleLabel = value; } }
        public bool VisibleUnit { get { return blnVisibleUnit; } set { lblUnit.Visible = blnVisibleUnit = value; } }
        public Color BackColorControl { get { return cmbValue.BackColor; } set { cmbValue.BackColor = value; } }
        public bool Editable { get { return blnEditable; } set { cmbValue.Enabled = blnEditable = value; } }
        public ComboBoxStyle DropDownStyle { get { return cmbValue.DropDownStyle; } set { cmbValue.DropDownStyle = value; } }
        public int DropDownWidth { get { return cmbValue.DropDownWidth; } set { cmbValue.DropDownWidth = value; } }
        public int DropDownHeight { get { return cmbValue.DropDownHeight; } set { cmbValue.DropDownHeight = value; } }
        public int MaxDropDownItems { get { return cmbValue.MaxDropDownItems; } set { cmbValue.MaxDropDownItems = value; } }
        public FlatStyle FlatStyle { get { return cmbValue.FlatStyle; } set { cmbValue.FlatStyle = value; } }
        public int LeftLabel { get { return arrintLayout[0]; } set { SetLayout(0, value); } }
        public int WidthLabel { get { return arrintLayout[1]; } set { SetLayout(1, value); } }
        public int LeftCombo { get { return arrintLayout[2]; } set { SetLayout(2, value); } }
        public int ComboWidth { get { return arrintLayout[3]; } set { SetLayout(3, value); } }
        public int LeftUnit { get { return arrintLayout[4]; } set { SetLayout(4, value); } }
        public int WidthUnit { get { return arrintLayout[5]; } set { SetLayout(5, value); } }

        private void SetLayout(int intIndex, int intValue)
        {
            arrintLayout[intIndex] = intValue;
            ItemBinding.Arrange(lblCaption, cmbValue, lblUnit, arrintLayout);
        }

        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }
        public string ObjectNameCombo { get; set; }
        public string ObjectNameUnit { get; set; }
        public int CycleTimeCombo { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }
        public object DataSource { get; set; }
        public DrawMode DrawMode { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public bool FormattingEnabled { get; set; }
        public bool IntegralHeight { get; set; }
        public int ItemHeight { get; set; }
        public int MaxLength { get; set; }
        public ComboParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool Sorted { get; set; }
        public bool SuppressResize { get; set; }
        public string ToolTipText { get; set; }
        public Icon ToolTipIcon { get; set; }

        #endregion
    }

    #endregion

    #region DTGCheckBox

    /// <summary>
    /// A check box bound to the item ObjectNameCheck names (a Bool item, or a UInt item of 0 / 1).
    /// A change of its state stays pending until the item handler commits it.
    /// </summary>
    public partial class DTGCheckBox : UserControl, IDataControl
    {
        #region Fields

        private readonly CheckBox chkValue = new CheckBox();
        private readonly ItemBinding objBinding;
        private bool? blnEdit;
        private bool blnShowing;
        private CheckState enmShown = CheckState.Unchecked;

        #endregion

        /// <summary>
        /// Raised when the check state changes: by a click, by code or by the item.
        /// </summary>
        public event EventHandler CheckStateChanged;

        public DTGCheckBox()
        {
            objBinding = new ItemBinding(this, ShowValue, null);
            chkValue.Dock = DockStyle.Fill;
            // Mono's CheckBox raises only CheckedChanged when Checked is set by code.
            chkValue.CheckedChanged += new EventHandler(chkValue_CheckStateChanged);
            chkValue.CheckStateChanged += new EventHandler(chkValue_CheckStateChanged);
            Controls.Add(chkValue);
        }

        #region IRegUnregister

        /// <summary>
        /// Binds the item and shows it; a text still holding CaptionTextID is read through the
        /// resource.
        /// </summary>
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource)
        {
            GeneralCodes enmResult = objBinding.Bind(appletItemManager, resource, ObjectNameCheck, null, CycleTimeCheck > 0);
            RegisterStatus = objBinding.objItem != null;
            if (!string.IsNullOrEmpty(CaptionTextID) && (string.IsNullOrEmpty(CheckBoxText) || CheckBoxText == CaptionTextID))
            {
                CheckBoxText = objBinding.GetText(CaptionTextID);
            }
            blnEdit = null;
            ShowValue();
            return enmResult;
        }

        public GeneralCodes UnRegister()
        {
            objBinding.Unbind();
            RegisterStatus = false;
            blnEdit = null;
            return GeneralCodes.OK;
        }

        #endregion

        #region IDataControl

        DataState IDataControl.EditState
        {
            get { return blnEdit == null ? objBinding.ChangedState : DataState.DSTATE_MODIFIED; }
        }

        void IDataControl.CommitEdit()
        {
            objBinding.Commit();
            if (blnEdit != null)
            {
                bool blnValue = blnEdit.Value;
                blnEdit = null;
                objBinding.Write(blnValue);
                ShowValue();
            }
        }

        void IDataControl.DiscardEdit()
        {
            blnEdit = null;
            ShowValue();
        }

        #endregion

        #region Value

        private bool CurrentValue
        {
            get { return (bool)Device.Convert(typeof(bool), objBinding.Value); }
        }

        /// <summary>
        /// Shows the item's value unless a change is pending.
        /// </summary>
        private void ShowValue()
        {
            if (blnEdit == null && objBinding.objItem != null)
            {
                blnShowing = true;
                chkValue.Checked = CurrentValue;
                blnShowing = false;
            }
            objBinding.Report(((IDataControl)this).EditState);
        }

        /// <summary>
        /// A change by a click or by code is a pending edit unless it is the item's value.
        /// </summary>
        private void chkValue_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkValue.CheckState == enmShown)
            {
                return;
            }
            enmShown = chkValue.CheckState;
            if (!blnShowing && objBinding.objItem != null)
            {
                blnEdit = chkValue.Checked == CurrentValue ? (bool?)null : chkValue.Checked;
                objBinding.Report(((IDataControl)this).EditState);
            }
            if (CheckStateChanged != null)
            {
                CheckStateChanged(this, e);
            }
        }

        #endregion

        #region Properties

        public bool Checked { get { return chkValue.Checked; } set { chkValue.Checked = value; } }
        public CheckState CheckState { get { return chkValue.CheckState; } set { chkValue.CheckState = value; } }
        public string CheckBoxText { get { return chkValue.Text; } set { chkValue.Text = value; } }
        public Appearance Appearance { get { return chkValue.Appearance; } set { chkValue.Appearance = value; } }
        public ContentAlignment CheckAlign { get { return chkValue.CheckAlign; } set { chkValue.CheckAlign = value; } }
        public ContentAlignment TextAlign { get { return chkValue.TextAlign; } set { chkValue.TextAlign = value; } }
        public ContentAlignment ImageAlign { get { return chkValue.ImageAlign; } set { chkValue.ImageAlign = value; } }
        public Image Image { get { return chkValue.Image; } set { chkValue.Image = value; } }
        public ImageList ImageList { get { return chkValue.ImageList; } set { chkValue.ImageList = value; } }
        public string CaptionTextID { get; set; }
        public string ObjectNameCheck { get; set; }
        public int CycleTimeCheck { get; set; }
        public bool RegisterStatus { get; set; }
        public ChkParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public string ToolTipText { get; set; }
        public Icon ToolTipIcon { get; set; }

        #endregion
    }

    #endregion

    #region DTGCtrlItemHandler

    /// <summary>
    /// Placed on a page: registers every data control below its parent, reports their data state
    /// and commits or discards their pending edits.
    /// </summary>
    public partial class DTGCtrlItemHandler : UserControl
    {
        private readonly List<IDataControl> lstControls = new List<IDataControl>();

        /// <summary>
        /// Registers the data controls of the parent's control tree; the last failure of a control
        /// is returned, the others stay registered.
        /// </summary>
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource resource)
        {
            UnRegister();
            if (Parent != null)
            {
                Collect(Parent.Controls);
            }
            GeneralCodes enmResult = GeneralCodes.OK;
            foreach (IDataControl objControl in lstControls)
            {
                GeneralCodes enmCode = objControl.Register(appletItemManager, resource);
                enmResult = enmCode == GeneralCodes.OK ? enmResult : enmCode;
            }
            RegisterStatus = true;
            return enmResult;
        }

        private void Collect(Control.ControlCollection colControls)
        {
            foreach (Control objControl in colControls)
            {
                IDataControl objData = objControl as IDataControl;
                if (objData != null)
                {
                    lstControls.Add(objData);
                }
                else
                {
                    Collect(objControl.Controls);
                }
            }
        }

        public void UnRegister()
        {
            foreach (IDataControl objControl in lstControls)
            {
                objControl.UnRegister();
            }
            lstControls.Clear();
            RegisterStatus = false;
        }

        /// <summary>
        /// Invalid when a control holds an invalid edit, modified when one holds a valid pending
        /// edit or its item was changed by code and not yet committed, else unchanged.
        /// </summary>
        public DataState ControlDataModifiedStatus()
        {
            DataState enmState = DataState.DSTATE_INTERMEDIATE;
            foreach (IDataControl objControl in lstControls)
            {
                DataState enmControl = objControl.EditState;
                if (enmControl == DataState.DSTATE_INVALID)
                {
                    return enmControl;
                }
                enmState = enmControl == DataState.DSTATE_MODIFIED ? enmControl : enmState;
            }
            return enmState;
        }

        /// <summary>
        /// Writes every valid pending edit into the dataset and takes the items' values as committed;
        /// invalid edits stay.
        /// </summary>
        public void CommitDataChanges()
        {
            foreach (IDataControl objControl in lstControls)
            {
                objControl.CommitEdit();
            }
        }

        /// <summary>
        /// Drops every pending edit; the controls show their items again.
        /// </summary>
        public void DiscardDataChanges()
        {
            foreach (IDataControl objControl in lstControls)
            {
                objControl.DiscardEdit();
            }
        }

        public bool RegisterStatus { get; set; }
    }

    #endregion
}
