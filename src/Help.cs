/*
 * Shows the admin guide read-only: the constructor loads AdminGuide.rtf from the executable's
 * folder into the rich edit control, passing no explicit document format.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using System.IO;

namespace ZenveRa.GUI
{
    public partial class Help : XtraForm
    {
        public Help()
        {
            InitializeComponent();

            string helpFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AdminGuide.rtf");
            helpEdit.LoadDocument(helpFile, DocumentFormat.Undefined);
        }
    }
}
