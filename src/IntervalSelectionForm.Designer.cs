namespace Cause.AddressSelection.PresentationLayer
{
    internal partial class IntervalSelectionForm
    {
        /// <summary> 
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label laneCaptionLabel;
        private System.Windows.Forms.Label laneLabel;
        private System.Windows.Forms.Label intervalCaptionLabel;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.Label civicNumberCaptionLabel;
        private DevExpress.XtraEditors.SpinEdit civicNumberSpinEdit;
        private DevExpress.XtraEditors.SimpleButton oKButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;

        /// <summary> 
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        ///  Required method for Designer support - do not modify 
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            laneCaptionLabel = new System.Windows.Forms.Label();
            laneLabel = new System.Windows.Forms.Label();
            intervalCaptionLabel = new System.Windows.Forms.Label();
            intervalLabel = new System.Windows.Forms.Label();
            civicNumberCaptionLabel = new System.Windows.Forms.Label();
            civicNumberSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            oKButton = new DevExpress.XtraEditors.SimpleButton();
            cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)civicNumberSpinEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // laneCaptionLabel
            // 
            laneCaptionLabel.AutoSize = true;
            laneCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            laneCaptionLabel.Location = new System.Drawing.Point(12, 15);
            laneCaptionLabel.Name = "laneCaptionLabel";
            laneCaptionLabel.Size = new System.Drawing.Size(40, 16);
            laneCaptionLabel.TabIndex = 0;
            laneCaptionLabel.Text = "Voie";
            // 
            // laneLabel
            // 
            laneLabel.AutoSize = true;
            laneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            laneLabel.Location = new System.Drawing.Point(140, 15);
            laneLabel.Name = "laneLabel";
            laneLabel.Size = new System.Drawing.Size(0, 16);
            laneLabel.TabIndex = 1;
            // 
            // intervalCaptionLabel
            // 
            intervalCaptionLabel.AutoSize = true;
            intervalCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            intervalCaptionLabel.Location = new System.Drawing.Point(12, 45);
            intervalCaptionLabel.Name = "intervalCaptionLabel";
            intervalCaptionLabel.Size = new System.Drawing.Size(80, 16);
            intervalCaptionLabel.TabIndex = 2;
            intervalCaptionLabel.Text = "Intervalle";
            // 
            // intervalLabel
            // 
            intervalLabel.AutoSize = true;
            intervalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            intervalLabel.Location = new System.Drawing.Point(140, 45);
            intervalLabel.Name = "intervalLabel";
            intervalLabel.Size = new System.Drawing.Size(0, 16);
            intervalLabel.TabIndex = 3;
            // 
            // civicNumberCaptionLabel
            // 
            civicNumberCaptionLabel.AutoSize = true;
            civicNumberCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            civicNumberCaptionLabel.Location = new System.Drawing.Point(12, 78);
            civicNumberCaptionLabel.Name = "civicNumberCaptionLabel";
            civicNumberCaptionLabel.Size = new System.Drawing.Size(120, 16);
            civicNumberCaptionLabel.TabIndex = 4;
            civicNumberCaptionLabel.Text = "Numéro civique";
            // 
            // civicNumberSpinEdit
            // 
            civicNumberSpinEdit.Location = new System.Drawing.Point(140, 74);
            civicNumberSpinEdit.Name = "civicNumberSpinEdit";
            civicNumberSpinEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            civicNumberSpinEdit.Properties.Appearance.Options.UseFont = true;
            civicNumberSpinEdit.Properties.IsFloatValue = false;
            civicNumberSpinEdit.Size = new System.Drawing.Size(120, 26);
            civicNumberSpinEdit.TabIndex = 5;
            // 
            // oKButton
            // 
            oKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            oKButton.Location = new System.Drawing.Point(126, 120);
            oKButton.Name = "oKButton";
            oKButton.Size = new System.Drawing.Size(114, 23);
            oKButton.TabIndex = 6;
            oKButton.Text = "OK";
            oKButton.Click += new System.EventHandler(oKButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(246, 120);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(116, 23);
            cancelButton.TabIndex = 7;
            cancelButton.Text = "Annuler";
            // 
            // IntervalSelectionForm
            // 
            AcceptButton = oKButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(374, 155);
            Controls.Add(laneCaptionLabel);
            Controls.Add(laneLabel);
            Controls.Add(intervalCaptionLabel);
            Controls.Add(intervalLabel);
            Controls.Add(civicNumberCaptionLabel);
            Controls.Add(civicNumberSpinEdit);
            Controls.Add(oKButton);
            Controls.Add(cancelButton);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IntervalSelectionForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Numéro civique dans l'intervalle du bâtiment";
            ((System.ComponentModel.ISupportInitialize)civicNumberSpinEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
