// Stand-in for the maker's Easy Setup host (the "EasySetupMDI form" the pages' comments name): it reads
// the Easy Setup items from the device, shows the page of each index of DTM.XML's Easy Setup table and
// tells it IsLaunchedFromEasySetUp. On Next it asks the page for the next index through
// NextClickedinEasySetup (the same index keeps the page); a page that is left has its remaining edits
// written to the device and is asked once more, from those values (the pages' second call, which only
// resets the pages that stepped on the first). The wizard ends after the page that reports
// IsLastControl.
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace Frame
{
    internal sealed class EasySetupWizard : UserControl
    {
        #region Fields

        private readonly GenericDtm objDtm;
        private readonly Panel pnlPage = new Panel();
        private readonly Button btnNext = new Button();
        private Control objPage;
        private int intIndex;

        #endregion

        internal EasySetupWizard(GenericDtm objGenericDtm)
        {
            objDtm = objGenericDtm;
            pnlPage.Dock = DockStyle.Fill;
            btnNext.Text = "Next >";
            btnNext.Dock = DockStyle.Right;
            btnNext.Click += new EventHandler(btnNext_Click);
            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            pnlButtons.Controls.Add(btnNext);
            Controls.Add(pnlPage);
            Controls.Add(pnlButtons);
            objDtm.objManager.RunSequence("EasySetup_Upload");
            ShowPage(objDtm.objData.dicEasySetupPages.Keys.First());
        }

        #region Pages

        /// <summary>
        /// Opens the page of an index of the Easy Setup table in place of the shown one.
        /// </summary>
        private void ShowPage(int intPageIndex)
        {
            ReleasePage();
            intIndex = intPageIndex;
            objPage = objDtm.OpenView(objDtm.objData.dicEasySetupPages[intPageIndex]);
            if (objPage == null)
            {
                Console.WriteLine("Easy Setup page " + intPageIndex + " did not open.");
                btnNext.Enabled = false;
                return;
            }
            ((IResource)objPage).IsLaunchedFromEasySetUp();
            Console.WriteLine("Easy Setup page " + intPageIndex + ": " + objPage.GetType().Name);
            objPage.Dock = DockStyle.Fill;
            pnlPage.Controls.Add(objPage);
        }

        /// <summary>
        /// Releases the shown page. The wizard closes it itself, so the page's own close request
        /// names no open view of the frame.
        /// </summary>
        private void ReleasePage()
        {
            if (objPage == null)
            {
                return;
            }
            objDtm.dicViews.Remove(objDtm.dicViews.First(objView => objView.Value == objPage).Key);
            ((IDtmActiveXControl)objPage).PrepareToRelease();
            pnlPage.Controls.Remove(objPage);
            objPage.Dispose();
            objPage = null;
        }

        /// <summary>
        /// The item handler placed on a page or in one of its panels; null when it has none.
        /// </summary>
        private static DTGCtrlItemHandler FindHandler(Control objParent)
        {
            foreach (Control objControl in objParent.Controls)
            {
                DTGCtrlItemHandler objHandler = objControl as DTGCtrlItemHandler ?? FindHandler(objControl);
                if (objHandler != null)
                {
                    return objHandler;
                }
            }
            return null;
        }

        #endregion

        #region Next

        /// <summary>
        /// Asks the page for the next index; a page that is left, and holds no invalid value, has
        /// its edits written to the device and is asked again; the last page ends the wizard.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            IResource objResource = (IResource)objPage;
            int intNext = intIndex;
            bool blnLast = false;
            bool blnError = false;
            objResource.NextClickedinEasySetup(ref intNext, ref blnLast, ref blnError);
            if ((intNext == intIndex && !blnLast) || blnError)
            {
                return;
            }
            DTGCtrlItemHandler objHandler = FindHandler(objPage);
            if (objHandler != null)
            {
                objHandler.CommitDataChanges();
                if (objHandler.ControlDataModifiedStatus() == DataState.DSTATE_INVALID)
                {
                    return;
                }
            }
            objDtm.objManager.RunSequence("EasySetup_Download");
            objResource.NextClickedinEasySetup(ref intNext, ref blnLast, ref blnError);
            if (blnLast)
            {
                Console.WriteLine("Easy Setup finished.");
                ReleasePage();
                Form objForm = FindForm();
                if (objForm != null)
                {
                    objForm.Close();
                }
                return;
            }
            ShowPage(intNext);
        }

        #endregion
    }
}
