namespace Cause.AddressSelection.PresentationLayer
{
    partial class WaitForm1
    {
        /// <summary> 
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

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
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            SuspendLayout();
            // 
            // progressPanel1
            // 
            progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            progressPanel1.AppearanceCaption.Options.UseFont = true;
            progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            progressPanel1.AppearanceDescription.Options.UseFont = true;
            progressPanel1.Caption = "Veuillez patienter";
            progressPanel1.Description = "Chargement en cours...";
            progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            progressPanel1.Location = new System.Drawing.Point(10, 10);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(280, 60);
            progressPanel1.TabIndex = 0;
            // 
            // WaitForm1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(300, 80);
            Controls.Add(progressPanel1);
            Name = "WaitForm1";
            Padding = new System.Windows.Forms.Padding(10);
            Text = "Veuillez patienter";
            ResumeLayout(false);
        }

        #endregion
    }
}
