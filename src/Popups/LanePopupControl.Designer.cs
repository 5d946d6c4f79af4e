using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Cause.AddressSelection.PresentationLayer.Popups
{
  internal partial class LanePopupControl
  {
    /// <summary> 
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton oKButton;
    private System.Windows.Forms.BindingSource lanesBindingSource;
    private GridWithCustomFiltering.GridWithCustomFiltering laneGridControl;
    private GridWithCustomFiltering.GridViewWithCustomFiltering gridView;
    private GridColumn colId;
    private GridColumn colName;
    private GridColumn colAliasName;
    private GridColumn colAliases2;
    private TextEdit laneNameTextBox;
    private CheckEdit notIntListCheckEdit;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private GridColumn colCityCode;
    private System.Windows.Forms.BindingSource citiesBindingSource;
    private RepositoryItemLookUpEdit cityLookup;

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
      laneNameTextBox = new DevExpress.XtraEditors.TextEdit();
      notIntListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      cancelButton = new DevExpress.XtraEditors.SimpleButton();
      oKButton = new DevExpress.XtraEditors.SimpleButton();
      lanesBindingSource = new System.Windows.Forms.BindingSource();
      laneGridControl = new GridWithCustomFiltering.GridWithCustomFiltering();
      gridView = new GridWithCustomFiltering.GridViewWithCustomFiltering();
      colId = new GridColumn();
      colName = new GridColumn();
      colAliasName = new GridColumn();
      colAliases2 = new GridColumn();
      repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      colCityCode = new GridColumn();
      cityLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      citiesBindingSource = new System.Windows.Forms.BindingSource();
      bottomPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)notIntListCheckEdit.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lanesBindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize)laneGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cityLookup).BeginInit();
      ((System.ComponentModel.ISupportInitialize)citiesBindingSource).BeginInit();
      SuspendLayout();
      // 
      // bottomPanel
      // 
      bottomPanel.Controls.Add(laneNameTextBox);
      bottomPanel.Controls.Add(notIntListCheckEdit);
      bottomPanel.Controls.Add(cancelButton);
      bottomPanel.Controls.Add(oKButton);
      bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      bottomPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      bottomPanel.Location = new System.Drawing.Point(0, 214);
      bottomPanel.Name = "bottomPanel";
      bottomPanel.Size = new System.Drawing.Size(832, 73);
      bottomPanel.TabIndex = 3;
      // 
      // laneNameTextBox
      // 
      laneNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      laneNameTextBox.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      laneNameTextBox.Enabled = false;
      laneNameTextBox.Location = new System.Drawing.Point(238, 8);
      laneNameTextBox.Name = "laneNameTextBox";
      laneNameTextBox.Size = new System.Drawing.Size(588, 23);
      laneNameTextBox.TabIndex = 11;
      // 
      // notIntListCheckEdit
      // 
      notIntListCheckEdit.Location = new System.Drawing.Point(12, 9);
      notIntListCheckEdit.Name = "notIntListCheckEdit";
      notIntListCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      notIntListCheckEdit.Properties.Appearance.Options.UseFont = true;
      notIntListCheckEdit.Properties.Caption = "La voie n'est pas dans la liste";
      notIntListCheckEdit.Size = new System.Drawing.Size(220, 20);
      notIntListCheckEdit.TabIndex = 10;
      // 
      // cancelButton
      // 
      cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      cancelButton.Location = new System.Drawing.Point(710, 40);
      cancelButton.Name = "cancelButton";
      cancelButton.Size = new System.Drawing.Size(116, 23);
      cancelButton.TabIndex = 1;
      cancelButton.Text = "Annuler";
      // 
      // oKButton
      // 
      oKButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      oKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      oKButton.Location = new System.Drawing.Point(590, 40);
      oKButton.Name = "oKButton";
      oKButton.Size = new System.Drawing.Size(114, 23);
      oKButton.TabIndex = 0;
      oKButton.Text = "OK";
      // 
      // lanesBindingSource
      // 
      lanesBindingSource.DataSource = typeof(AddressSelection.Models.DataTransfertObjects.AddressSelection.LaneInfo);
      // 
      // laneGridControl
      // 
      laneGridControl.DataSource = lanesBindingSource;
      laneGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      laneGridControl.Location = new System.Drawing.Point(0, 0);
      laneGridControl.MainView = gridView;
      laneGridControl.Name = "laneGridControl";
      laneGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1, repositoryItemMemoEdit1, cityLookup });
      laneGridControl.Size = new System.Drawing.Size(832, 214);
      laneGridControl.TabIndex = 4;
      laneGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
      // 
      // gridView
      // 
      gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      gridView.Appearance.HeaderPanel.Options.UseFont = true;
      gridView.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      gridView.Appearance.Row.Options.UseFont = true;
      gridView.Columns.AddRange(new GridColumn[] { colId, colName, colAliasName, colAliases2, colCityCode });
      gridView.GridControl = laneGridControl;
      gridView.Name = "gridView";
      gridView.OptionsBehavior.Editable = false;
      gridView.OptionsFind.AlwaysVisible = true;
      gridView.OptionsFind.FindNullPrompt = "";
      gridView.OptionsFind.ShowClearButton = false;
      gridView.OptionsFind.ShowCloseButton = false;
      gridView.OptionsFind.ShowFindButton = false;
      gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView.OptionsView.RowAutoHeight = true;
      gridView.OptionsView.ShowGroupPanel = false;
      gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colName, DevExpress.Data.ColumnSortOrder.Ascending) });
      // 
      // colId
      // 
      colId.FieldName = "Id";
      colId.Name = "colId";
      // 
      // colName
      // 
      colName.Caption = "Nom";
      colName.ColumnEdit = repositoryItemTextEdit1;
      colName.FieldName = "Name";
      colName.Name = "colName";
      colName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
      colName.Visible = true;
      colName.VisibleIndex = 0;
      colName.Width = 511;
      // 
      // repositoryItemTextEdit1
      // 
      repositoryItemTextEdit1.AutoHeight = false;
      repositoryItemTextEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // colAliasName
      // 
      colAliasName.AppearanceCell.Options.UseTextOptions = true;
      colAliasName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      colAliasName.Caption = "Alias";
      colAliasName.ColumnEdit = repositoryItemMemoEdit1;
      colAliasName.FieldName = "AliasName";
      colAliasName.Name = "colAliasName";
      colAliasName.OptionsColumn.ReadOnly = true;
      colAliasName.Visible = true;
      colAliasName.VisibleIndex = 1;
      colAliasName.Width = 329;
      // 
      // repositoryItemMemoEdit1
      // 
      repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
      repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      repositoryItemMemoEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
      // 
      // colAliases2
      // 
      colAliases2.FieldName = "Aliases";
      colAliases2.Name = "colAliases2";
      // 
      // colCityCode
      // 
      colCityCode.Caption = "Municipalité";
      colCityCode.ColumnEdit = cityLookup;
      colCityCode.FieldName = "CityCode";
      colCityCode.Name = "colCityCode";
      colCityCode.Width = 300;
      // 
      // cityLookup
      // 
      cityLookup.AutoHeight = false;
      cityLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      cityLookup.DataSource = citiesBindingSource;
      cityLookup.DisplayMember = "NameWithDesignation";
      cityLookup.Name = "cityLookup";
      cityLookup.ValueMember = "Code";
      // 
      // citiesBindingSource
      // 
      citiesBindingSource.DataSource = typeof(AddressSelection.Models.DataTransfertObjects.AddressSelection.CityInfo);
      // 
      // LanePopupControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(laneGridControl);
      Controls.Add(bottomPanel);
      Name = "LanePopupControl";
      Size = new System.Drawing.Size(832, 287);
      bottomPanel.ResumeLayout(false);
      bottomPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)notIntListCheckEdit.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lanesBindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize)laneGridControl).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)cityLookup).EndInit();
      ((System.ComponentModel.ISupportInitialize)citiesBindingSource).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
