using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Cause.AddressSelection.PresentationLayer.Popups
{
  internal partial class PlacePopupControl
  {
    /// <summary> 
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton oKButton;
    private System.Windows.Forms.BindingSource placesBindingSource;
    private GridWithCustomFiltering.GridWithCustomFiltering placeGridControl;
    private GridWithCustomFiltering.GridViewWithCustomFiltering gridView;
    private GridColumn colId;
    private GridColumn colName;
    private GridColumn colPlaceTypeId;
    private GridColumn colCityId;
    private TextEdit placeNameTextBox;
    private CheckEdit notIntListCheckEdit;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private System.Windows.Forms.BindingSource placeTypesBindingSource;
    private RepositoryItemLookUpEdit placeTypeLookup;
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
      placeNameTextBox = new DevExpress.XtraEditors.TextEdit();
      notIntListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      cancelButton = new DevExpress.XtraEditors.SimpleButton();
      oKButton = new DevExpress.XtraEditors.SimpleButton();
      placesBindingSource = new System.Windows.Forms.BindingSource();
      placeGridControl = new GridWithCustomFiltering.GridWithCustomFiltering();
      gridView = new GridWithCustomFiltering.GridViewWithCustomFiltering();
      colId = new GridColumn();
      colName = new GridColumn();
      colPlaceTypeId = new GridColumn();
      colCityId = new GridColumn();
      repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      placeTypeLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      placeTypesBindingSource = new System.Windows.Forms.BindingSource();
      cityLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      citiesBindingSource = new System.Windows.Forms.BindingSource();
      bottomPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)notIntListCheckEdit.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)placesBindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize)placeGridControl).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)placeTypeLookup).BeginInit();
      ((System.ComponentModel.ISupportInitialize)placeTypesBindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cityLookup).BeginInit();
      ((System.ComponentModel.ISupportInitialize)citiesBindingSource).BeginInit();
      SuspendLayout();
      // 
      // bottomPanel
      // 
      bottomPanel.Controls.Add(placeNameTextBox);
      bottomPanel.Controls.Add(notIntListCheckEdit);
      bottomPanel.Controls.Add(cancelButton);
      bottomPanel.Controls.Add(oKButton);
      bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      bottomPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      bottomPanel.Location = new System.Drawing.Point(0, 214);
      bottomPanel.Name = "bottomPanel";
      bottomPanel.Size = new System.Drawing.Size(932, 73);
      bottomPanel.TabIndex = 3;
      // 
      // placeNameTextBox
      // 
      placeNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      placeNameTextBox.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      placeNameTextBox.Enabled = false;
      placeNameTextBox.Location = new System.Drawing.Point(238, 8);
      placeNameTextBox.Name = "placeNameTextBox";
      placeNameTextBox.Size = new System.Drawing.Size(688, 23);
      placeNameTextBox.TabIndex = 11;
      // 
      // notIntListCheckEdit
      // 
      notIntListCheckEdit.Location = new System.Drawing.Point(12, 9);
      notIntListCheckEdit.Name = "notIntListCheckEdit";
      notIntListCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      notIntListCheckEdit.Properties.Appearance.Options.UseFont = true;
      notIntListCheckEdit.Properties.Caption = "Le lieu n'est pas dans la liste";
      notIntListCheckEdit.Size = new System.Drawing.Size(220, 20);
      notIntListCheckEdit.TabIndex = 10;
      // 
      // cancelButton
      // 
      cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      cancelButton.Location = new System.Drawing.Point(810, 40);
      cancelButton.Name = "cancelButton";
      cancelButton.Size = new System.Drawing.Size(116, 23);
      cancelButton.TabIndex = 1;
      cancelButton.Text = "Annuler";
      // 
      // oKButton
      // 
      oKButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      oKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      oKButton.Location = new System.Drawing.Point(690, 40);
      oKButton.Name = "oKButton";
      oKButton.Size = new System.Drawing.Size(114, 23);
      oKButton.TabIndex = 0;
      oKButton.Text = "OK";
      // 
      // placesBindingSource
      // 
      placesBindingSource.DataSource = typeof(AddressSelection.Models.DataTransfertObjects.AddressSelection.PlaceInfo);
      // 
      // placeGridControl
      // 
      placeGridControl.DataSource = placesBindingSource;
      placeGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      placeGridControl.Location = new System.Drawing.Point(0, 0);
      placeGridControl.MainView = gridView;
      placeGridControl.Name = "placeGridControl";
      placeGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1, placeTypeLookup, cityLookup });
      placeGridControl.Size = new System.Drawing.Size(932, 214);
      placeGridControl.TabIndex = 4;
      placeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
      // 
      // gridView
      // 
      gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      gridView.Appearance.HeaderPanel.Options.UseFont = true;
      gridView.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      gridView.Appearance.Row.Options.UseFont = true;
      gridView.Columns.AddRange(new GridColumn[] { colId, colName, colPlaceTypeId, colCityId });
      gridView.GridControl = placeGridControl;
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
      colName.Width = 432;
      // 
      // repositoryItemTextEdit1
      // 
      repositoryItemTextEdit1.AutoHeight = false;
      repositoryItemTextEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // colPlaceTypeId
      // 
      colPlaceTypeId.Caption = "Type de lieu";
      colPlaceTypeId.ColumnEdit = placeTypeLookup;
      colPlaceTypeId.FieldName = "PlaceTypeId";
      colPlaceTypeId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
      colPlaceTypeId.Name = "colPlaceTypeId";
      colPlaceTypeId.Visible = true;
      colPlaceTypeId.VisibleIndex = 1;
      colPlaceTypeId.Width = 200;
      // 
      // placeTypeLookup
      // 
      placeTypeLookup.AutoHeight = false;
      placeTypeLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      placeTypeLookup.DataSource = placeTypesBindingSource;
      placeTypeLookup.DisplayMember = "Description";
      placeTypeLookup.Name = "placeTypeLookup";
      placeTypeLookup.NullText = "";
      placeTypeLookup.ValueMember = "Id";
      // 
      // placeTypesBindingSource
      // 
      placeTypesBindingSource.DataSource = typeof(AddressSelection.Models.DataTransfertObjects.AddressSelection.PlaceTypeInfo);
      // 
      // colCityId
      // 
      colCityId.Caption = "Municipalité";
      colCityId.ColumnEdit = cityLookup;
      colCityId.FieldName = "CityId";
      colCityId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
      colCityId.Name = "colCityId";
      colCityId.Visible = true;
      colCityId.VisibleIndex = 2;
      colCityId.Width = 300;
      // 
      // cityLookup
      // 
      cityLookup.AutoHeight = false;
      cityLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      cityLookup.DataSource = citiesBindingSource;
      cityLookup.DisplayMember = "NameWithDesignation";
      cityLookup.Name = "cityLookup";
      cityLookup.NullText = "";
      cityLookup.ValueMember = "Id";
      // 
      // citiesBindingSource
      // 
      citiesBindingSource.DataSource = typeof(AddressSelection.Models.DataTransfertObjects.AddressSelection.CityInfo);
      // 
      // PlacePopupControl
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(placeGridControl);
      Controls.Add(bottomPanel);
      Name = "PlacePopupControl";
      Size = new System.Drawing.Size(932, 287);
      bottomPanel.ResumeLayout(false);
      bottomPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)notIntListCheckEdit.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)placesBindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize)placeGridControl).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)placeTypeLookup).EndInit();
      ((System.ComponentModel.ISupportInitialize)placeTypesBindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize)cityLookup).EndInit();
      ((System.ComponentModel.ISupportInitialize)citiesBindingSource).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
