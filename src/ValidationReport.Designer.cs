namespace Talvavan.MBNDownloadUI
{
    partial class ValidationReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidationReport));
            this.ButtonSave = new Talvavan.ObviroControls.QcButton();
            this.TextBoxFile = new Talvavan.ObviroControls.QcTextbox();
            this.LabelSaveReport = new Talvavan.ObviroControls.QcLabel();
            this.PanelTitlebar = new Talvavan.ObviroControls.QcPanel();
            this.LabelTitle = new Talvavan.ObviroControls.QcLabel();
            this.RichTextBoxReport = new System.Windows.Forms.RichTextBox();
            this.PanelReport = new Talvavan.ObviroControls.QcPanel();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.LabelImage = new Talvavan.ObviroControls.QcLabel();
            this.PanelTitlebar.SuspendLayout();
            this.PanelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonSave
            // 
            this.ButtonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSave.FontType = Talvavan.ObviroControls.ObviroFontType.Regular;
            this.ButtonSave.Location = new System.Drawing.Point(631, 392);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.QcBackColor = Talvavan.ObviroControls.ObviroColor.ObviroColorEnums.Blue;
            this.ButtonSave.Size = new System.Drawing.Size(91, 25);
            this.ButtonSave.TabIndex = 10;
            this.ButtonSave.Text = "SAVE";
            this.ButtonSave.UseVisualStyleBackColor = false;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // TextBoxFile
            // 
            this.TextBoxFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBoxFile.Location = new System.Drawing.Point(89, 392);
            this.TextBoxFile.Name = "TextBoxFile";
            this.TextBoxFile.ReadOnly = true;
            this.TextBoxFile.Size = new System.Drawing.Size(536, 24);
            this.TextBoxFile.TabIndex = 9;
            // 
            // LabelSaveReport
            // 
            this.LabelSaveReport.AutoSize = true;
            this.LabelSaveReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelSaveReport.FontType = Talvavan.ObviroControls.ObviroFontType.Regular;
            this.LabelSaveReport.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LabelSaveReport.Location = new System.Drawing.Point(15, 397);
            this.LabelSaveReport.Name = "LabelSaveReport";
            this.LabelSaveReport.Size = new System.Drawing.Size(71, 14);
            this.LabelSaveReport.TabIndex = 5;
            this.LabelSaveReport.Text = "Save Report";
            // 
            // PanelTitlebar
            // 
            this.PanelTitlebar.Controls.Add(this.ButtonClose);
            this.PanelTitlebar.Controls.Add(this.LabelImage);
            this.PanelTitlebar.Controls.Add(this.LabelTitle);
            this.PanelTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitlebar.Location = new System.Drawing.Point(0, 0);
            this.PanelTitlebar.Name = "PanelTitlebar";
            this.PanelTitlebar.PanelBackColor = Talvavan.ObviroControls.QcPanel.ObviroBackColor.DarkGray;
            this.PanelTitlebar.Size = new System.Drawing.Size(734, 25);
            this.PanelTitlebar.TabIndex = 14;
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
            this.LabelTitle.Size = new System.Drawing.Size(151, 14);
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "MBN Validation Report";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RichTextBoxReport
            // 
            this.RichTextBoxReport.BackColor = System.Drawing.Color.White;
            this.RichTextBoxReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBoxReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBoxReport.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RichTextBoxReport.Location = new System.Drawing.Point(0, 0);
            this.RichTextBoxReport.Name = "RichTextBoxReport";
            this.RichTextBoxReport.ReadOnly = true;
            this.RichTextBoxReport.Size = new System.Drawing.Size(708, 353);
            this.RichTextBoxReport.TabIndex = 15;
            this.RichTextBoxReport.Text = "";
            // 
            // PanelReport
            // 
            this.PanelReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PanelReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelReport.Controls.Add(this.RichTextBoxReport);
            this.PanelReport.Location = new System.Drawing.Point(12, 31);
            this.PanelReport.Name = "PanelReport";
            this.PanelReport.PanelBackColor = Talvavan.ObviroControls.QcPanel.ObviroBackColor.Default;
            this.PanelReport.Size = new System.Drawing.Size(710, 355);
            this.PanelReport.TabIndex = 16;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.BackColor = System.Drawing.Color.FromArgb(42, 43, 44);
            this.ButtonClose.FlatAppearance.BorderSize = 0;
            this.ButtonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.ButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonClose.Image = global::MBNDownloadUI.Properties.Resources.close_win_fff;
            this.ButtonClose.Location = new System.Drawing.Point(704, 0);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(30, 25);
            this.ButtonClose.TabIndex = 66;
            this.ButtonClose.UseVisualStyleBackColor = false;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // LabelImage
            // 
            this.LabelImage.AutoSize = true;
            this.LabelImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelImage.ForeColor = System.Drawing.Color.White;
            this.LabelImage.Image = global::MBNDownloadUI.Properties.Resources.file_output_text_fff;
            this.LabelImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelImage.Location = new System.Drawing.Point(2, 4);
            this.LabelImage.Name = "LabelImage";
            this.LabelImage.Size = new System.Drawing.Size(20, 17);
            this.LabelImage.TabIndex = 2;
            this.LabelImage.Text = "    ";
            this.LabelImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ValidationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.ClientSize = new System.Drawing.Size(734, 427);
            this.ControlBox = false;
            this.Controls.Add(this.PanelReport);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.PanelTitlebar);
            this.Controls.Add(this.TextBoxFile);
            this.Controls.Add(this.LabelSaveReport);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Roboto", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValidationReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.PanelTitlebar.ResumeLayout(false);
            this.PanelTitlebar.PerformLayout();
            this.PanelReport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Talvavan.ObviroControls.QcLabel LabelSaveReport;
        private Talvavan.ObviroControls.QcTextbox TextBoxFile;
        private Talvavan.ObviroControls.QcPanel PanelTitlebar;
        private Talvavan.ObviroControls.QcLabel LabelImage;
        private Talvavan.ObviroControls.QcLabel LabelTitle;
        private Talvavan.ObviroControls.QcButton ButtonSave;
        private System.Windows.Forms.RichTextBox RichTextBoxReport;
        private Talvavan.ObviroControls.QcPanel PanelReport;
        private System.Windows.Forms.Button ButtonClose;
    }
}
