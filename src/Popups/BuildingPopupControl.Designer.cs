namespace Cause.AddressSelection.PresentationLayer.Popups
{
    partial class BuildingPopupControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildingPopupControl));
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.notInListButton = new DevExpress.XtraEditors.SimpleButton();
            this.civicNumberTextBox = new DevExpress.XtraEditors.TextEdit();
            this.notIntListCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.oKButton = new DevExpress.XtraEditors.SimpleButton();
            this.buildingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.civicNumberGridControl = new Cause.AddressSelection.PresentationLayer.GridWithCustomFiltering.GridWithCustomFiltering();
            this.gridView = new Cause.AddressSelection.PresentationLayer.GridWithCustomFiltering.GridViewWithCustomFiltering();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCivicNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCivicNumberSup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtensionSup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliasName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAliases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaneId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.laneLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.laneInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colRiskLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riskLevelLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.riskLevelInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colAppartmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cityLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.citiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colUtilisationDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUtilisationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.utilisationCodesLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.utilisationCodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colIsSubdivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitTypeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.waitingPanel = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.waitingMessageLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.civicNumberTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notIntListCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buildingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.civicNumberGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laneLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laneInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riskLevelLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riskLevelInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.citiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisationCodesLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisationCodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitingPanel)).BeginInit();
            this.waitingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.notInListButton);
            this.bottomPanel.Controls.Add(this.civicNumberTextBox);
            this.bottomPanel.Controls.Add(this.notIntListCheckEdit);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.oKButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 452);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(1759, 112);
            this.bottomPanel.TabIndex = 4;
            // 
            // notInListButton
            // 
            this.notInListButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.notInListButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.notInListButton.Location = new System.Drawing.Point(16, 60);
            this.notInListButton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.notInListButton.Name = "notInListButton";
            this.notInListButton.Size = new System.Drawing.Size(1416, 39);
            this.notInListButton.TabIndex = 12;
            this.notInListButton.Text = "Le bâtiment n'est pas dans la liste";
            this.notInListButton.Visible = false;
            this.notInListButton.Click += new System.EventHandler(this.notInListButton_Click);
            // 
            // civicNumberTextBox
            // 
            this.civicNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.civicNumberTextBox.Enabled = false;
            this.civicNumberTextBox.Location = new System.Drawing.Point(344, 12);
            this.civicNumberTextBox.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.civicNumberTextBox.Name = "civicNumberTextBox";
            this.civicNumberTextBox.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.civicNumberTextBox.Size = new System.Drawing.Size(1407, 22);
            this.civicNumberTextBox.TabIndex = 11;
            // 
            // notIntListCheckEdit
            // 
            this.notIntListCheckEdit.Location = new System.Drawing.Point(16, 13);
            this.notIntListCheckEdit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.notIntListCheckEdit.Name = "notIntListCheckEdit";
            this.notIntListCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.notIntListCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.notIntListCheckEdit.Properties.Caption = "Le bâtiment n'est pas dans la liste";
            this.notIntListCheckEdit.Size = new System.Drawing.Size(322, 24);
            this.notIntListCheckEdit.TabIndex = 10;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(1597, 60);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(154, 39);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Annuler";
            // 
            // oKButton
            // 
            this.oKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.oKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.oKButton.Location = new System.Drawing.Point(1440, 60);
            this.oKButton.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.oKButton.Name = "oKButton";
            this.oKButton.Size = new System.Drawing.Size(152, 39);
            this.oKButton.TabIndex = 0;
            this.oKButton.Text = "OK";
            // 
            // buildingsBindingSource
            // 
            this.buildingsBindingSource.DataMember = "Buildings";
            // 
            // civicNumberGridControl
            // 
            this.civicNumberGridControl.DataSource = this.buildingsBindingSource;
            this.civicNumberGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.civicNumberGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.civicNumberGridControl.Location = new System.Drawing.Point(0, 56);
            this.civicNumberGridControl.MainView = this.gridView;
            this.civicNumberGridControl.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.civicNumberGridControl.Name = "civicNumberGridControl";
            this.civicNumberGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.laneLookup,
            this.riskLevelLookup,
            this.repositoryItemMemoEdit1,
            this.cityLookup,
            this.utilisationCodesLookup});
            this.civicNumberGridControl.Size = new System.Drawing.Size(1759, 396);
            this.civicNumberGridControl.TabIndex = 5;
            this.civicNumberGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colCivicNumber,
            this.colExtension,
            this.colCivicNumberSup,
            this.colExtensionSup,
            this.colAliasName,
            this.colAliases,
            this.gridColumn2,
            this.colLaneId,
            this.colRiskLevel,
            this.colAppartmentNumber,
            this.colCityId,
            this.colUtilisationDescription,
            this.colUtilisationCode,
            this.colIsSubdivision,
            this.colUnitTypeNumber});
            this.gridView.DetailHeight = 539;
            this.gridView.GridControl = this.civicNumberGridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 500;
            this.gridView.OptionsFind.FindNullPrompt = "";
            this.gridView.OptionsFind.ShowClearButton = false;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCivicNumber, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLaneId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridView_CustomRowFilter);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.MinWidth = 26;
            this.colId1.Name = "colId1";
            this.colId1.Width = 99;
            // 
            // colCivicNumber
            // 
            this.colCivicNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colCivicNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colCivicNumber.Caption = "Civique inf.";
            this.colCivicNumber.ColumnEdit = this.repositoryItemTextEdit2;
            this.colCivicNumber.FieldName = "CivicNumber";
            this.colCivicNumber.MinWidth = 26;
            this.colCivicNumber.Name = "colCivicNumber";
            this.colCivicNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colCivicNumber.Visible = true;
            this.colCivicNumber.VisibleIndex = 0;
            this.colCivicNumber.Width = 159;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colExtension
            // 
            this.colExtension.AppearanceCell.Options.UseTextOptions = true;
            this.colExtension.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colExtension.Caption = "Ext.";
            this.colExtension.ColumnEdit = this.repositoryItemTextEdit2;
            this.colExtension.FieldName = "Extension";
            this.colExtension.MinWidth = 26;
            this.colExtension.Name = "colExtension";
            this.colExtension.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colExtension.Visible = true;
            this.colExtension.VisibleIndex = 1;
            this.colExtension.Width = 82;
            // 
            // colCivicNumberSup
            // 
            this.colCivicNumberSup.AppearanceCell.Options.UseTextOptions = true;
            this.colCivicNumberSup.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colCivicNumberSup.Caption = "Civique sup.";
            this.colCivicNumberSup.ColumnEdit = this.repositoryItemTextEdit2;
            this.colCivicNumberSup.FieldName = "CivicNumberSup";
            this.colCivicNumberSup.MinWidth = 26;
            this.colCivicNumberSup.Name = "colCivicNumberSup";
            this.colCivicNumberSup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colCivicNumberSup.Visible = true;
            this.colCivicNumberSup.VisibleIndex = 2;
            this.colCivicNumberSup.Width = 147;
            // 
            // colExtensionSup
            // 
            this.colExtensionSup.AppearanceCell.Options.UseTextOptions = true;
            this.colExtensionSup.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colExtensionSup.Caption = "Ext.";
            this.colExtensionSup.ColumnEdit = this.repositoryItemTextEdit2;
            this.colExtensionSup.FieldName = "ExtensionSup";
            this.colExtensionSup.MinWidth = 26;
            this.colExtensionSup.Name = "colExtensionSup";
            this.colExtensionSup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colExtensionSup.Visible = true;
            this.colExtensionSup.VisibleIndex = 3;
            this.colExtensionSup.Width = 73;
            // 
            // colAliasName
            // 
            this.colAliasName.AppearanceCell.Options.UseTextOptions = true;
            this.colAliasName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colAliasName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAliasName.Caption = "Alias";
            this.colAliasName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colAliasName.FieldName = "AliasNameIncludingChilds";
            this.colAliasName.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colAliasName.MinWidth = 26;
            this.colAliasName.Name = "colAliasName";
            this.colAliasName.OptionsColumn.ReadOnly = true;
            this.colAliasName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colAliasName.Visible = true;
            this.colAliasName.VisibleIndex = 7;
            this.colAliasName.Width = 286;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colAliases
            // 
            this.colAliases.FieldName = "Aliases";
            this.colAliases.MinWidth = 26;
            this.colAliases.Name = "colAliases";
            this.colAliases.Width = 99;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Niveau de risque";
            this.gridColumn2.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn2.MinWidth = 26;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 99;
            // 
            // colLaneId
            // 
            this.colLaneId.AppearanceCell.Options.UseTextOptions = true;
            this.colLaneId.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLaneId.Caption = "Voie de circulation";
            this.colLaneId.ColumnEdit = this.laneLookup;
            this.colLaneId.FieldName = "LaneId";
            this.colLaneId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colLaneId.MinWidth = 26;
            this.colLaneId.Name = "colLaneId";
            this.colLaneId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colLaneId.Visible = true;
            this.colLaneId.VisibleIndex = 5;
            this.colLaneId.Width = 341;
            // 
            // laneLookup
            // 
            this.laneLookup.AutoHeight = false;
            this.laneLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.laneLookup.DataSource = this.laneInfoBindingSource;
            this.laneLookup.DisplayMember = "Name";
            this.laneLookup.Name = "laneLookup";
            this.laneLookup.NullText = "";
            this.laneLookup.ValueMember = "Id";
            // 
            // laneInfoBindingSource
            // 
            this.laneInfoBindingSource.DataSource = typeof(Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection.LaneInfo);
            // 
            // colRiskLevel
            // 
            this.colRiskLevel.AppearanceCell.Options.UseTextOptions = true;
            this.colRiskLevel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colRiskLevel.Caption = "Risque";
            this.colRiskLevel.ColumnEdit = this.riskLevelLookup;
            this.colRiskLevel.FieldName = "RiskLevel";
            this.colRiskLevel.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colRiskLevel.MinWidth = 26;
            this.colRiskLevel.Name = "colRiskLevel";
            this.colRiskLevel.Visible = true;
            this.colRiskLevel.VisibleIndex = 6;
            this.colRiskLevel.Width = 153;
            // 
            // riskLevelLookup
            // 
            this.riskLevelLookup.AutoHeight = false;
            this.riskLevelLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riskLevelLookup.DataSource = this.riskLevelInfoBindingSource;
            this.riskLevelLookup.DisplayMember = "Description";
            this.riskLevelLookup.Name = "riskLevelLookup";
            this.riskLevelLookup.ValueMember = "Id";
            // 
            // riskLevelInfoBindingSource
            // 
            this.riskLevelInfoBindingSource.DataSource = typeof(Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection.RiskLevelInfo);
            // 
            // colAppartmentNumber
            // 
            this.colAppartmentNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colAppartmentNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colAppartmentNumber.Caption = "# unité / subdivision";
            this.colAppartmentNumber.FieldName = "AppartmentNumberDescriptionInFirstList";
            this.colAppartmentNumber.MinWidth = 26;
            this.colAppartmentNumber.Name = "colAppartmentNumber";
            this.colAppartmentNumber.Visible = true;
            this.colAppartmentNumber.VisibleIndex = 4;
            this.colAppartmentNumber.Width = 117;
            // 
            // colCityId
            // 
            this.colCityId.Caption = "Municipalité";
            this.colCityId.ColumnEdit = this.cityLookup;
            this.colCityId.FieldName = "CityId";
            this.colCityId.MinWidth = 26;
            this.colCityId.Name = "colCityId";
            this.colCityId.Width = 354;
            // 
            // cityLookup
            // 
            this.cityLookup.AutoHeight = false;
            this.cityLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cityLookup.DataSource = this.citiesBindingSource;
            this.cityLookup.DisplayMember = "NameWithDesignation";
            this.cityLookup.Name = "cityLookup";
            this.cityLookup.ValueMember = "Id";
            // 
            // citiesBindingSource
            // 
            this.citiesBindingSource.DataSource = typeof(Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection.CityInfo);
            // 
            // colUtilisationDescription
            // 
            this.colUtilisationDescription.Caption = "Description utilisation";
            this.colUtilisationDescription.FieldName = "UtilisationDescription";
            this.colUtilisationDescription.MinWidth = 23;
            this.colUtilisationDescription.Name = "colUtilisationDescription";
            this.colUtilisationDescription.Visible = true;
            this.colUtilisationDescription.VisibleIndex = 8;
            this.colUtilisationDescription.Width = 200;
            // 
            // colUtilisationCode
            // 
            this.colUtilisationCode.Caption = "Code utilisation";
            this.colUtilisationCode.ColumnEdit = this.utilisationCodesLookup;
            this.colUtilisationCode.FieldName = "UtilisationCode";
            this.colUtilisationCode.MinWidth = 23;
            this.colUtilisationCode.Name = "colUtilisationCode";
            this.colUtilisationCode.Visible = true;
            this.colUtilisationCode.VisibleIndex = 9;
            this.colUtilisationCode.Width = 173;
            // 
            // utilisationCodesLookup
            // 
            this.utilisationCodesLookup.AutoHeight = false;
            this.utilisationCodesLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.utilisationCodesLookup.DataSource = this.utilisationCodeBindingSource;
            this.utilisationCodesLookup.DisplayMember = "Description";
            this.utilisationCodesLookup.Name = "utilisationCodesLookup";
            this.utilisationCodesLookup.NullText = "";
            this.utilisationCodesLookup.ValueMember = "Id";
            // 
            // utilisationCodeBindingSource
            // 
            this.utilisationCodeBindingSource.DataSource = typeof(Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection.LaneInfo);
            // 
            // colIsSubdivision
            // 
            this.colIsSubdivision.FieldName = "IsSubdivision";
            this.colIsSubdivision.MinWidth = 25;
            this.colIsSubdivision.Name = "colIsSubdivision";
            this.colIsSubdivision.OptionsColumn.ShowInCustomizationForm = false;
            this.colIsSubdivision.Width = 86;
            // 
            // colUnitTypeNumber
            // 
            this.colUnitTypeNumber.FieldName = "AppartmentNumberForSort";
            this.colUnitTypeNumber.MinWidth = 25;
            this.colUnitTypeNumber.Name = "colUnitTypeNumber";
            this.colUnitTypeNumber.OptionsColumn.ShowInCustomizationForm = false;
            this.colUnitTypeNumber.Width = 94;
            // 
            // topPanel
            // 
            this.topPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.topPanel.Appearance.Options.UseBackColor = true;
            this.topPanel.Controls.Add(this.titleLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1759, 56);
            this.topPanel.TabIndex = 6;
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Appearance.Options.UseFont = true;
            this.titleLabel.Location = new System.Drawing.Point(16, 13);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(157, 20);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Liste des bâtiments";
            // 
            // waitingPanel
            // 
            this.waitingPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.waitingPanel.Appearance.Options.UseBackColor = true;
            this.waitingPanel.Controls.Add(this.pictureEdit1);
            this.waitingPanel.Controls.Add(this.waitingMessageLabel);
            this.waitingPanel.Location = new System.Drawing.Point(401, 248);
            this.waitingPanel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.waitingPanel.Name = "waitingPanel";
            this.waitingPanel.Size = new System.Drawing.Size(463, 84);
            this.waitingPanel.TabIndex = 7;
            this.waitingPanel.Visible = false;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(6, 7);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(78, 73);
            this.pictureEdit1.TabIndex = 2;
            // 
            // waitingMessageLabel
            // 
            this.waitingMessageLabel.AutoSize = true;
            this.waitingMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.waitingMessageLabel.Location = new System.Drawing.Point(107, 31);
            this.waitingMessageLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.waitingMessageLabel.Name = "waitingMessageLabel";
            this.waitingMessageLabel.Size = new System.Drawing.Size(282, 20);
            this.waitingMessageLabel.TabIndex = 1;
            this.waitingMessageLabel.Text = "Recherche des bâtiments en cours...";
            // 
            // BuildingPopupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.waitingPanel);
            this.Controls.Add(this.civicNumberGridControl);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "BuildingPopupControl";
            this.Size = new System.Drawing.Size(1759, 564);
            this.Load += new System.EventHandler(this.BuildingPopupControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.civicNumberTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notIntListCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buildingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.civicNumberGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laneLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laneInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riskLevelLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riskLevelInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.citiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisationCodesLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisationCodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitingPanel)).EndInit();
            this.waitingPanel.ResumeLayout(false);
            this.waitingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.TextEdit civicNumberTextBox;
        private DevExpress.XtraEditors.CheckEdit notIntListCheckEdit;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton oKButton;
        private System.Windows.Forms.BindingSource buildingsBindingSource;
        private Cause.AddressSelection.PresentationLayer.GridWithCustomFiltering.GridWithCustomFiltering civicNumberGridControl;
        private Cause.AddressSelection.PresentationLayer.GridWithCustomFiltering.GridViewWithCustomFiltering gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCivicNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colExtension;
        private DevExpress.XtraGrid.Columns.GridColumn colCivicNumberSup;
        private DevExpress.XtraGrid.Columns.GridColumn colExtensionSup;
        private DevExpress.XtraGrid.Columns.GridColumn colAliasName;
        private DevExpress.XtraGrid.Columns.GridColumn colAliases;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colLaneId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit laneLookup;
        private System.Windows.Forms.BindingSource laneInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRiskLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riskLevelLookup;
        private System.Windows.Forms.BindingSource riskLevelInfoBindingSource;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.SimpleButton notInListButton;
        private DevExpress.XtraEditors.PanelControl waitingPanel;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Label waitingMessageLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colAppartmentNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private System.Windows.Forms.BindingSource citiesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCityId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cityLookup;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilisationDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilisationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit utilisationCodesLookup;
        private System.Windows.Forms.BindingSource utilisationCodeBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSubdivision;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitTypeNumber;
    }
}
