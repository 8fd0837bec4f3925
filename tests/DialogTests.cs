using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Talvavan.MBNDownloadUI;
using Talvavan.PCATApp.DeviceConfig;
using Xunit;

// Mono's Windows Forms is not thread-safe: the dialogs are shown one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MBNDownloadUI.Tests
{
    /// <summary>
    /// The dialogs' jobs, used as the host program uses them
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// The figures are shown and CLOSE ends the dialog with OK
        /// </summary>
        [Fact]
        public void StorageFiguresAreShownAndCloseEndsWithOk()
        {
            MBNStorageUI dialog = new MBNStorageUI(0, 0, 0);
            dialog.UpdateStorageProperty(1000, 250, 3);

            Assert.Equal("1000", Find<TextBox>(dialog, "TextBoxMaxSpace").Text);
            Assert.Equal("250", Find<TextBox>(dialog, "TextBoxUsedSpace").Text);
            Assert.Equal("3", Find<TextBox>(dialog, "TextBoxMbnCount").Text);
            Assert.Equal(DialogResult.OK, Show(dialog, () => Press(dialog, "MBNStoragePanelButtonClose")));
        }

        /// <summary>
        /// The list holds both configurations, the first chosen, and a choice is reported
        /// </summary>
        [Fact]
        public void ChosenConfigurationIsReported()
        {
            List<MBNType> reported = new List<MBNType>();
            MBNStorageUI dialog = new MBNStorageUI(1000, 250, 3);
            dialog.SetNotifyChangeMBNTypeCallback(mBNType => reported.Add(mBNType));
            ComboBox combo = Find<ComboBox>(dialog, "ComboBoxMbnType");

            Assert.Equal(new object[] { "eFTR_RFS", "eManageRFS" }, combo.Items.Cast<object>());
            Assert.Equal(0, combo.SelectedIndex);
            combo.SelectedIndex = 1;
            Assert.Equal(new[] { MBNType.eManageRFS }, reported.ToArray());
        }

        /// <summary>
        /// A null callback leaves the set one, and showing the dialog reports the current configuration
        /// </summary>
        [Fact]
        public void NullCallbackKeepsTheSetOneAndShowingReports()
        {
            List<MBNType> reported = new List<MBNType>();
            MBNStorageUI dialog = new MBNStorageUI();
            dialog.SetNotifyChangeMBNTypeCallback(mBNType => reported.Add(mBNType));
            dialog.SetNotifyChangeMBNTypeCallback(null);
            Find<ComboBox>(dialog, "ComboBoxMbnType").SelectedIndex = 1;

            Show(dialog, () => Press(dialog, "MBNStoragePanelButtonClose"));
            Assert.Equal(new[] { MBNType.eManageRFS, MBNType.eManageRFS }, reported.ToArray());
        }

        /// <summary>
        /// The name is shown, and the chosen id comes back after OK
        /// </summary>
        [Fact]
        public void ChosenSubscriptionIdComesBackAfterOk()
        {
            SelectSubId dialog = new SelectSubId();
            dialog.SetMBNName("a.mbn");
            Find<ComboBox>(dialog, "SelectSubIdPanelComboBoxSubId").SelectedIndex = 2;

            Assert.Equal("Selected MBN is a.mbn", Find<Label>(dialog, "SelectSubIdPanelLabelMBNName").Text);
            Assert.Equal(DialogResult.OK, Show(dialog, () => Press(dialog, "SelectSubIdOK")));
            Assert.Equal(2, dialog.GetSelectedSubcriptionId());
        }

        /// <summary>
        /// A second name replaces the first, and Cancel resets an earlier choice and the label
        /// </summary>
        [Fact]
        public void CancelResetsAnEarlierChoice()
        {
            SelectSubId dialog = new SelectSubId();
            Label label = Find<Label>(dialog, "SelectSubIdPanelLabelMBNName");
            dialog.SetMBNName("a.mbn");
            dialog.SetMBNName("b.mbn");
            Assert.Equal("Selected MBN is b.mbn", label.Text);
            Find<ComboBox>(dialog, "SelectSubIdPanelComboBoxSubId").SelectedIndex = 1;
            Show(dialog, () => Press(dialog, "SelectSubIdOK"));
            Assert.Equal(1, dialog.GetSelectedSubcriptionId());

            Assert.Equal(DialogResult.Cancel, Show(dialog, () => Press(dialog, "SelectSubIdCancel")));
            Assert.Equal(0, dialog.GetSelectedSubcriptionId());
            Assert.Equal("Selected MBN is ", label.Text);
        }

        /// <summary>
        /// The report and the default path are shown, and SAVE writes the report to the chosen file
        /// </summary>
        [Fact]
        public void SaveWritesTheReportToTheChosenFile()
        {
            ValidationReport dialog = new ValidationReport("report text", "sample");
            TextBox textBoxFile = Find<TextBox>(dialog, "TextBoxFile");
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, "saved.xml");

            Assert.Equal("report text", Find<RichTextBox>(dialog, "RichTextBoxReport").Text);
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talvavan\\PCAT\\Temp\\sample.xml"), textBoxFile.Text);
            Show(dialog, () => SaveAs(dialog, file));
            Assert.Equal("report text" + Environment.NewLine, File.ReadAllText(file));
            Assert.Equal(file, textBoxFile.Text);
        }

        /// <summary>
        /// A failed write is logged, the user is told and the dialog still closes, and so does the title bar's close button
        /// </summary>
        [Fact]
        public void FailedSaveIsLoggedToldAndTheDialogCloses()
        {
            ValidationReport dialog = new ValidationReport("report text", "sample");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "saved.xml");
            StringWriter log = new StringWriter();
            TextWriter standardError = Console.Error;
            bool told = false;
            Timer answer = new Timer() { Interval = 100 };
            answer.Tick += delegate
            {
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == "Failed to save MBN Validation Report");
                if (message != null)
                {
                    told = true;
                    message.Close();
                }
            };
            answer.Start();
            Console.SetError(log);
            try
            {
                Show(dialog, () => SaveAs(dialog, file));
            }
            finally
            {
                Console.SetError(standardError);
                answer.Dispose();
            }
            Assert.StartsWith("Failed to save MBN Validation Report: System.IO.DirectoryNotFoundException", log.ToString());
            Assert.True(told, "the user was not told that the report was not saved");
            Assert.Equal(file, Find<TextBox>(dialog, "TextBoxFile").Text);

            ValidationReport closed = new ValidationReport("report text", "sample");
            Show(closed, () => Press(closed, "ButtonClose"));
        }

        /// <summary>
        /// Finds a control of the dialog by its designer name
        /// </summary>
        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Presses a button of the dialog
        /// </summary>
        private static void Press(Form dialog, string name)
        {
            Find<Button>(dialog, name).PerformClick();
        }

        /// <summary>
        /// Shows the dialog and runs the action in it; fails when the dialog is still open ten seconds later
        /// </summary>
        private static DialogResult Show(Form dialog, Action action)
        {
            int ticks = 0;
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += delegate
            {
                ticks++;
                if (ticks == 1)
                {
                    action();
                }
                else if (ticks == 100)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            DialogResult result = dialog.ShowDialog();
            timer.Dispose();
            Assert.True(ticks < 100, "the dialog was still open ten seconds after the action");
            return result;
        }

        /// <summary>
        /// Presses SAVE and answers the file dialog with the given file
        /// </summary>
        private static void SaveAs(ValidationReport dialog, string file)
        {
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += delegate
            {
                Form fileDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != dialog);
                if (fileDialog != null)
                {
                    timer.Stop();
                    fileDialog.Controls.OfType<ComboBox>().Single(combo => combo.Text == dialog.MbnDescription + ".xml").Text = file;
                    fileDialog.Controls.OfType<Button>().Single(button => button.Text == "Save").PerformClick();
                }
            };
            timer.Start();
            Press(dialog, "ButtonSave");
            timer.Dispose();
        }
    }
}
