/*
 * Asks the user to pick a subscription id of 0, 1 or 2 for a named MBN file and returns the choice
 * as an int. The caller sets the file name with SetMBNName, shows the dialog, then reads
 * GetSelectedSubcriptionId. OK parses the selected item into selectedSubId; Cancel resets it to 0
 * and restores the label's prefix. Cancelling also yields 0, so only the DialogResult tells a
 * cancel apart from a real choice of 0.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Talvavan.MBNDownloadUI
{
    public class SelectSubId : Form
    {
        /// <summary>
        /// SelectSubId class constructor
        /// </summary>
        public SelectSubId()
        {
            this.InitializeComponent();
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // Captures the designer text "Selected MBN is " before any name is appended, so
            // SetMBNName and Cancel can restore that prefix.
            this.labelText = this.SelectSubIdPanelLabelMBNName.Text;
            this.selectedSubId = 0;
            this.SelectSubIdPanelComboBoxSubId.Items.Clear();
            // The items are strings, so the OK handler must parse them back to numbers; index 0
            // makes "0" the default.
            this.SelectSubIdPanelComboBoxSubId.Items.Add("0");
            this.SelectSubIdPanelComboBoxSubId.Items.Add("1");
            this.SelectSubIdPanelComboBoxSubId.Items.Add("2");
            this.SelectSubIdPanelComboBoxSubId.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the MBN file name 
        /// </summary>
        /// <param name="MBNName">the current MBN file name</param>
        public void SetMBNName(string MBNName)
        {
            // Resetting to the prefix first keeps names from piling up: SetMBNName("a.mbn")
            // followed by SetMBNName("b.mbn") shows "Selected MBN is b.mbn" only.
            this.SelectSubIdPanelLabelMBNName.Text = this.labelText;
            this.SelectSubIdPanelLabelMBNName.Text += MBNName;
        }

        /// <summary>
        /// OnClick event handler for SelectSubIdOK button
        /// </summary>
        /// <param name="sender">the object which send the event</param>
        /// <param name="e">the event need to be handle</param>
        private void SelectSubIdOK_Click(object sender, System.EventArgs e)
        {
            // TryParse writes straight into the field; for the three list items it yields 0, 1 or
            // 2. If parsing fails, the branch sets the result to 0.
            if (!int.TryParse(this.SelectSubIdPanelComboBoxSubId.SelectedItem.ToString(), out this.selectedSubId))
            {
                this.selectedSubId = 0;
            }

            // An OK result tells the caller that the stored id is a real user choice.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Gets the subcription id
        /// </summary>
        public int GetSelectedSubcriptionId()
        {
            // Returns the value last stored by OK or Cancel, or 0 if neither has run.
            return this.selectedSubId;
        }

        /// <summary>
        /// OnClick event handler for SelectSubIdCancel button
        /// </summary>
        /// <param name="sender">the object which send the event</param>
        /// <param name="e">the event need to be handle</param>
        private void SelectSubIdCancel_Click(object sender, System.EventArgs e)
        {
            // Clearing the id and label means a reused dialog shows only the prefix until
            // SetMBNName is called again.
            this.selectedSubId = 0;
            this.SelectSubIdPanelLabelMBNName.Text = this.labelText;
            // Cancel is the only path that reports a cancelled result, because the form has no
            // control box.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Releases all resources used by the form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This function initialize the UI components
        /// </summary>
        private void InitializeComponent()
        {
            this.SelectSubIdOK = new System.Windows.Forms.Button();
            this.SelectSubIdCancel = new System.Windows.Forms.Button();
            this.SelectSubIdPanel = new System.Windows.Forms.Panel();
            this.SelectSubIdPanelLabelSubId = new Talvavan.ObviroControls.QcLabel();
            this.SelectSubIdPanelComboBoxSubId = new System.Windows.Forms.ComboBox();
            this.SelectSubIdPanelLabelMBNName = new Talvavan.ObviroControls.QcLabel();
            this.SelectSubIdPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectSubIdOK
            // 
            this.SelectSubIdOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.SelectSubIdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectSubIdOK.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.SelectSubIdOK.ForeColor = System.Drawing.Color.White;
            this.SelectSubIdOK.Location = new System.Drawing.Point(79, 115);
            this.SelectSubIdOK.Name = "SelectSubIdOK";
            this.SelectSubIdOK.Size = new System.Drawing.Size(75, 33);
            this.SelectSubIdOK.TabIndex = 0;
            this.SelectSubIdOK.Text = "OK";
            this.SelectSubIdOK.UseVisualStyleBackColor = false;
            this.SelectSubIdOK.Click += new System.EventHandler(this.SelectSubIdOK_Click);
            // 
            // SelectSubIdCancel
            // 
            this.SelectSubIdCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.SelectSubIdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectSubIdCancel.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.SelectSubIdCancel.ForeColor = System.Drawing.Color.White;
            this.SelectSubIdCancel.Location = new System.Drawing.Point(227, 115);
            this.SelectSubIdCancel.Name = "SelectSubIdCancel";
            this.SelectSubIdCancel.Size = new System.Drawing.Size(75, 33);
            this.SelectSubIdCancel.TabIndex = 1;
            this.SelectSubIdCancel.Text = "Cancel";
            this.SelectSubIdCancel.UseVisualStyleBackColor = false;
            this.SelectSubIdCancel.Click += new System.EventHandler(this.SelectSubIdCancel_Click);
            // 
            // SelectSubIdPanel
            // 
            this.SelectSubIdPanel.Controls.Add(this.SelectSubIdPanelLabelSubId);
            this.SelectSubIdPanel.Controls.Add(this.SelectSubIdPanelComboBoxSubId);
            this.SelectSubIdPanel.Controls.Add(this.SelectSubIdPanelLabelMBNName);
            this.SelectSubIdPanel.Location = new System.Drawing.Point(9, 12);
            this.SelectSubIdPanel.Name = "SelectSubIdPanel";
            this.SelectSubIdPanel.Size = new System.Drawing.Size(362, 90);
            this.SelectSubIdPanel.TabIndex = 2;
            // 
            // SelectSubIdPanelLabelSubId
            // 
            this.SelectSubIdPanelLabelSubId.AutoSize = true;
            this.SelectSubIdPanelLabelSubId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectSubIdPanelLabelSubId.ForeColor = System.Drawing.Color.White;
            this.SelectSubIdPanelLabelSubId.Location = new System.Drawing.Point(9, 50);
            this.SelectSubIdPanelLabelSubId.Name = "SelectSubIdPanelLabelSubId";
            this.SelectSubIdPanelLabelSubId.Size = new System.Drawing.Size(94, 17);
            this.SelectSubIdPanelLabelSubId.TabIndex = 2;
            this.SelectSubIdPanelLabelSubId.Text = "Subcription Id";
            //
            // SelectSubIdPanelComboBoxSubId
            //
            this.SelectSubIdPanelComboBoxSubId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.SelectSubIdPanelComboBoxSubId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectSubIdPanelComboBoxSubId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectSubIdPanelComboBoxSubId.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.SelectSubIdPanelComboBoxSubId.ForeColor = System.Drawing.Color.White;
            this.SelectSubIdPanelComboBoxSubId.FormattingEnabled = true;
            this.SelectSubIdPanelComboBoxSubId.Location = new System.Drawing.Point(120, 49);
            this.SelectSubIdPanelComboBoxSubId.Name = "SelectSubIdPanelComboBoxSubId";
            this.SelectSubIdPanelComboBoxSubId.Size = new System.Drawing.Size(121, 25);
            this.SelectSubIdPanelComboBoxSubId.TabIndex = 1;
            // 
            // SelectSubIdPanelLabelMBNName
            // 
            this.SelectSubIdPanelLabelMBNName.AutoSize = true;
            this.SelectSubIdPanelLabelMBNName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectSubIdPanelLabelMBNName.ForeColor = System.Drawing.Color.White;
            this.SelectSubIdPanelLabelMBNName.Location = new System.Drawing.Point(7, 16);
            this.SelectSubIdPanelLabelMBNName.Name = "SelectSubIdPanelLabelMBNName";
            this.SelectSubIdPanelLabelMBNName.Size = new System.Drawing.Size(110, 17);
            this.SelectSubIdPanelLabelMBNName.TabIndex = 0;
            this.SelectSubIdPanelLabelMBNName.Text = "Selected MBN is ";
            // 
            // SelectSubId
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.ClientSize = new System.Drawing.Size(380, 156);
            this.ControlBox = false;
            this.Controls.Add(this.SelectSubIdPanel);
            this.Controls.Add(this.SelectSubIdCancel);
            this.Controls.Add(this.SelectSubIdOK);
            this.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectSubId";
            this.SelectSubIdPanel.ResumeLayout(false);
            this.SelectSubIdPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Controls

        /// <summary>
        /// Label text shown before the MBN file name
        /// </summary>
        private string labelText;

        /// <summary>
        /// The selected subscription id
        /// </summary>
        private int selectedSubId;

        /// <summary>
        /// Container of the form components
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Control Button Instance
        /// </summary>
        private Button SelectSubIdOK;

        /// <summary>
        /// Control Button Instance
        /// </summary>
        private Button SelectSubIdCancel;

        /// <summary>
        /// Control Panel Instance
        /// </summary>
        private Panel SelectSubIdPanel;

        /// <summary>
        /// Control Label Instance
        /// </summary>
        private Talvavan.ObviroControls.QcLabel SelectSubIdPanelLabelMBNName;

        /// <summary>
        /// Control ComboBox Instance
        /// </summary>
        private ComboBox SelectSubIdPanelComboBoxSubId;

        /// <summary>
        /// Control Label Instance
        /// </summary>
        private Talvavan.ObviroControls.QcLabel SelectSubIdPanelLabelSubId;

        #endregion Controls
    }
}
