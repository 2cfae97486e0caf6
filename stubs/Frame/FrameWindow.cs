// Stand-in for an FDT frame's window: it shows one DTM function (a view of the DTM, or the Easy Setup
// wizard), or lists the DTM's menus; choosing a menu opens its view, runs its sequence, or connects
// and disconnects.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    internal sealed class FrameWindow : Form
    {
        private readonly GenericDtm objDtm;
        private readonly ListBox lstMenus = new ListBox();

        internal FrameWindow(GenericDtm objGenericDtm, string strFunction)
        {
            objDtm = objGenericDtm;
            Text = "FDT frame - " + (strFunction ?? "FEX300PA");
            Size = new Size(1000, 720);
            objDtm.ViewClosed += delegate { Close(); };
            FormClosing += new FormClosingEventHandler(FrameWindow_FormClosing);
            if (strFunction != null)
            {
                Control objView = Open(strFunction);
                if (objView != null)
                {
                    objView.Dock = DockStyle.Fill;
                    objView.Visible = true;
                    Controls.Add(objView);
                }
                return;
            }
            lstMenus.Dock = DockStyle.Fill;
            lstMenus.DoubleClick += new EventHandler(Menus_DoubleClick);
            Controls.Add(lstMenus);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Double-click a menu of the DTM:" });
            FillMenus();
        }

        /// <summary>
        /// Opens a function of the DTM: the Easy Setup wizard or a view class.
        /// </summary>
        private Control Open(string strFunction)
        {
            Control objView = strFunction == "EasySetup" ? new EasySetupWizard(objDtm) : objDtm.OpenView(strFunction);
            if (objView == null)
            {
                Console.WriteLine(strFunction + " did not open.");
            }
            return objView;
        }

        /// <summary>
        /// Before the window closes the frame asks each view to prepare for release; a view that
        /// refuses keeps the window open.
        /// </summary>
        private void FrameWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Jigfdt.Fdt100.IDtmActiveXControl objView in Controls.OfType<Jigfdt.Fdt100.IDtmActiveXControl>())
            {
                e.Cancel |= !objView.PrepareToRelease();
            }
        }

        private void FillMenus()
        {
            lstMenus.Items.Clear();
            foreach (DTGMenu objMenu in objDtm.lstMenus)
            {
                lstMenus.Items.Add(objMenu.strIdentifier + " - " + Program.Caption(objMenu) + (objMenu.blnEnabled ? string.Empty : " (disabled)"));
            }
        }

        private void Menus_DoubleClick(object sender, EventArgs e)
        {
            if (lstMenus.SelectedIndex < 0)
            {
                return;
            }
            DTGMenu objMenu = objDtm.lstMenus[lstMenus.SelectedIndex];
            NamedDefinition objDefinition = objDtm.objData.lstMenus.FirstOrDefault(objM => objM.strName == objMenu.strIdentifier);
            if (!objMenu.blnEnabled || objDefinition == null)
            {
                return;
            }
            if (objMenu.strIdentifier == "Connect" || objMenu.strIdentifier == "Disconnect")
            {
                Program.Verb(objMenu.strIdentifier.ToLowerInvariant());
            }
            else if (!string.IsNullOrEmpty(objDefinition.strSequence))
            {
                Program.Verb("sequence=" + objDefinition.strSequence);
            }
            else if (!string.IsNullOrEmpty(objDefinition.strView))
            {
                Form objWindow = new Form { Text = Program.Caption(objMenu), Size = Size };
                Control objView = Open(objDefinition.strView);
                if (objView != null)
                {
                    objView.Dock = DockStyle.Fill;
                    objView.Visible = true;
                    objWindow.Controls.Add(objView);
                    objWindow.Show(this);
                }
            }
            FillMenus();
        }
    }
}
