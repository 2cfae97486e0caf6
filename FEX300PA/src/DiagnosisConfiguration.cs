using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    /// <summary>
    /// This class represents the Diagnosis Screen.
    /// </summary>
    
    public sealed partial class DiagnosisConfiguration : UserControl, IResource
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the DiagnosisConfiguration class.
        /// </summary>
        public DiagnosisConfiguration()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This Method Loads the resource texts and sets the combo widths
        /// </summary>
        internal void ApplyResources()
        {
            // Until AlwaysViewObject is set this does nothing, so the captions keep the text ids
            // given in the designer.
            if (objAlwaysView != null)
            {
                grpDiagnosisSetting.Text = objAlwaysView.LoadResString("DTM_DIAG_SETTINGS");
                grpGroupMasking.Text = objAlwaysView.LoadResString("FEX_GroupMasking");
                dtgLCUMaintenanceReq.CaptionLabel = objAlwaysView.LoadResString("FEX_MaintenanceReq");
                dtgLCUFuncCheck.CaptionLabel = objAlwaysView.LoadResString("FEX_FunctionCheck");
                dtgLCUOutOfSpec.CaptionLabel = objAlwaysView.LoadResString("FEX_OutOfSpec");
                grpIndividualMasking.Text = objAlwaysView.LoadResString("FEX_INDIVIDUALMASKING");
                dtgLCUMinFlowRate.CaptionLabel = objAlwaysView.LoadResString("FEX_MinFlowRate");
                dtgLCUMaxFlowRate.CaptionLabel = objAlwaysView.LoadResString("FEX_MaxFlowRate");
                dtgLCUFlowRateOver.CaptionLabel = objAlwaysView.LoadResString("FEX_FlowRateOver");
                dtgLCUEmptyPipeAlarm.CaptionLabel = objAlwaysView.LoadResString("FEX_EmptyPipeAlarm");
                dtgLCUTFEAlarm.CaptionLabel = objAlwaysView.LoadResString("FEX_TFEAlarm");
                grpGeneralSetting.Text = objAlwaysView.LoadResString("DTM_DIAG_GEN_SETTINGS");
                dtgChkAlarmBellOn.CheckBoxText = objAlwaysView.LoadResString("DTM_DIAG_ALRM_BELLON");
                // The designer lays these combos out 228 wide. Once resources load, all eight are
                // narrowed to 90, which matches the drop-down width the designer gives each of
                // them.
                dtgLCUMaintenanceReq.ComboWidth = dtgLCUFuncCheck.ComboWidth = dtgLCUOutOfSpec.ComboWidth 
                    = dtgLCUMinFlowRate.ComboWidth = dtgLCUMaxFlowRate.ComboWidth = dtgLCUFlowRateOver.ComboWidth = dtgLCUEmptyPipeAlarm.ComboWidth = dtgLCUTFEAlarm.ComboWidth = 90;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This PROPERTY Sets AlwaysView Object FROM MAIN MODULE 
        /// </summary>
        internal IAlwaysView AlwaysViewObject { set { objAlwaysView = value; } }
        /// <summary>
        /// This stays null until the main module assigns it. ApplyResources and GetTextFromResource
        /// allow for that; the other members that use it do not.
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// This Method Applies User Access Control
        /// </summary>
        internal void ApplyUserAccess()
        {
            // AlwaysViewObject must be set before this is called, since the object is used here
            // without a null test.
            Boolean lockState = objAlwaysView.GetFDTLockStatus;
            grpDiagnosisSetting.Enabled = !lockState;
            grpGeneralSetting.Enabled = !lockState;
            // This check runs after the lock check and can only disable. So the User and
            // Maintenance levels stay read-only even on an unlocked device, while every other
            // level follows the lock state alone.
            if ((objAlwaysView.UserLevel == SV4USER.User) || (objAlwaysView.UserLevel == SV4USER.Maintenance))
            {
                grpDiagnosisSetting.Enabled = false;
                grpGeneralSetting.Enabled = false;
            }
        }

        /// <summary>
        /// This Method will set/unset the alarm bell on check box.
        /// </summary>
        internal void SetAlarmBellStatus(Boolean status)
        {
            this.dtgChkAlarmBellOn.Checked = status;
        }
        #endregion
        #region IResource Members

        /// <summary>
        /// Gets the icon from resource.
        /// </summary>
        /// <param name="ResourceId">The resource id.</param>
        /// <returns>Icon from resoure</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// Gets the image from resource.
        /// </summary>
        /// <param name="ResourceId">The resource id.</param>
        /// <returns>Returns Image from resource</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        /// <summary>
        /// Gets the text from resource.
        /// </summary>
        /// <param name="ResourceId">The resource id.</param>
        /// <returns>Returns Text from resource</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            
            // With no AlwaysView object the resource id itself is returned as the text, so the
            // caller always gets a string back.
            if (objAlwaysView == null)
                    return ResourceId;
            else
                    return objAlwaysView.LoadResString(ResourceId);
          
        }
        
        /// <summary>
        /// Determines whether this instance is launched from easy set up.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }
        /// <summary>
        /// Perform Audit Trail..
        /// </summary>
        /// <param name="ParameterName">Name of the Parameter.</param>
        /// <param name="ChangedFrom">changed from.</param>
        /// <param name="ChangedTo">changed to.</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }
        /// <summary>
        /// Updates the parameter data state.
        /// </summary>
        /// <param name="ObjectName">Name of the object.</param>
        /// <param name="ParameterState">State of the parameter.</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        /// <summary>
        /// The assigned value is discarded.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { set {} }
        #endregion
    }
}
