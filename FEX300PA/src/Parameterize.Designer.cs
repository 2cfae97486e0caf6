using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX300PA
{
    public sealed partial class Parameterize
    {
        #region Controls

        private SplitContainer splitContainer1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private Panel pnlMain;
        private DTGButtonControl dtgButtonControl1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Designer layout: the navigation tree on the left; on the right the panel that holds the
        /// pages (each at its own size, the panel scrolls) above the OK / Cancel / Apply / Close row.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.radTreeView1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Size = new System.Drawing.Size(983, 680);
            this.splitContainer1.SplitterDistance = 206;
            this.splitContainer1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.HideSelection = false;
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.TabIndex = 0;
            this.radTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.radTreeView1_AfterSelect);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.TabIndex = 1;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.Size = new System.Drawing.Size(773, 33);
            this.dtgButtonControl1.TabIndex = 2;
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // Parameterize
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Parameterize";
            this.Size = new System.Drawing.Size(983, 680);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
