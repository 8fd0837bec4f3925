/*
 * Shows a report string as read-only text and lets the user save it to a .xml file, written
 * exactly as displayed. The constructor fills the text box and shows a suggested path built from
 * the description. The save handler uses the same description as the default file name, then
 * closes the form whether the save succeeded, was cancelled or failed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Talvavan.ObviroControls;
using Talvavan.Logging;

namespace Talvavan.MBNDownloadUI
{
    public partial class ValidationReport : Form
    {
        public string MbnDescription { get; }
        public ValidationReport(string validationReport, string mbnDescription)
        {
            InitializeComponent();

            RichTextBoxReport.Font = ObviroFont.AssignFont(ObviroFontType.Regular);
            RichTextBoxReport.Text = validationReport;
            MbnDescription = mbnDescription;
            // This path is only displayed; nothing is written until Save. For example, the
            // description "X" gives CommonApplicationData\Talvavan\PCAT\Temp\X.xml.
            TextBoxFile.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                            "Talvavan\\PCAT\\Temp\\" + mbnDescription + ".xml");
        }

        /// <summary>
        /// WinForms reads these styles when the window handle is created, so changing them later
        /// has no effect on an existing window.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= 0x20000; // CS_DROPSHADOW
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED  
                return cp;
            }
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (var saveFileDialog = new SaveFileDialog()
                {
                    Title = "Save MBN Validation Report",
                    InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                                    "Talvavan\\PCAT\\Temp\\"),
                    Filter = "MBN Report(*.xml)|*.xml",
                    DefaultExt = "xml",
                    RestoreDirectory = true,
                    FileName = MbnDescription + ".xml"
                })
                {
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        TextBoxFile.Text = saveFileDialog.FileName;
                        // The StreamWriter replaces any existing file, and WriteLine adds a
                        // trailing newline after the report text.
                        using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                            sw.WriteLine(RichTextBoxReport.Text);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors are logged, and the user is told before the dialog closes.
                Logger.LogException(Ex, "Failed to save MBN Validation Report");
                MessageBox.Show(this, Ex.Message, "Failed to save MBN Validation Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This line sits outside the try block, so the form closes after a save, a cancel or
            // an error.
            ButtonClose.PerformClick();

        }
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
