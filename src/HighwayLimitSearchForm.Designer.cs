using DevExpress.XtraGrid.Columns;

namespace Cause.AddressSelection.PresentationLayer
{
    internal partial class HighwayLimitSearchForm
    {
        /// <summary> 
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl searchPanel;
        private System.Windows.Forms.Label kmCaptionLabel;
        private DevExpress.XtraEditors.SpinEdit kmSpinEdit;
        private System.Windows.Forms.Label directionCaptionLabel;
        private DevExpress.XtraEditors.LookUpEdit directionLookUpEdit;
        private System.Windows.Forms.BindingSource directionsBindingSource;
        private DevExpress.XtraGrid.GridControl highwayLimitGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource highwayLimitsBindingSource;
        private GridColumn colIdHighwayLimit;
        private GridColumn colLaneId;
        private GridColumn colCityName;
        private GridColumn colHighwayName;
        private GridColumn colDirectionName;
        private GridColumn colKmStart;
        private GridColumn colKmEnd;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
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
            components = new System.ComponentModel.Container();
            searchPanel = new DevExpress.XtraEditors.PanelControl();
            kmCaptionLabel = new System.Windows.Forms.Label();
            kmSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            directionCaptionLabel = new System.Windows.Forms.Label();
            directionLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            directionsBindingSource = new System.Windows.Forms.BindingSource(components);
            highwayLimitGridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            highwayLimitsBindingSource = new System.Windows.Forms.BindingSource(components);
            colIdHighwayLimit = new GridColumn();
            colLaneId = new GridColumn();
            colCityName = new GridColumn();
            colHighwayName = new GridColumn();
            colDirectionName = new GridColumn();
            colKmStart = new GridColumn();
            colKmEnd = new GridColumn();
            bottomPanel = new DevExpress.XtraEditors.PanelControl();
            oKButton = new DevExpress.XtraEditors.SimpleButton();
            cancelButton = new DevExpress.XtraEditors.SimpleButton();
            searchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kmSpinEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)directionLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)directionsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)highwayLimitGridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)highwayLimitsBindingSource).BeginInit();
            bottomPanel.SuspendLayout();
            SuspendLayout();
            // 
            // searchPanel
            // 
            searchPanel.Controls.Add(kmCaptionLabel);
            searchPanel.Controls.Add(kmSpinEdit);
            searchPanel.Controls.Add(directionCaptionLabel);
            searchPanel.Controls.Add(directionLookUpEdit);
            searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            searchPanel.Location = new System.Drawing.Point(0, 0);
            searchPanel.Name = "searchPanel";
            searchPanel.Size = new System.Drawing.Size(784, 46);
            searchPanel.TabIndex = 0;
            // 
            // kmCaptionLabel
            // 
            kmCaptionLabel.AutoSize = true;
            kmCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            kmCaptionLabel.Location = new System.Drawing.Point(12, 15);
            kmCaptionLabel.Name = "kmCaptionLabel";
            kmCaptionLabel.Size = new System.Drawing.Size(28, 16);
            kmCaptionLabel.TabIndex = 0;
            kmCaptionLabel.Text = "Km";
            // 
            // kmSpinEdit
            // 
            kmSpinEdit.Location = new System.Drawing.Point(50, 10);
            kmSpinEdit.Name = "kmSpinEdit";
            kmSpinEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            kmSpinEdit.Properties.Appearance.Options.UseFont = true;
            kmSpinEdit.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            kmSpinEdit.Size = new System.Drawing.Size(93, 26);
            kmSpinEdit.TabIndex = 1;
            kmSpinEdit.EditValueChanged += new System.EventHandler(searchCriteria_EditValueChanged);
            // 
            // directionCaptionLabel
            // 
            directionCaptionLabel.AutoSize = true;
            directionCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            directionCaptionLabel.Location = new System.Drawing.Point(170, 15);
            directionCaptionLabel.Name = "directionCaptionLabel";
            directionCaptionLabel.Size = new System.Drawing.Size(69, 16);
            directionCaptionLabel.TabIndex = 2;
            directionCaptionLabel.Text = "Direction";
            // 
            // directionLookUpEdit
            // 
            directionLookUpEdit.Location = new System.Drawing.Point(250, 10);
            directionLookUpEdit.Name = "directionLookUpEdit";
            directionLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            directionLookUpEdit.Properties.Appearance.Options.UseFont = true;
            directionLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            directionLookUpEdit.Properties.DataSource = directionsBindingSource;
            directionLookUpEdit.Properties.DisplayMember = "Name";
            directionLookUpEdit.Properties.NullText = "";
            directionLookUpEdit.Properties.ValueMember = "Id";
            directionLookUpEdit.Size = new System.Drawing.Size(200, 26);
            directionLookUpEdit.TabIndex = 3;
            directionLookUpEdit.EditValueChanged += new System.EventHandler(searchCriteria_EditValueChanged);
            // 
            // directionsBindingSource
            // 
            directionsBindingSource.DataSource = typeof(Cause.AddressSelection.Models.Services.DirectionServices.DirectionInfo);
            // 
            // highwayLimitGridControl
            // 
            highwayLimitGridControl.DataSource = highwayLimitsBindingSource;
            highwayLimitGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            highwayLimitGridControl.Location = new System.Drawing.Point(0, 46);
            highwayLimitGridControl.MainView = gridView;
            highwayLimitGridControl.Name = "highwayLimitGridControl";
            highwayLimitGridControl.Size = new System.Drawing.Size(784, 270);
            highwayLimitGridControl.TabIndex = 1;
            highwayLimitGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            gridView.Appearance.HeaderPanel.Options.UseFont = true;
            gridView.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.Columns.AddRange(new GridColumn[] { colIdHighwayLimit, colLaneId, colCityName, colHighwayName, colDirectionName, colKmStart, colKmEnd });
            gridView.GridControl = highwayLimitGridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.DoubleClick += new System.EventHandler(gridView_DoubleClick);
            // 
            // highwayLimitsBindingSource
            // 
            highwayLimitsBindingSource.DataSource = typeof(HighwayLimitRow);
            // 
            // colIdHighwayLimit
            // 
            colIdHighwayLimit.FieldName = "IdHighwayLimit";
            colIdHighwayLimit.Name = "colIdHighwayLimit";
            // 
            // colLaneId
            // 
            colLaneId.FieldName = "LaneId";
            colLaneId.Name = "colLaneId";
            // 
            // colCityName
            // 
            colCityName.Caption = "Municipalité";
            colCityName.FieldName = "CityName";
            colCityName.Name = "colCityName";
            colCityName.Visible = true;
            colCityName.VisibleIndex = 0;
            colCityName.Width = 250;
            // 
            // colHighwayName
            // 
            colHighwayName.Caption = "Autoroute";
            colHighwayName.FieldName = "HighwayName";
            colHighwayName.Name = "colHighwayName";
            colHighwayName.Visible = true;
            colHighwayName.VisibleIndex = 1;
            colHighwayName.Width = 200;
            // 
            // colDirectionName
            // 
            colDirectionName.Caption = "Direction";
            colDirectionName.FieldName = "DirectionName";
            colDirectionName.Name = "colDirectionName";
            colDirectionName.Visible = true;
            colDirectionName.VisibleIndex = 2;
            colDirectionName.Width = 130;
            // 
            // colKmStart
            // 
            colKmStart.Caption = "Km début";
            colKmStart.FieldName = "KmStart";
            colKmStart.Name = "colKmStart";
            colKmStart.Visible = true;
            colKmStart.VisibleIndex = 3;
            colKmStart.Width = 90;
            // 
            // colKmEnd
            // 
            colKmEnd.Caption = "Km fin";
            colKmEnd.FieldName = "KmEnd";
            colKmEnd.Name = "colKmEnd";
            colKmEnd.Visible = true;
            colKmEnd.VisibleIndex = 4;
            colKmEnd.Width = 90;
            // 
            // bottomPanel
            // 
            bottomPanel.Controls.Add(oKButton);
            bottomPanel.Controls.Add(cancelButton);
            bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            bottomPanel.Location = new System.Drawing.Point(0, 316);
            bottomPanel.Name = "bottomPanel";
            bottomPanel.Size = new System.Drawing.Size(784, 45);
            bottomPanel.TabIndex = 2;
            // 
            // oKButton
            // 
            oKButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            oKButton.Location = new System.Drawing.Point(542, 11);
            oKButton.Name = "oKButton";
            oKButton.Size = new System.Drawing.Size(114, 23);
            oKButton.TabIndex = 0;
            oKButton.Text = "OK";
            oKButton.Click += new System.EventHandler(oKButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(662, 11);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(116, 23);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Annuler";
            // 
            // HighwayLimitSearchForm
            // 
            AcceptButton = oKButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(784, 361);
            Controls.Add(highwayLimitGridControl);
            Controls.Add(bottomPanel);
            Controls.Add(searchPanel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HighwayLimitSearchForm";
            ShowInTaskbar = false;
            Text = "Recherche d'un tronçon d'autoroute";
            Shown += new System.EventHandler(HighwayLimitSearchForm_Shown);
            searchPanel.ResumeLayout(false);
            searchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kmSpinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)directionLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)directionsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)highwayLimitGridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)highwayLimitsBindingSource).EndInit();
            bottomPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
