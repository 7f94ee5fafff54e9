// Replacement of Ookii.Dialogs' VistaOpenFileDialog (WinForms flavour). Where the Vista-style dialog
// is not available the original falls back to WinForms' OpenFileDialog; here it always does.
using System.Windows.Forms;

namespace Ookii.Dialogs
{
    public class VistaOpenFileDialog
    {
        readonly OpenFileDialog dialog = new OpenFileDialog();

        public string Filter { get => dialog.Filter; set => dialog.Filter = value; }
        public bool RestoreDirectory { get => dialog.RestoreDirectory; set => dialog.RestoreDirectory = value; }
        public string FileName => dialog.FileName;

        public DialogResult ShowDialog()
        {
            DialogResult result = dialog.ShowDialog();
            // Nothing else pumps WinForms' messages; without this the closed window stays on screen.
            Application.DoEvents();
            return result;
        }
    }
}
