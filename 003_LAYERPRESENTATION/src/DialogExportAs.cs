/*
 * Borderless pop-up offering PDF, Excel and CSV export. The three buttons share one click handler,
 * which maps each button's designer Tag to an ExportType and raises OnExportTypeSelected. The form
 * hides itself when it loses focus.
 */
using System;
using System.Windows.Forms;

namespace LAYER_PRESENTATION
{
    public partial class DialogExportAs : Form
    {
        public class ExportTypeSelectedEventArgs : EventArgs
        {
            public bool Result { get; }
            public ExportType? SelectedExportType { get; }

            /// <summary>
            /// Result is true when the form's DialogResult is OK. Every export button is set to
            /// DialogResult.OK in the designer.
            /// </summary>
            public ExportTypeSelectedEventArgs(bool result, ExportType? selectedExportType)
            {
                this.Result = result;
                this.SelectedExportType = selectedExportType;
            }
        }

        public enum ExportType { PDF = 0, EXCEL = 1, CSV = 2 }
        public delegate void ExportTypeSelectedEventHandler(object sender, ExportTypeSelectedEventArgs eventArgs);
        public ExportTypeSelectedEventHandler OnExportTypeSelected;

        public DialogExportAs()
        {
            InitializeComponent();
        }

        private void btn_exportAsType_Click(object sender, EventArgs e)
        {
            ExportType? SelectedExportType = null;
            // Any Tag other than "EXCEL" or "CSV", including "PDF" or a missing Tag, falls to the
            // default and yields PDF.
            switch ((sender as Control).Tag as string)
            {
                case "EXCEL": SelectedExportType = ExportType.EXCEL; break;
                case "CSV": SelectedExportType = ExportType.CSV; break;
                default: SelectedExportType = ExportType.PDF; break;
            }
            OnExportTypeSelected(sender, new ExportTypeSelectedEventArgs(DialogResult == DialogResult.OK, SelectedExportType));
        }

        /// <summary>
        /// Hide rather than Close keeps the instance and its subscribed handler alive for a later
        /// Show.
        /// </summary>
        private void DialogExportAs_Deactivate(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
