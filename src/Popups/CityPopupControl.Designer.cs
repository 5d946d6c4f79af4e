using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Cause.AddressSelection.PresentationLayer.Popups
{
  internal partial class CityPopupControl
  {
    /// <summary> 
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton oKButton;
    private System.Windows.Forms.BindingSource citiesBindingSource;
    private GridWithCustomFiltering.GridWithCustomFiltering cityGridControl;
    private GridWithCustomFiltering.GridViewWithCustomFiltering gridView;
    private GridColumn colId;
    private GridColumn colNameWithDesignation;
    private GridColumn colCode;
    private TextEdit cityNameTextBox;
    private CheckEdit notIntListCheckEdit;
    private RepositoryItemTextEdit repositoryItemTextEdit1;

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

    #region Component Designer generated code

    /// <summary> 
    ///  Required method for Designer support - do not modify 
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      bottomPanel = new DevExpress.XtraEditors.PanelControl();
      cityNameTextBox = new DevExpress.XtraEditors.TextEdit();
      notIntListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      cancelButton = new DevExpress.XtraEditors.SimpleButton();
      oKButton = new DevExpress.XtraEditors.SimpleButton();
      citiesBindingSource = new System.Windows.Forms.BindingSource();
      cityGridControl = new GridWithCustomFiltering.GridWithCustomFiltering();
      gridView = new GridWithCustomFiltering.GridViewWithCustomFiltering();
      colId = new GridColumn();
      colNameWithDesignation = new GridColumn();
      colCode = new GridColumn();
      repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      bottomPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)notIntListCheckEdit.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)citiesBindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cityGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
      SuspendLayout();
      // 
      // bottomPanel
      // 
      bottomPanel.Controls.Add(cityNameTextBox);
      bottomPanel.Controls.Add(notIntListCheckEdit);
      bottomPanel.Controls.Add(cancelButton);
      bottomPanel.Controls.Add(oKButton);
      bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      bottomPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      bottomPanel.Location = new System.Drawing.Point(0, 214);
      bottomPanel.Name = "bottomPanel";
      bottomPanel.Size = new System.Drawing.Size(700, 73);
      bottomPanel.TabIndex = 3;
      // 
      // cityNameTextBox
      // 
      cityNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      cityNameTextBox.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      cityNameTextBox.Enabled = false;
      cityNameTextBox.Location = new System.Drawing.Point(278, 8);
      cityNameTextBox.Name = "cityNameTextBox";
      cityNameTextBox.Size = new System.Drawing.Size(416, 23);
      cityNameTextBox.TabIndex = 11;
      // 
      // notIntListCheckEdit
      // 
      notIntListCheckEdit.Location = new System.Drawing.Point(12, 9);
      notIntListCheckEdit.Name = "notIntListCheckEdit";
      notIntListCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      notIntListCheckEdit.Properties.Appearance.Options.UseFont = true;
      notIntListCheckEdit.Properties.Caption = "La municipalité n'est pas dans la liste";
      notIntListCheckEdit.Size = new System.Drawing.Size(260, 20);
      notIntListCheckEdit.TabIndex = 10;
      // 
      // cancelButton
      // 
      cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      cancelButton.Location = new System.Drawing.Point(578, 40);
      cancelButton.Name = "cancelButton";
      cancelButton.Size = new System.Drawing.Size(116, 23);
      cancelButton.TabIndex = 1;
      cancelButton.Text = "Annuler";
      // 
      // oKButton
      // 
      oKButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      oKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      oKButton.Location = new System.Drawing.Point(458, 40);
      oKButton.Name = "oKButton";
      oKButton.Size = new System.Drawing.Size(114, 23);
      oKButton.TabIndex = 0;
      oKButton.Text = "OK";
      // 
      // citiesBindingSource
      // 
      citiesBindingSource.DataSource = typeof(AddressSelection.Models.DataTransfertObjects.AddressSelection.CityInfo);
      // 
      // cityGridControl
      // 
      cityGridControl.DataSource = citiesBindingSource;
      cityGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      cityGridControl.Location = new System.Drawing.Point(0, 0);
      cityGridControl.MainView = gridView;
      cityGridControl.Name = "cityGridControl";
      cityGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1 });
      cityGridControl.Size = new System.Drawing.Size(700, 214);
      cityGridControl.TabIndex = 4;
      cityGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
      // 
      // gridView
      // 
      gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      gridView.Appearance.HeaderPanel.Options.UseFont = true;
      gridView.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      gridView.Appearance.Row.Options.UseFont = true;
      gridView.Columns.AddRange(new GridColumn[] { colId, colNameWithDesignation, colCode });
      gridView.GridControl = cityGridControl;
      gridView.Name = "gridView";
      gridView.OptionsBehavior.Editable = false;
      gridView.OptionsFind.AlwaysVisible = true;
      gridView.OptionsFind.FindNullPrompt = "";
      gridView.OptionsFind.ShowClearButton = false;
      gridView.OptionsFind.ShowCloseButton = false;
      gridView.OptionsFind.ShowFindButton = false;
      gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView.OptionsView.ShowGroupPanel = false;
      gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colNameWithDesignation, DevExpress.Data.ColumnSortOrder.Ascending) });
      // 
      // colId
      // 
      colId.FieldName = "Id";
      colId.Name = "colId";
      // 
      // colNameWithDesignation
      // 
      colNameWithDesignation.Caption = "Municipalité";
      colNameWithDesignation.ColumnEdit = repositoryItemTextEdit1;
      colNameWithDesignation.FieldName = "NameWithDesignation";
      colNameWithDesignation.Name = "colNameWithDesignation";
      colNameWithDesignation.OptionsColumn.ReadOnly = true;
      colNameWithDesignation.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
      colNameWithDesignation.Visible = true;
      colNameWithDesignation.VisibleIndex = 0;
      colNameWithDesignation.Width = 600;
      // 
      // repositoryItemTextEdit1
      // 
      repositoryItemTextEdit1.AutoHeight = false;
      repositoryItemTextEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // colCode
      // 
      colCode.Caption = "Code";
      colCode.FieldName = "Code";
      colCode.Name = "colCode";
      // 
      // CityPopupControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(cityGridControl);
      Controls.Add(bottomPanel);
      Name = "CityPopupControl";
      Size = new System.Drawing.Size(700, 287);
      bottomPanel.ResumeLayout(false);
      bottomPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)notIntListCheckEdit.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)citiesBindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize)cityGridControl).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
