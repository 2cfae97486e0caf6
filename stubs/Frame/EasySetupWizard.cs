// Stand-in for the maker's Easy Setup host (placeholder until the Easy Setup issue).
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    internal sealed class EasySetupWizard : UserControl
    {
        internal EasySetupWizard(GenericDtm objDtm)
        {
        }
    }
}
