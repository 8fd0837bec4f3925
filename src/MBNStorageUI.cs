/*
 * Shows a device's storage figures (maximum bytes, used bytes, MBN count) in a fixed-size dialog
 * and lets the user pick one of two MBN configurations from a drop-down. Each pick is reported
 * through a caller-supplied delegate. The owner builds the form, registers the delegate with
 * SetNotifyChangeMBNTypeCallback, and fills the read-only text boxes through
 * UpdateStorageProperty; the constructor arguments only set fields. Both a selection change and
 * every switch to visible call the delegate with the type held in mBNType, so the listener learns
 * the initial choice once the dialog is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Talvavan.PCATApp.DeviceConfig;
using Talvavan.ObviroControls;

namespace Talvavan.MBNDownloadUI
{
    /// <summary>
    /// This Dialog shows the MBN Storage information and allows the 
    /// user to switch between the 2 storage configurations of the chipset
    /// </summary>
    ///
    public class MBNStorageUI : Form
    {
        /// <summary>
        /// Receives the chosen configuration; it is called from the selection handler and each time
        /// the form becomes visible.
        /// </summary>
        public delegate void NotifyChangeMBNType(MBNType mBNType);        

        /// <summary>
        /// MBNStorageUI class constructor
        /// </summary>
        public MBNStorageUI()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
            this.maxStorage = 0;
            this.usageStorage = 0;
            // Available space is maximum minus used; both start at zero here, so it starts at zero
            // too.
            this.avilStorage = this.maxStorage - this.usageStorage;
            this.mBNCount = 0;
            this.mBNType = MBNType.eFTR_RFS;


            this.ComboBoxMbnType.Items.Clear();
            this.ComboBoxMbnType.Items.Add(MBNType.eFTR_RFS.ToString());
            this.ComboBoxMbnType.Items.Add(MBNType.eManageRFS.ToString());
            // Setting Sorted orders the existing items by text, so "eFTR_RFS" ('F' before 'M')
            // stays at index 0. Selecting index 0 therefore agrees with the eFTR_RFS field
            // default.
            this.ComboBoxMbnType.Sorted = true;
            // This raises SelectedIndexChanged, but no callback can be registered during
            // construction, so the handler only updates mBNType.
            this.ComboBoxMbnType.SelectedIndex = 0;
        }

        /// <summary>
        /// MBNStorageUI class constructor with initializations
        /// </summary>
        /// <param name="iMaxStorage">the max storage information</param>
        /// <param name="iUsageStorage">the used storage information</param>
        /// <param name="iMBNCount">the current mbn count</param>
        public MBNStorageUI(long iMaxStorage, long iUsageStorage, long iMBNCount)
        {
            this.InitializeComponent();
            // Replaces the FixedToolWindow border set in InitializeComponent; the parameterless
            // constructor keeps the tool-window border.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            // The values go into fields only; the text boxes stay empty until
            // UpdateStorageProperty writes them.
            this.maxStorage = iMaxStorage;
            this.usageStorage = iUsageStorage;
            // For example, 1000 max and 400 used give 600 available; a used value above the
            // maximum gives a negative number, because nothing clamps it.
            this.avilStorage = this.maxStorage - this.usageStorage;
            this.mBNCount = iMBNCount;
            this.mBNType = MBNType.eFTR_RFS;


            this.ComboBoxMbnType.Items.Clear();
            this.ComboBoxMbnType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxMbnType.Items.Add(MBNType.eFTR_RFS.ToString());
            this.ComboBoxMbnType.Items.Add(MBNType.eManageRFS.ToString());
            this.ComboBoxMbnType.Sorted = true;
            this.ComboBoxMbnType.SelectedIndex = 0;
        }

        /// <summary>
        /// OnClick event handler for Close button
        /// </summary>
        /// <param name="sender">the object which send the event</param>
        /// <param name="e">the event need to be handle</param>
        private void MBNStoragePanelButtonClose_Click(object sender, EventArgs e)
        {
            // The dialog has no control box and this is its only button handler, so closing
            // through it always reports OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Sets the callback when there is change in the MBN type 
        /// </summary>
        /// <param name="notifyChangeMBNTypeCallback">the callback when there is change in the MBN type </param>
        public void SetNotifyChangeMBNTypeCallback(NotifyChangeMBNType notifyChangeMBNTypeCallback)
        {
            // A null argument is ignored, so a registered callback stays in place and cannot be
            // cleared through this method.
            if (notifyChangeMBNTypeCallback != null)
            {
                this.notifyChangeMBNType = notifyChangeMBNTypeCallback;
            }
        }

        /// <summary>
        /// Handle the event SelectedIndexChanged for combobox and and invokes the notify callback
        /// </summary>
        /// <param name="sender">the object which send the event</param>
        /// <param name="e">the event need to be handle</param>
        private void MBNStoragePanelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected; returning here keeps ToString from
            // being called on null.
            if (this.ComboBoxMbnType.SelectedItem == null)
            {
                return;
            }
            // Maps the shown text back to the enum by exact, case-sensitive comparison with each
            // enum name. Text that matches neither leaves mBNType unchanged, yet the callback
            // below still fires with that earlier value.
            if (String.Compare(MBNType.eFTR_RFS.ToString(), this.ComboBoxMbnType.SelectedItem.ToString()) == 0)
            {
                this.mBNType = MBNType.eFTR_RFS;
            }
            if (String.Compare(MBNType.eManageRFS.ToString(), this.ComboBoxMbnType.SelectedItem.ToString()) == 0)
            {
                this.mBNType = MBNType.eManageRFS;
            }

            if (this.notifyChangeMBNType != null)
            {
                this.notifyChangeMBNType(this.mBNType);
            }            
        }

        /// <summary>
        /// Updates the storage property
        /// </summary>
        /// <param name="iMaxStorage">the max storage information</param>
        /// <param name="iUsageStorage">the used storage information</param>
        /// <param name="iMBNCount">the current mbn count</param>
        public void UpdateStorageProperty(long iMaxStorage, long iUsageStorage, long iMBNCount)
        {
            this.maxStorage = iMaxStorage;
            this.usageStorage = iUsageStorage;
            // The available figure is recomputed here the same way as in the constructors, so it
            // always tracks the latest max and used values.
            this.avilStorage = this.maxStorage - this.usageStorage;
            this.mBNCount = iMBNCount;

            // Only max, used and count reach the text boxes; the available figure stays in its
            // field.
            this.TextBoxMaxSpace.Text = this.maxStorage.ToString();
            this.TextBoxUsedSpace.Text = this.usageStorage.ToString();
            this.TextBoxMbnCount.Text = this.mBNCount.ToString();
        }

        /// <summary>
        /// Overriden on visible function
        /// </summary>
        /// <param name="e">event required to be handled</param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // This runs on every show, not only the first. Because mBNType is a field, a reused
            // dialog sends the selection the user last made.
            if (this.Visible && this.notifyChangeMBNType != null)
            {
                this.notifyChangeMBNType(this.mBNType);             
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This function initialize the UI components
        /// </summary>
        private void InitializeComponent()
        {
            this.MBNStoragePanelButtonClose = new Talvavan.ObviroControls.QcButton();
            this.MBNStoragePanelLabelNote = new Talvavan.ObviroControls.QcLabel();
            this.TextBoxMbnCount = new Talvavan.ObviroControls.QcTextbox();
            this.TextBoxUsedSpace = new Talvavan.ObviroControls.QcTextbox();
            this.TextBoxMaxSpace = new Talvavan.ObviroControls.QcTextbox();
            this.LabelMbnCount = new Talvavan.ObviroControls.QcLabel();
            this.LabelUsedSpace = new Talvavan.ObviroControls.QcLabel();
            this.LabelMaxSpace = new Talvavan.ObviroControls.QcLabel();
            this.LabelMbnType = new Talvavan.ObviroControls.QcLabel();
            this.ComboBoxMbnType = new Talvavan.ObviroControls.QcComboBox();
            this.PanelTitlebar = new Talvavan.ObviroControls.QcPanel();
            this.LabelImage = new Talvavan.ObviroControls.QcLabel();
            this.LabelTitle = new Talvavan.ObviroControls.QcLabel();
            this.PanelTitlebar.SuspendLayout();
            this.SuspendLayout();
            // 
            // MBNStoragePanelButtonClose
            // 
            this.MBNStoragePanelButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MBNStoragePanelButtonClose.FontType = Talvavan.ObviroControls.ObviroFontType.Regular;
            this.MBNStoragePanelButtonClose.Location = new System.Drawing.Point(208, 197);
            this.MBNStoragePanelButtonClose.Name = "MBNStoragePanelButtonClose";
            this.MBNStoragePanelButtonClose.QcBackColor = Talvavan.ObviroControls.ObviroColor.ObviroColorEnums.Black;
            this.MBNStoragePanelButtonClose.Size = new System.Drawing.Size(91, 25);
            this.MBNStoragePanelButtonClose.TabIndex = 10;
            this.MBNStoragePanelButtonClose.Text = "CLOSE";
            this.MBNStoragePanelButtonClose.UseVisualStyleBackColor = false;
            this.MBNStoragePanelButtonClose.Click += new System.EventHandler(this.MBNStoragePanelButtonClose_Click);
            // 
            // MBNStoragePanelLabelNote
            // 
            this.MBNStoragePanelLabelNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MBNStoragePanelLabelNote.FontType = Talvavan.ObviroControls.ObviroFontType.Regular;
            this.MBNStoragePanelLabelNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.MBNStoragePanelLabelNote.Location = new System.Drawing.Point(6, 156);
            this.MBNStoragePanelLabelNote.Name = "MBNStoragePanelLabelNote";
            this.MBNStoragePanelLabelNote.Size = new System.Drawing.Size(286, 33);
            this.MBNStoragePanelLabelNote.TabIndex = 11;
            this.MBNStoragePanelLabelNote.Text = "Note: Storage information calculation does NOT include the default MBN";
            // 
            // TextBoxMbnCount
            // 
            this.TextBoxMbnCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxMbnCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxMbnCount.Location = new System.Drawing.Point(149, 120);
            this.TextBoxMbnCount.Name = "TextBoxMbnCount";
            this.TextBoxMbnCount.ReadOnly = true;
            this.TextBoxMbnCount.Size = new System.Drawing.Size(150, 24);
            this.TextBoxMbnCount.TabIndex = 9;
            // 
            // TextBoxUsedSpace
            // 
            this.TextBoxUsedSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxUsedSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxUsedSpace.Location = new System.Drawing.Point(149, 88);
            this.TextBoxUsedSpace.Name = "TextBoxUsedSpace";
            this.TextBoxUsedSpace.ReadOnly = true;
            this.TextBoxUsedSpace.Size = new System.Drawing.Size(150, 24);
            this.TextBoxUsedSpace.TabIndex = 7;
            // 
            // TextBoxMaxSpace
            // 
            this.TextBoxMaxSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxMaxSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxMaxSpace.Location = new System.Drawing.Point(149, 58);
            this.TextBoxMaxSpace.Name = "TextBoxMaxSpace";
            this.TextBoxMaxSpace.ReadOnly = true;
            this.TextBoxMaxSpace.Size = new System.Drawing.Size(150, 24);
            this.TextBoxMaxSpace.TabIndex = 6;
            // 
            // LabelMbnCount
            // 
            this.LabelMbnCount.AutoSize = true;
            this.LabelMbnCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelMbnCount.FontType = Talvavan.ObviroControls.ObviroFontType.Regular;
            this.LabelMbnCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.LabelMbnCount.Location = new System.Drawing.Point(6, 125);
            this.LabelMbnCount.Name = "LabelMbnCount";
            this.LabelMbnCount.Size = new System.Drawing.Size(69, 14);
            this.LabelMbnCount.TabIndex = 5;
            this.LabelMbnCount.Text = "MBN Count";
            // 
            // LabelUsedSpace
            // 
            this.LabelUsedSpace.AutoSize = true;
            this.LabelUsedSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelUsedSpace.FontType = Talvavan.ObviroControls.ObviroFontType.Regular;
            this.LabelUsedSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.LabelUsedSpace.Location = new System.Drawing.Point(6, 93);
            this.LabelUsedSpace.Name = "LabelUsedSpace";
            this.LabelUsedSpace.Size = new System.Drawing.Size(122, 14);
            this.LabelUsedSpace.TabIndex = 3;
            this.LabelUsedSpace.Text = "Used space (in bytes)";
            // 
            // LabelMaxSpace
            // 
            this.LabelMaxSpace.AutoSize = true;
            this.LabelMaxSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelMaxSpace.FontType = Talvavan.ObviroControls.ObviroFontType.Regular;
            this.LabelMaxSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.LabelMaxSpace.Location = new System.Drawing.Point(6, 63);
            this.LabelMaxSpace.Name = "LabelMaxSpace";
            this.LabelMaxSpace.Size = new System.Drawing.Size(118, 14);
            this.LabelMaxSpace.TabIndex = 2;
            this.LabelMaxSpace.Text = "Max space (in bytes)";
            // 
            // LabelMbnType
            // 
            this.LabelMbnType.AutoSize = true;
            this.LabelMbnType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelMbnType.FontType = Talvavan.ObviroControls.ObviroFontType.Regular;
            this.LabelMbnType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.LabelMbnType.Location = new System.Drawing.Point(6, 35);
            this.LabelMbnType.Name = "LabelMbnType";
            this.LabelMbnType.Size = new System.Drawing.Size(111, 14);
            this.LabelMbnType.TabIndex = 1;
            this.LabelMbnType.Text = "MBN Configuration";
            // 
            // ComboBoxMbnType
            // 
            this.ComboBoxMbnType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBoxMbnType.BackColor = System.Drawing.Color.White;
            this.ComboBoxMbnType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxMbnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxMbnType.FormattingEnabled = true;
            this.ComboBoxMbnType.Location = new System.Drawing.Point(149, 30);
            this.ComboBoxMbnType.Name = "ComboBoxMbnType";
            this.ComboBoxMbnType.Size = new System.Drawing.Size(150, 23);
            this.ComboBoxMbnType.TabIndex = 0;
            this.ComboBoxMbnType.SelectedIndexChanged += new System.EventHandler(this.MBNStoragePanelComboBox_SelectedIndexChanged);
            // 
            // PanelTitlebar
            // 
            this.PanelTitlebar.Controls.Add(this.LabelImage);
            this.PanelTitlebar.Controls.Add(this.LabelTitle);
            this.PanelTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitlebar.Location = new System.Drawing.Point(0, 0);
            this.PanelTitlebar.Name = "PanelTitlebar";
            this.PanelTitlebar.PanelBackColor = Talvavan.ObviroControls.QcPanel.ObviroBackColor.ButtonBG;
            this.PanelTitlebar.Size = new System.Drawing.Size(313, 25);
            this.PanelTitlebar.TabIndex = 14;
            // 
            // LabelImage
            // 
            this.LabelImage.AutoSize = true;
            this.LabelImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelImage.ForeColor = System.Drawing.Color.White;
            this.LabelImage.Image = global::MBNDownloadUI.Properties.Resources.database_fff;
            this.LabelImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelImage.Location = new System.Drawing.Point(2, 4);
            this.LabelImage.Name = "LabelImage";
            this.LabelImage.Size = new System.Drawing.Size(20, 17);
            this.LabelImage.TabIndex = 2;
            this.LabelImage.Text = "    ";
            this.LabelImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelTitle.FontType = Talvavan.ObviroControls.ObviroFontType.Bold;
            this.LabelTitle.ForeColor = System.Drawing.Color.White;
            this.LabelTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelTitle.Location = new System.Drawing.Point(24, 5);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(168, 14);
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "MBN Storage Information";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MBNStorageUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(313, 230);
            this.ControlBox = false;
            this.Controls.Add(this.MBNStoragePanelButtonClose);
            this.Controls.Add(this.MBNStoragePanelLabelNote);
            this.Controls.Add(this.PanelTitlebar);
            this.Controls.Add(this.TextBoxMbnCount);
            this.Controls.Add(this.LabelMbnType);
            this.Controls.Add(this.LabelMaxSpace);
            this.Controls.Add(this.TextBoxUsedSpace);
            this.Controls.Add(this.LabelUsedSpace);
            this.Controls.Add(this.TextBoxMaxSpace);
            this.Controls.Add(this.ComboBoxMbnType);
            this.Controls.Add(this.LabelMbnCount);
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MBNStorageUI";
            this.PanelTitlebar.ResumeLayout(false);
            this.PanelTitlebar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Controls

        private System.ComponentModel.IContainer components;
        private Talvavan.ObviroControls.QcComboBox ComboBoxMbnType;
        private Talvavan.ObviroControls.QcLabel LabelMbnType;
        private Talvavan.ObviroControls.QcLabel LabelMaxSpace;
        private Talvavan.ObviroControls.QcLabel LabelUsedSpace;
        private Talvavan.ObviroControls.QcLabel LabelMbnCount;
        private Talvavan.ObviroControls.QcTextbox TextBoxMaxSpace;
        private Talvavan.ObviroControls.QcTextbox TextBoxMbnCount;        
        private Talvavan.ObviroControls.QcTextbox TextBoxUsedSpace;
        /// <summary>
        /// Byte counts as labelled in the dialog; avilStorage is set to maxStorage minus
        /// usageStorage wherever those two are assigned.
        /// </summary>
        private long maxStorage;
        private long usageStorage;
        private long avilStorage;
        private long mBNCount;
        /// <summary>
        /// Holds the last configuration chosen; it starts as eFTR_RFS and is the value passed to
        /// the callback.
        /// </summary>
        private MBNType mBNType;
        /// <summary>
        /// Stays null until a non-null delegate is registered; both invocation sites check for null
        /// first.
        /// </summary>
        private NotifyChangeMBNType notifyChangeMBNType;
        private QcLabel MBNStoragePanelLabelNote;
        private QcPanel PanelTitlebar;
        private QcLabel LabelImage;
        private QcLabel LabelTitle;
        private QcButton MBNStoragePanelButtonClose;
        #endregion Controls
    }
}
