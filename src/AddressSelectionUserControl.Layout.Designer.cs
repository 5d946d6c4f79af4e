namespace Cause.AddressSelection.PresentationLayer
{
    using DevExpress.XtraEditors.Controls;
    using System.Windows.Forms;

    public partial class AddressSelectionUserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AddressSelectionUserControl));
            EditorButtonImageOptions spinEditImageOption = new EditorButtonImageOptions();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            viewModelBindingsource = new System.Windows.Forms.BindingSource(components);
            locationPrecisionInfosBindingSource = new System.Windows.Forms.BindingSource(components);
            directionInfosBindingSource = new System.Windows.Forms.BindingSource(components);
            unitTypeInfosBindingSource = new System.Windows.Forms.BindingSource(components);
            FakeTabHeaderPanel = new DevExpress.XtraEditors.PanelControl();
            showMapButton = new DevExpress.XtraEditors.SimpleButton();
            coordinateCheckButton = new DevExpress.XtraEditors.CheckButton();
            placeCheckButton = new DevExpress.XtraEditors.CheckButton();
            highwayCheckButton = new DevExpress.XtraEditors.CheckButton();
            addressCheckButton = new DevExpress.XtraEditors.CheckButton();
            buildingAliasCheckButton = new DevExpress.XtraEditors.CheckButton();
            intersectionCheckButton = new DevExpress.XtraEditors.CheckButton();
            searchModeTabControl = new DevExpress.XtraTab.XtraTabControl();
            addressTabPage = new DevExpress.XtraTab.XtraTabPage();
            addressPanel = new DevExpress.XtraEditors.PanelControl();
            phoneNumberPanelControl = new DevExpress.XtraEditors.PanelControl();
            phoneNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            phoneNumberExtensionTextEdit = new DevExpress.XtraEditors.TextEdit();
            styleController1 = new DevExpress.XtraEditors.StyleController(components);
            transversalPanelControl = new DevExpress.XtraEditors.PanelControl();
            transversalPopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            transversalLabel = new System.Windows.Forms.Label();
            baseAddressPanelControl = new DevExpress.XtraEditors.PanelControl();
            locationPrecisionLookup = new DevExpress.XtraEditors.LookUpEdit();
            cityPopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            cityCaptionLabel = new System.Windows.Forms.Label();
            locationTypeLookup = new DevExpress.XtraEditors.LookUpEdit();
            directionCaptionLabel = new System.Windows.Forms.Label();
            civicNumberPopupContainerEdit = new DevExpress.XtraEditors.ButtonEdit();
            civicNumberCaptionLabel = new System.Windows.Forms.Label();
            subdivisionTypeCaptionLabel = new System.Windows.Forms.Label();
            lanePopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            locationNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            AddressDirectionLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            unitNumberCaptionLabel = new System.Windows.Forms.Label();
            laneCaptionLabel = new System.Windows.Forms.Label();
            intersectionTabPage = new DevExpress.XtraTab.XtraTabPage();
            intersectionPanelControl = new DevExpress.XtraEditors.PanelControl();
            IntersectionCityCaptionLabel = new System.Windows.Forms.Label();
            intersectionPhoneNumberExtensionTextEdit = new DevExpress.XtraEditors.TextEdit();
            cityForIntersectionPopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            label4 = new System.Windows.Forms.Label();
            laneForInstersectionPopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            intersectionPhoneNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            IntersectionLaneCaptionLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            transversalForInstersectionPopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            IntersectionCaptionLabel = new System.Windows.Forms.Label();
            placeTabPage = new DevExpress.XtraTab.XtraTabPage();
            placePanelControl = new DevExpress.XtraEditors.PanelControl();
            PlaceLocationPrecisionLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            placeKmLabel = new System.Windows.Forms.Label();
            placeKmSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            PlaceCaptionLabel = new System.Windows.Forms.Label();
            placePhoneNumberExtensionTextEdit = new DevExpress.XtraEditors.TextEdit();
            placePopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            placePhoneNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            buildingAliasTabPage = new DevExpress.XtraTab.XtraTabPage();
            aliasPanelControl = new DevExpress.XtraEditors.PanelControl();
            AliasLocationPrecisionLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            AliasCityCaptionLabel = new System.Windows.Forms.Label();
            aliasPhoneNumberExtensionTextEdit = new DevExpress.XtraEditors.TextEdit();
            AliasCaptionLabel = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            aliasBuildingPopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            aliasPhoneNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            cityForBuildingAliasPopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            label9 = new System.Windows.Forms.Label();
            highwayTabPage = new DevExpress.XtraTab.XtraTabPage();
            highwayPanelControl = new DevExpress.XtraEditors.PanelControl();
            locationLookUp = new DevExpress.XtraEditors.LookUpEdit();
            searchHighwayLimitCityButton = new DevExpress.XtraEditors.SimpleButton();
            municipalityLabel = new System.Windows.Forms.Label();
            highwayLabel = new System.Windows.Forms.Label();
            highwayPhoneNumberExtensionTextEdit = new DevExpress.XtraEditors.TextEdit();
            kmLabel = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            HighwayDirectionCaptionLabel = new System.Windows.Forms.Label();
            highwayPhoneNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            kmTextEdit = new DevExpress.XtraEditors.SpinEdit();
            label11 = new System.Windows.Forms.Label();
            highwayPopupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            DirectionLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            cityForHighwayPopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            coordinateTabPage = new DevExpress.XtraTab.XtraTabPage();
            coordinatePanelControl = new DevExpress.XtraEditors.PanelControl();
            CoordinateLocationPrecisionLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            longitudeLatitudeGroupBox = new System.Windows.Forms.GroupBox();
            coordinateTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            coordinateTypeTabControl = new DevExpress.XtraTab.XtraTabControl();
            MinuteSecondTabPage = new DevExpress.XtraTab.XtraTabPage();
            LatitudeSecondsButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            CoordinatesBindingSource = new System.Windows.Forms.BindingSource(components);
            LatitudeMinuteButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            LatitudeDegreeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            longitudeSecondsButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            LongitudeMinuteButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            LatitudeCaptionLabel = new System.Windows.Forms.Label();
            LongitudeCaptionLabel = new System.Windows.Forms.Label();
            LongitudeDegreeButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            longitudeLatitudeTabPage = new DevExpress.XtraTab.XtraTabPage();
            label1 = new System.Windows.Forms.Label();
            latitudeTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            latitudeLabel = new System.Windows.Forms.Label();
            longitudeTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            longitudeLabel = new System.Windows.Forms.Label();
            detectMunicipalityFromCoordinateButton = new DevExpress.XtraEditors.SimpleButton();
            coordinatePhoneNumberExtensionTextEdit = new DevExpress.XtraEditors.TextEdit();
            cityForCoordinatePopupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            label12 = new System.Windows.Forms.Label();
            CoordinateCityCaptionLabel = new System.Windows.Forms.Label();
            coordinatePhoneNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            label13 = new System.Windows.Forms.Label();
            errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(viewModelBindingsource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(locationPrecisionInfosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(directionInfosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(unitTypeInfosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FakeTabHeaderPanel)).BeginInit();
            FakeTabHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(searchModeTabControl)).BeginInit();
            searchModeTabControl.SuspendLayout();
            addressTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(addressPanel)).BeginInit();
            addressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(phoneNumberPanelControl)).BeginInit();
            phoneNumberPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(phoneNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(phoneNumberExtensionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(transversalPanelControl)).BeginInit();
            transversalPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(transversalPopupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(baseAddressPanelControl)).BeginInit();
            baseAddressPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(locationPrecisionLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cityPopupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(locationTypeLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(civicNumberPopupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lanePopupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(locationNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AddressDirectionLookupEdit.Properties)).BeginInit();
            intersectionTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(intersectionPanelControl)).BeginInit();
            intersectionPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(intersectionPhoneNumberExtensionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cityForIntersectionPopupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(laneForInstersectionPopupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intersectionPhoneNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(transversalForInstersectionPopupEdit.Properties)).BeginInit();
            placeTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(placePanelControl)).BeginInit();
            placePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PlaceLocationPrecisionLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(placeKmSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(placePhoneNumberExtensionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(placePopupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(placePhoneNumberTextEdit.Properties)).BeginInit();
            buildingAliasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aliasPanelControl)).BeginInit();
            aliasPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(AliasLocationPrecisionLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aliasPhoneNumberExtensionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aliasBuildingPopupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(aliasPhoneNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cityForBuildingAliasPopupEdit.Properties)).BeginInit();
            highwayTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(highwayPanelControl)).BeginInit();
            highwayPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(locationLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(highwayPhoneNumberExtensionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(highwayPhoneNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kmTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(highwayPopupContainerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DirectionLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cityForHighwayPopupEdit.Properties)).BeginInit();
            coordinateTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(coordinatePanelControl)).BeginInit();
            coordinatePanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CoordinateLocationPrecisionLookUpEdit.Properties)).BeginInit();
            longitudeLatitudeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(coordinateTypeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(coordinateTypeTabControl)).BeginInit();
            coordinateTypeTabControl.SuspendLayout();
            MinuteSecondTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LatitudeSecondsButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CoordinatesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LatitudeMinuteButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LatitudeDegreeButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(longitudeSecondsButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LongitudeMinuteButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LongitudeDegreeButtonEdit.Properties)).BeginInit();
            longitudeLatitudeTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(latitudeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(longitudeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(coordinatePhoneNumberExtensionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cityForCoordinatePopupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(coordinatePhoneNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // viewModelBindingsource
            // 
            viewModelBindingsource.DataSource = typeof(BusinessLayer.ViewModels.AddressSelectionViewModel);
            // 
            // locationPrecisionInfosBindingSource
            // 
            locationPrecisionInfosBindingSource.DataMember = "LocationPrecisionInfos";
            locationPrecisionInfosBindingSource.DataSource = viewModelBindingsource;
            // 
            // directionInfosBindingSource
            // 
            directionInfosBindingSource.DataMember = "DirectionInfos";
            directionInfosBindingSource.DataSource = viewModelBindingsource;
            // 
            // unitTypeInfosBindingSource
            // 
            unitTypeInfosBindingSource.DataMember = "UnitTypeInfos";
            unitTypeInfosBindingSource.DataSource = viewModelBindingsource;
            // 
            // FakeTabHeaderPanel
            // 
            FakeTabHeaderPanel.Controls.Add(showMapButton);
            FakeTabHeaderPanel.Controls.Add(coordinateCheckButton);
            FakeTabHeaderPanel.Controls.Add(placeCheckButton);
            FakeTabHeaderPanel.Controls.Add(highwayCheckButton);
            FakeTabHeaderPanel.Controls.Add(addressCheckButton);
            FakeTabHeaderPanel.Controls.Add(buildingAliasCheckButton);
            FakeTabHeaderPanel.Controls.Add(intersectionCheckButton);
            FakeTabHeaderPanel.Dock = DockStyle.Top;
            FakeTabHeaderPanel.Location = new System.Drawing.Point(0, 0);
            FakeTabHeaderPanel.Name = "FakeTabHeaderPanel";
            FakeTabHeaderPanel.Size = new System.Drawing.Size(894, 51);
            FakeTabHeaderPanel.TabIndex = 1;
            // 
            // showMapButton
            // 
            showMapButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            showMapButton.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "CoordinateValid", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            showMapButton.ImageOptions.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("showMapButton.ImageOptions.Image")));
            showMapButton.Location = new System.Drawing.Point(839, 3);
            showMapButton.Name = "showMapButton";
            showMapButton.Size = new System.Drawing.Size(51, 44);
            showMapButton.TabIndex = 68;
            showMapButton.TabStop = false;
            showMapButton.Click += new System.EventHandler(this.showMapButton_Click);
            // 
            // coordinateCheckButton
            // 
            coordinateCheckButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            coordinateCheckButton.Appearance.Options.UseFont = true;
            coordinateCheckButton.GroupIndex = 1;
            coordinateCheckButton.Location = new System.Drawing.Point(684, 17);
            coordinateCheckButton.Name = "coordinateCheckButton";
            coordinateCheckButton.Size = new System.Drawing.Size(130, 29);
            coordinateCheckButton.TabIndex = 67;
            coordinateCheckButton.TabStop = false;
            coordinateCheckButton.Text = "Coordonnées";
            coordinateCheckButton.CheckedChanged += new System.EventHandler(this.modeCheckButton_CheckedChanged);
            // 
            // placeCheckButton
            // 
            placeCheckButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            placeCheckButton.Appearance.Options.UseFont = true;
            placeCheckButton.GroupIndex = 1;
            placeCheckButton.Location = new System.Drawing.Point(276, 17);
            placeCheckButton.Name = "placeCheckButton";
            placeCheckButton.Size = new System.Drawing.Size(130, 29);
            placeCheckButton.TabIndex = 64;
            placeCheckButton.TabStop = false;
            placeCheckButton.Text = "Lieux";
            placeCheckButton.CheckedChanged += new System.EventHandler(this.modeCheckButton_CheckedChanged);
            // 
            // highwayCheckButton
            // 
            highwayCheckButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            highwayCheckButton.Appearance.Options.UseFont = true;
            highwayCheckButton.GroupIndex = 1;
            highwayCheckButton.Location = new System.Drawing.Point(548, 17);
            highwayCheckButton.Name = "highwayCheckButton";
            highwayCheckButton.Size = new System.Drawing.Size(130, 29);
            highwayCheckButton.TabIndex = 66;
            highwayCheckButton.TabStop = false;
            highwayCheckButton.Text = "Route avec KM";
            highwayCheckButton.CheckedChanged += new System.EventHandler(this.modeCheckButton_CheckedChanged);
            // 
            // addressCheckButton
            // 
            addressCheckButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            addressCheckButton.Appearance.Options.UseFont = true;
            addressCheckButton.Checked = true;
            addressCheckButton.GroupIndex = 1;
            addressCheckButton.Location = new System.Drawing.Point(4, 17);
            addressCheckButton.Name = "addressCheckButton";
            addressCheckButton.Size = new System.Drawing.Size(130, 29);
            addressCheckButton.TabIndex = 1;
            addressCheckButton.Text = "Adresse";
            addressCheckButton.CheckedChanged += new System.EventHandler(this.modeCheckButton_CheckedChanged);
            // 
            // buildingAliasCheckButton
            // 
            buildingAliasCheckButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            buildingAliasCheckButton.Appearance.Options.UseFont = true;
            buildingAliasCheckButton.GroupIndex = 1;
            buildingAliasCheckButton.Location = new System.Drawing.Point(412, 17);
            buildingAliasCheckButton.Name = "buildingAliasCheckButton";
            buildingAliasCheckButton.Size = new System.Drawing.Size(130, 29);
            buildingAliasCheckButton.TabIndex = 65;
            buildingAliasCheckButton.TabStop = false;
            buildingAliasCheckButton.Text = "Alias de bâtiment";
            buildingAliasCheckButton.CheckedChanged += new System.EventHandler(this.modeCheckButton_CheckedChanged);
            // 
            // intersectionCheckButton
            // 
            intersectionCheckButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            intersectionCheckButton.Appearance.Options.UseFont = true;
            intersectionCheckButton.GroupIndex = 1;
            intersectionCheckButton.Location = new System.Drawing.Point(140, 17);
            intersectionCheckButton.Name = "intersectionCheckButton";
            intersectionCheckButton.Size = new System.Drawing.Size(130, 29);
            intersectionCheckButton.TabIndex = 63;
            intersectionCheckButton.TabStop = false;
            intersectionCheckButton.Text = "Intersection";
            intersectionCheckButton.CheckedChanged += new System.EventHandler(this.modeCheckButton_CheckedChanged);
            // 
            // searchModeTabControl
            // 
            searchModeTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 6F);
            searchModeTabControl.AppearancePage.Header.Options.UseFont = true;
            searchModeTabControl.BorderStyle = BorderStyles.NoBorder;
            searchModeTabControl.BorderStylePage = BorderStyles.NoBorder;
            searchModeTabControl.Dock = DockStyle.Fill;
            searchModeTabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            searchModeTabControl.Location = new System.Drawing.Point(0, 51);
            searchModeTabControl.Margin = new Padding(0);
            searchModeTabControl.Name = "searchModeTabControl";
            searchModeTabControl.SelectedTabPage = addressTabPage;
            searchModeTabControl.Size = new System.Drawing.Size(894, 340);
            searchModeTabControl.TabIndex = 1;
            searchModeTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { addressTabPage, intersectionTabPage, placeTabPage, buildingAliasTabPage, highwayTabPage, coordinateTabPage });
            searchModeTabControl.TabPageWidth = 2;
            searchModeTabControl.TabStop = false;
            searchModeTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.searchModeTabControl_SelectedPageChanged);
            // 
            // addressTabPage
            // 
            addressTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            addressTabPage.Appearance.PageClient.Options.UseBackColor = true;
            addressTabPage.Controls.Add(addressPanel);
            addressTabPage.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", viewModelBindingsource, "AddressBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            addressTabPage.Margin = new Padding(0);
            addressTabPage.Name = "addressTabPage";
            addressTabPage.Size = new System.Drawing.Size(892, 318);
            addressTabPage.Text = "Adresse";
            // 
            // addressPanel
            // 
            addressPanel.Controls.Add(phoneNumberPanelControl);
            addressPanel.Controls.Add(transversalPanelControl);
            addressPanel.Controls.Add(baseAddressPanelControl);
            addressPanel.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", viewModelBindingsource, "AddressBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            addressPanel.Dock = DockStyle.Fill;
            addressPanel.Location = new System.Drawing.Point(0, 0);
            addressPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            addressPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            addressPanel.Name = "addressPanel";
            addressPanel.Size = new System.Drawing.Size(892, 318);
            addressPanel.TabIndex = 110;
            // 
            // phoneNumberPanelControl
            // 
            phoneNumberPanelControl.BorderStyle = BorderStyles.NoBorder;
            phoneNumberPanelControl.Controls.Add(phoneNumberTextEdit);
            phoneNumberPanelControl.Controls.Add(label2);
            phoneNumberPanelControl.Controls.Add(label3);
            phoneNumberPanelControl.Controls.Add(phoneNumberExtensionTextEdit);
            phoneNumberPanelControl.Dock = DockStyle.Top;
            phoneNumberPanelControl.Location = new System.Drawing.Point(3, 247);
            phoneNumberPanelControl.Name = "phoneNumberPanelControl";
            phoneNumberPanelControl.Size = new System.Drawing.Size(886, 52);
            phoneNumberPanelControl.TabIndex = 114;
            // 
            // phoneNumberTextEdit
            // 
            phoneNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumber", true));
            phoneNumberTextEdit.EnterMoveNextControl = true;
            phoneNumberTextEdit.Location = new System.Drawing.Point(3, 21);
            phoneNumberTextEdit.Name = "phoneNumberTextEdit";
            phoneNumberTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            phoneNumberTextEdit.Properties.Appearance.Options.UseFont = true;
            phoneNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            phoneNumberTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            phoneNumberTextEdit.Properties.MaskSettings.Set("mask", "(999) 999-9999");
            phoneNumberTextEdit.Properties.MaskSettings.Set("saveLiterals", false);
            phoneNumberTextEdit.Size = new System.Drawing.Size(167, 28);
            phoneNumberTextEdit.TabIndex = 11;
            phoneNumberTextEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.phoneNumberTextEdit_MouseDown);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(3, 3);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(82, 16);
            label2.TabIndex = 106;
            label2.Text = "Téléphone";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label3.Location = new System.Drawing.Point(176, 28);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(32, 16);
            label3.TabIndex = 109;
            label3.Text = "Ext.";
            // 
            // phoneNumberExtensionTextEdit
            // 
            phoneNumberExtensionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumberExtension", true));
            phoneNumberExtensionTextEdit.EnterMoveNextControl = true;
            phoneNumberExtensionTextEdit.Location = new System.Drawing.Point(209, 21);
            phoneNumberExtensionTextEdit.Name = "phoneNumberExtensionTextEdit";
            phoneNumberExtensionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            phoneNumberExtensionTextEdit.Properties.Appearance.Options.UseFont = true;
            phoneNumberExtensionTextEdit.Properties.MaxLength = 50;
            phoneNumberExtensionTextEdit.Size = new System.Drawing.Size(111, 26);
            phoneNumberExtensionTextEdit.StyleController = styleController1;
            phoneNumberExtensionTextEdit.TabIndex = 12;
            // 
            // styleController1
            // 
            styleController1.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F);
            styleController1.AppearanceFocused.Options.UseFont = true;
            // 
            // transversalPanelControl
            // 
            transversalPanelControl.BorderStyle = BorderStyles.NoBorder;
            transversalPanelControl.Controls.Add(transversalPopupContainerEdit);
            transversalPanelControl.Controls.Add(transversalLabel);
            transversalPanelControl.Dock = DockStyle.Top;
            transversalPanelControl.Location = new System.Drawing.Point(3, 192);
            transversalPanelControl.Name = "transversalPanelControl";
            transversalPanelControl.Size = new System.Drawing.Size(886, 55);
            transversalPanelControl.TabIndex = 113;
            // 
            // transversalPopupContainerEdit
            // 
            transversalPopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "SelectedTransversalLaneName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            transversalPopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledLane", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            transversalPopupContainerEdit.Location = new System.Drawing.Point(3, 23);
            transversalPopupContainerEdit.Name = "transversalPopupContainerEdit";
            transversalPopupContainerEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            transversalPopupContainerEdit.Properties.Appearance.Options.UseFont = true;
            transversalPopupContainerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close) });
            transversalPopupContainerEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            transversalPopupContainerEdit.Properties.PopupFormSize = new System.Drawing.Size(1200, 525);
            transversalPopupContainerEdit.Properties.ValidateOnEnterKey = true;
            transversalPopupContainerEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(transversalPopupContainerEdit_Properties_ButtonClick);
            transversalPopupContainerEdit.Size = new System.Drawing.Size(471, 26);
            transversalPopupContainerEdit.StyleController = styleController1;
            transversalPopupContainerEdit.TabIndex = 10;
            transversalPopupContainerEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            transversalPopupContainerEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // transversalLabel
            // 
            transversalLabel.AutoSize = true;
            transversalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            transversalLabel.Location = new System.Drawing.Point(3, 3);
            transversalLabel.Name = "transversalLabel";
            transversalLabel.Size = new System.Drawing.Size(99, 16);
            transversalLabel.TabIndex = 111;
            transversalLabel.Text = "Transversale";
            // 
            // baseAddressPanelControl
            // 
            baseAddressPanelControl.BorderStyle = BorderStyles.NoBorder;
            baseAddressPanelControl.Controls.Add(locationPrecisionLookup);
            baseAddressPanelControl.Controls.Add(cityPopupContainerEdit);
            baseAddressPanelControl.Controls.Add(cityCaptionLabel);
            baseAddressPanelControl.Controls.Add(locationTypeLookup);
            baseAddressPanelControl.Controls.Add(directionCaptionLabel);
            baseAddressPanelControl.Controls.Add(civicNumberPopupContainerEdit);
            baseAddressPanelControl.Controls.Add(civicNumberCaptionLabel);
            baseAddressPanelControl.Controls.Add(subdivisionTypeCaptionLabel);
            baseAddressPanelControl.Controls.Add(lanePopupContainerEdit);
            baseAddressPanelControl.Controls.Add(locationNumberTextEdit);
            baseAddressPanelControl.Controls.Add(AddressDirectionLookupEdit);
            baseAddressPanelControl.Controls.Add(unitNumberCaptionLabel);
            baseAddressPanelControl.Controls.Add(laneCaptionLabel);
            baseAddressPanelControl.Dock = DockStyle.Top;
            baseAddressPanelControl.Location = new System.Drawing.Point(3, 3);
            baseAddressPanelControl.Name = "baseAddressPanelControl";
            baseAddressPanelControl.Size = new System.Drawing.Size(886, 189);
            baseAddressPanelControl.TabIndex = 112;
            // 
            // locationPrecisionLookup
            // 
            locationPrecisionLookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "LocationId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            locationPrecisionLookup.Location = new System.Drawing.Point(3, 3);
            locationPrecisionLookup.Name = "locationPrecisionLookup";
            locationPrecisionLookup.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            locationPrecisionLookup.Properties.Appearance.Options.UseFont = true;
            locationPrecisionLookup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            locationPrecisionLookup.Properties.AppearanceDropDown.Options.UseFont = true;
            locationPrecisionLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            locationPrecisionLookup.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Description", "Description", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("DescriptionEnglish", "Description English", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near) });
            locationPrecisionLookup.Properties.DataSource = locationPrecisionInfosBindingSource;
            locationPrecisionLookup.Properties.DisplayMember = "Description";
            locationPrecisionLookup.Properties.DropDownRows = 10;
            locationPrecisionLookup.Properties.NullText = "";
            locationPrecisionLookup.Properties.PopupSizeable = false;
            locationPrecisionLookup.Properties.ShowFooter = false;
            locationPrecisionLookup.Properties.ShowHeader = false;
            locationPrecisionLookup.Properties.ValueMember = "Id";
            locationPrecisionLookup.Size = new System.Drawing.Size(220, 26);
            locationPrecisionLookup.StyleController = styleController1;
            locationPrecisionLookup.TabIndex = 2;
            locationPrecisionLookup.TabStop = false;
            // 
            // cityPopupContainerEdit
            // 
            cityPopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "CityName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cityPopupContainerEdit.Location = new System.Drawing.Point(3, 53);
            cityPopupContainerEdit.Name = "cityPopupContainerEdit";
            cityPopupContainerEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            cityPopupContainerEdit.Properties.Appearance.Options.UseFont = true;
            cityPopupContainerEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cityPopupContainerEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            cityPopupContainerEdit.Properties.PopupFormSize = new System.Drawing.Size(1050, 575);
            cityPopupContainerEdit.Properties.ShowPopupCloseButton = false;
            cityPopupContainerEdit.Properties.ValidateOnEnterKey = true;
            cityPopupContainerEdit.Size = new System.Drawing.Size(471, 26);
            cityPopupContainerEdit.StyleController = styleController1;
            cityPopupContainerEdit.TabIndex = 4;
            cityPopupContainerEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            cityPopupContainerEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(cityPopupContainerEdit_KeyDown);
            cityPopupContainerEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // cityCaptionLabel
            // 
            cityCaptionLabel.AutoSize = true;
            cityCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            cityCaptionLabel.Location = new System.Drawing.Point(3, 34);
            cityCaptionLabel.Name = "cityCaptionLabel";
            cityCaptionLabel.Size = new System.Drawing.Size(90, 16);
            cityCaptionLabel.TabIndex = 100;
            cityCaptionLabel.Text = "Municipalité";
            // 
            // locationTypeLookup
            // 
            locationTypeLookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "UnitTypeSelected", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            locationTypeLookup.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledCivicNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            locationTypeLookup.Location = new System.Drawing.Point(209, 104);
            locationTypeLookup.Name = "locationTypeLookup";
            locationTypeLookup.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            locationTypeLookup.Properties.Appearance.Options.UseFont = true;
            locationTypeLookup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            locationTypeLookup.Properties.AppearanceDropDown.Options.UseFont = true;
            locationTypeLookup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            locationTypeLookup.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Id", "Id", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("Description", "Description", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            locationTypeLookup.Properties.DataSource = unitTypeInfosBindingSource;
            locationTypeLookup.Properties.DisplayMember = "Description";
            locationTypeLookup.Properties.NullText = "";
            locationTypeLookup.Properties.ShowFooter = false;
            locationTypeLookup.Properties.ShowHeader = false;
            locationTypeLookup.Properties.ValueMember = "Id";
            locationTypeLookup.Size = new System.Drawing.Size(265, 26);
            locationTypeLookup.StyleController = styleController1;
            locationTypeLookup.TabIndex = 7;
            locationTypeLookup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(locationTypeLookup_KeyPress);
            // 
            // directionCaptionLabel
            // 
            directionCaptionLabel.AutoSize = true;
            directionCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            directionCaptionLabel.Location = new System.Drawing.Point(504, 135);
            directionCaptionLabel.Name = "directionCaptionLabel";
            directionCaptionLabel.Size = new System.Drawing.Size(69, 16);
            directionCaptionLabel.TabIndex = 104;
            directionCaptionLabel.Text = "Direction";
            // 
            // civicNumberPopupContainerEdit
            // 
            civicNumberPopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "CivicNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            civicNumberPopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledCivicNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            civicNumberPopupContainerEdit.Location = new System.Drawing.Point(3, 104);
            civicNumberPopupContainerEdit.Name = "civicNumberPopupContainerEdit";
            civicNumberPopupContainerEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            civicNumberPopupContainerEdit.Properties.Appearance.Options.UseFont = true;
            civicNumberPopupContainerEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            civicNumberPopupContainerEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            civicNumberPopupContainerEdit.Properties.EditValueChangedDelay = 400;
            civicNumberPopupContainerEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            civicNumberPopupContainerEdit.Properties.MaxLength = 10;
            civicNumberPopupContainerEdit.Properties.ValidateOnEnterKey = true;
            civicNumberPopupContainerEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(civicNumberPopupContainerEdit_Properties_ButtonClick);
            civicNumberPopupContainerEdit.Size = new System.Drawing.Size(169, 28);
            civicNumberPopupContainerEdit.TabIndex = 5;
            civicNumberPopupContainerEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(civicNumberPopupContainerEdit_KeyPress);
            // 
            // civicNumberCaptionLabel
            // 
            civicNumberCaptionLabel.AutoSize = true;
            civicNumberCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            civicNumberCaptionLabel.Location = new System.Drawing.Point(3, 83);
            civicNumberCaptionLabel.Name = "civicNumberCaptionLabel";
            civicNumberCaptionLabel.Size = new System.Drawing.Size(83, 16);
            civicNumberCaptionLabel.TabIndex = 7;
            civicNumberCaptionLabel.Text = "No Civique";
            // 
            // subdivisionTypeCaptionLabel
            // 
            subdivisionTypeCaptionLabel.AutoSize = true;
            subdivisionTypeCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            subdivisionTypeCaptionLabel.Location = new System.Drawing.Point(212, 83);
            subdivisionTypeCaptionLabel.Name = "subdivisionTypeCaptionLabel";
            subdivisionTypeCaptionLabel.Size = new System.Drawing.Size(157, 15);
            subdivisionTypeCaptionLabel.TabIndex = 105;
            subdivisionTypeCaptionLabel.Text = "Type unité / subdivision";
            // 
            // lanePopupContainerEdit
            // 
            lanePopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "SelectedLaneName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lanePopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledLane", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lanePopupContainerEdit.Location = new System.Drawing.Point(3, 155);
            lanePopupContainerEdit.Name = "lanePopupContainerEdit";
            lanePopupContainerEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lanePopupContainerEdit.Properties.Appearance.Options.UseFont = true;
            lanePopupContainerEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
            lanePopupContainerEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            lanePopupContainerEdit.Properties.PopupFormSize = new System.Drawing.Size(1200, 525);
            lanePopupContainerEdit.Properties.ValidateOnEnterKey = true;
            lanePopupContainerEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lanePopupContainerEdit_Properties_ButtonClick);
            lanePopupContainerEdit.Size = new System.Drawing.Size(471, 26);
            lanePopupContainerEdit.StyleController = styleController1;
            lanePopupContainerEdit.TabIndex = 6;
            lanePopupContainerEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lanePopupContainerEdit_QueryPopUp);
            lanePopupContainerEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cityPopupContainerEdit_CloseUp);
            lanePopupContainerEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.lanePopupContainerEdit_Closed);
            lanePopupContainerEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // locationNumberTextEdit
            // 
            locationNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "UnitNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            locationNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledCivicNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            locationNumberTextEdit.Location = new System.Drawing.Point(503, 104);
            locationNumberTextEdit.Name = "locationNumberTextEdit";
            locationNumberTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            locationNumberTextEdit.Properties.Appearance.Options.UseFont = true;
            locationNumberTextEdit.Properties.MaxLength = 10;
            locationNumberTextEdit.Size = new System.Drawing.Size(167, 26);
            locationNumberTextEdit.StyleController = styleController1;
            locationNumberTextEdit.TabIndex = 8;
            locationNumberTextEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(locationNumberTextEdit_KeyPress);
            // 
            // AddressDirectionLookupEdit
            // 
            AddressDirectionLookupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "DirectionId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            AddressDirectionLookupEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledDirection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            AddressDirectionLookupEdit.Location = new System.Drawing.Point(503, 155);
            AddressDirectionLookupEdit.Name = "AddressDirectionLookupEdit";
            AddressDirectionLookupEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            AddressDirectionLookupEdit.Properties.Appearance.Options.UseFont = true;
            AddressDirectionLookupEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            AddressDirectionLookupEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            AddressDirectionLookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            AddressDirectionLookupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            AddressDirectionLookupEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Nom", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            AddressDirectionLookupEdit.Properties.DataSource = directionInfosBindingSource;
            AddressDirectionLookupEdit.Properties.DisplayMember = "Name";
            AddressDirectionLookupEdit.Properties.DropDownRows = 10;
            AddressDirectionLookupEdit.Properties.NullText = "";
            AddressDirectionLookupEdit.Properties.PopupFormMinSize = new System.Drawing.Size(80, 0);
            AddressDirectionLookupEdit.Properties.PopupSizeable = false;
            AddressDirectionLookupEdit.Properties.PopupWidth = 100;
            AddressDirectionLookupEdit.Properties.ShowFooter = false;
            AddressDirectionLookupEdit.Properties.ShowHeader = false;
            AddressDirectionLookupEdit.Properties.ValueMember = "Id";
            AddressDirectionLookupEdit.Size = new System.Drawing.Size(167, 26);
            AddressDirectionLookupEdit.StyleController = styleController1;
            AddressDirectionLookupEdit.TabIndex = 9;
            AddressDirectionLookupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AddressDirectionLookupEdit_KeyPress);
            AddressDirectionLookupEdit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(AddressDirectionLookupEdit_PreviewKeyDown);
            // 
            // unitNumberCaptionLabel
            // 
            unitNumberCaptionLabel.AutoSize = true;
            unitNumberCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            unitNumberCaptionLabel.Location = new System.Drawing.Point(486, 109);
            unitNumberCaptionLabel.Name = "unitNumberCaptionLabel";
            unitNumberCaptionLabel.Size = new System.Drawing.Size(15, 16);
            unitNumberCaptionLabel.TabIndex = 102;
            unitNumberCaptionLabel.Text = "#";
            // 
            // laneCaptionLabel
            // 
            laneCaptionLabel.AutoSize = true;
            laneCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            laneCaptionLabel.Location = new System.Drawing.Point(3, 135);
            laneCaptionLabel.Name = "laneCaptionLabel";
            laneCaptionLabel.Size = new System.Drawing.Size(136, 16);
            laneCaptionLabel.TabIndex = 9;
            laneCaptionLabel.Text = "Voie de circulation";
            // 
            // intersectionTabPage
            // 
            intersectionTabPage.Controls.Add(intersectionPanelControl);
            intersectionTabPage.Name = "intersectionTabPage";
            intersectionTabPage.Size = new System.Drawing.Size(892, 318);
            intersectionTabPage.Text = "Intersection";
            // 
            // intersectionPanelControl
            // 
            intersectionPanelControl.Controls.Add(IntersectionCityCaptionLabel);
            intersectionPanelControl.Controls.Add(intersectionPhoneNumberExtensionTextEdit);
            intersectionPanelControl.Controls.Add(cityForIntersectionPopupEdit);
            intersectionPanelControl.Controls.Add(label4);
            intersectionPanelControl.Controls.Add(laneForInstersectionPopupEdit);
            intersectionPanelControl.Controls.Add(intersectionPhoneNumberTextEdit);
            intersectionPanelControl.Controls.Add(IntersectionLaneCaptionLabel);
            intersectionPanelControl.Controls.Add(label5);
            intersectionPanelControl.Controls.Add(transversalForInstersectionPopupEdit);
            intersectionPanelControl.Controls.Add(IntersectionCaptionLabel);
            intersectionPanelControl.Dock = DockStyle.Fill;
            intersectionPanelControl.Location = new System.Drawing.Point(0, 0);
            intersectionPanelControl.Name = "intersectionPanelControl";
            intersectionPanelControl.Size = new System.Drawing.Size(892, 318);
            intersectionPanelControl.TabIndex = 114;
            // 
            // IntersectionCityCaptionLabel
            // 
            IntersectionCityCaptionLabel.AutoSize = true;
            IntersectionCityCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            IntersectionCityCaptionLabel.Location = new System.Drawing.Point(5, 2);
            IntersectionCityCaptionLabel.Name = "IntersectionCityCaptionLabel";
            IntersectionCityCaptionLabel.Size = new System.Drawing.Size(90, 16);
            IntersectionCityCaptionLabel.TabIndex = 101;
            IntersectionCityCaptionLabel.Text = "Municipalité";
            // 
            // intersectionPhoneNumberExtensionTextEdit
            // 
            intersectionPhoneNumberExtensionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumberExtension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            intersectionPhoneNumberExtensionTextEdit.Location = new System.Drawing.Point(211, 194);
            intersectionPhoneNumberExtensionTextEdit.Name = "intersectionPhoneNumberExtensionTextEdit";
            intersectionPhoneNumberExtensionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            intersectionPhoneNumberExtensionTextEdit.Properties.Appearance.Options.UseFont = true;
            intersectionPhoneNumberExtensionTextEdit.Properties.MaxLength = 50;
            intersectionPhoneNumberExtensionTextEdit.Size = new System.Drawing.Size(111, 26);
            intersectionPhoneNumberExtensionTextEdit.StyleController = styleController1;
            intersectionPhoneNumberExtensionTextEdit.TabIndex = 112;
            // 
            // cityForIntersectionPopupEdit
            // 
            cityForIntersectionPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "CityName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cityForIntersectionPopupEdit.Location = new System.Drawing.Point(5, 21);
            cityForIntersectionPopupEdit.Name = "cityForIntersectionPopupEdit";
            cityForIntersectionPopupEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            cityForIntersectionPopupEdit.Properties.Appearance.Options.UseFont = true;
            cityForIntersectionPopupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cityForIntersectionPopupEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            cityForIntersectionPopupEdit.Properties.PopupFormSize = new System.Drawing.Size(1050, 575);
            cityForIntersectionPopupEdit.Properties.ShowPopupCloseButton = false;
            cityForIntersectionPopupEdit.Properties.ValidateOnEnterKey = true;
            cityForIntersectionPopupEdit.Size = new System.Drawing.Size(471, 26);
            cityForIntersectionPopupEdit.StyleController = styleController1;
            cityForIntersectionPopupEdit.TabIndex = 102;
            cityForIntersectionPopupEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            cityForIntersectionPopupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label4.Location = new System.Drawing.Point(178, 201);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(32, 16);
            label4.TabIndex = 113;
            label4.Text = "Ext.";
            // 
            // laneForInstersectionPopupEdit
            // 
            laneForInstersectionPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "SelectedLaneName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            laneForInstersectionPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledLane", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            laneForInstersectionPopupEdit.Location = new System.Drawing.Point(5, 77);
            laneForInstersectionPopupEdit.Name = "laneForInstersectionPopupEdit";
            laneForInstersectionPopupEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            laneForInstersectionPopupEdit.Properties.Appearance.Options.UseFont = true;
            laneForInstersectionPopupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
            laneForInstersectionPopupEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            laneForInstersectionPopupEdit.Properties.PopupFormSize = new System.Drawing.Size(1200, 525);
            laneForInstersectionPopupEdit.Properties.ValidateOnEnterKey = true;
            laneForInstersectionPopupEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lanePopupContainerEdit_Properties_ButtonClick);
            laneForInstersectionPopupEdit.Size = new System.Drawing.Size(471, 26);
            laneForInstersectionPopupEdit.StyleController = styleController1;
            laneForInstersectionPopupEdit.TabIndex = 103;
            laneForInstersectionPopupEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(laneForInstersectionPopupEdit_QueryPopUp);
            laneForInstersectionPopupEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            laneForInstersectionPopupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // intersectionPhoneNumberTextEdit
            // 
            intersectionPhoneNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            intersectionPhoneNumberTextEdit.Location = new System.Drawing.Point(5, 194);
            intersectionPhoneNumberTextEdit.Name = "intersectionPhoneNumberTextEdit";
            intersectionPhoneNumberTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            intersectionPhoneNumberTextEdit.Properties.Appearance.Options.UseFont = true;
            intersectionPhoneNumberTextEdit.Properties.Mask.EditMask = "(999) 999-9999";
            intersectionPhoneNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            intersectionPhoneNumberTextEdit.Properties.Mask.SaveLiteral = false;
            intersectionPhoneNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            intersectionPhoneNumberTextEdit.Size = new System.Drawing.Size(167, 26);
            intersectionPhoneNumberTextEdit.TabIndex = 111;
            // 
            // IntersectionLaneCaptionLabel
            // 
            IntersectionLaneCaptionLabel.AutoSize = true;
            IntersectionLaneCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            IntersectionLaneCaptionLabel.Location = new System.Drawing.Point(5, 58);
            IntersectionLaneCaptionLabel.Name = "IntersectionLaneCaptionLabel";
            IntersectionLaneCaptionLabel.Size = new System.Drawing.Size(136, 16);
            IntersectionLaneCaptionLabel.TabIndex = 104;
            IntersectionLaneCaptionLabel.Text = "Voie de circulation";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label5.Location = new System.Drawing.Point(5, 176);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(82, 16);
            label5.TabIndex = 110;
            label5.Text = "Téléphone";
            // 
            // transversalForInstersectionPopupEdit
            // 
            transversalForInstersectionPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "SelectedTransversalLaneName", true));
            transversalForInstersectionPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledTransversal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            transversalForInstersectionPopupEdit.Location = new System.Drawing.Point(5, 137);
            transversalForInstersectionPopupEdit.Name = "transversalForInstersectionPopupEdit";
            transversalForInstersectionPopupEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            transversalForInstersectionPopupEdit.Properties.Appearance.Options.UseFont = true;
            transversalForInstersectionPopupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Close) });
            transversalForInstersectionPopupEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            transversalForInstersectionPopupEdit.Properties.PopupFormSize = new System.Drawing.Size(1200, 525);
            transversalForInstersectionPopupEdit.Properties.ValidateOnEnterKey = true;
            transversalForInstersectionPopupEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(transversalForInstersectionPopupEdit_Properties_ButtonClick);
            transversalForInstersectionPopupEdit.Size = new System.Drawing.Size(471, 26);
            transversalForInstersectionPopupEdit.StyleController = styleController1;
            transversalForInstersectionPopupEdit.TabIndex = 105;
            transversalForInstersectionPopupEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            transversalForInstersectionPopupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // IntersectionCaptionLabel
            // 
            IntersectionCaptionLabel.AutoSize = true;
            IntersectionCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            IntersectionCaptionLabel.Location = new System.Drawing.Point(5, 116);
            IntersectionCaptionLabel.Name = "IntersectionCaptionLabel";
            IntersectionCaptionLabel.Size = new System.Drawing.Size(87, 16);
            IntersectionCaptionLabel.TabIndex = 106;
            IntersectionCaptionLabel.Text = "Intersection";
            // 
            // placeTabPage
            // 
            placeTabPage.Controls.Add(placePanelControl);
            placeTabPage.Name = "placeTabPage";
            placeTabPage.Size = new System.Drawing.Size(892, 318);
            placeTabPage.Text = "Lieux";
            // 
            // placePanelControl
            // 
            placePanelControl.Controls.Add(PlaceLocationPrecisionLookUpEdit);
            placePanelControl.Controls.Add(placeKmLabel);
            placePanelControl.Controls.Add(placeKmSpinEdit);
            placePanelControl.Controls.Add(PlaceCaptionLabel);
            placePanelControl.Controls.Add(placePhoneNumberExtensionTextEdit);
            placePanelControl.Controls.Add(placePopupEdit);
            placePanelControl.Controls.Add(label6);
            placePanelControl.Controls.Add(label7);
            placePanelControl.Controls.Add(placePhoneNumberTextEdit);
            placePanelControl.Dock = DockStyle.Fill;
            placePanelControl.Location = new System.Drawing.Point(0, 0);
            placePanelControl.Name = "placePanelControl";
            placePanelControl.Size = new System.Drawing.Size(892, 318);
            placePanelControl.TabIndex = 114;
            // 
            // PlaceLocationPrecisionLookUpEdit
            // 
            PlaceLocationPrecisionLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "LocationId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            PlaceLocationPrecisionLookUpEdit.Location = new System.Drawing.Point(5, 5);
            PlaceLocationPrecisionLookUpEdit.Name = "PlaceLocationPrecisionLookUpEdit";
            PlaceLocationPrecisionLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            PlaceLocationPrecisionLookUpEdit.Properties.Appearance.Options.UseFont = true;
            PlaceLocationPrecisionLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            PlaceLocationPrecisionLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            PlaceLocationPrecisionLookUpEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            PlaceLocationPrecisionLookUpEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Description", "Description", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("DescriptionEnglish", "Description English", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near) });
            PlaceLocationPrecisionLookUpEdit.Properties.DataSource = locationPrecisionInfosBindingSource;
            PlaceLocationPrecisionLookUpEdit.Properties.DisplayMember = "Description";
            PlaceLocationPrecisionLookUpEdit.Properties.DropDownRows = 10;
            PlaceLocationPrecisionLookUpEdit.Properties.NullText = "";
            PlaceLocationPrecisionLookUpEdit.Properties.PopupSizeable = false;
            PlaceLocationPrecisionLookUpEdit.Properties.ShowFooter = false;
            PlaceLocationPrecisionLookUpEdit.Properties.ShowHeader = false;
            PlaceLocationPrecisionLookUpEdit.Properties.ValueMember = "Id";
            PlaceLocationPrecisionLookUpEdit.Size = new System.Drawing.Size(220, 26);
            PlaceLocationPrecisionLookUpEdit.StyleController = styleController1;
            PlaceLocationPrecisionLookUpEdit.TabIndex = 116;
            PlaceLocationPrecisionLookUpEdit.TabStop = false;
            // 
            // placeKmLabel
            // 
            placeKmLabel.AutoSize = true;
            placeKmLabel.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "ShowPlaceKm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            placeKmLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            placeKmLabel.Location = new System.Drawing.Point(489, 44);
            placeKmLabel.Name = "placeKmLabel";
            placeKmLabel.Size = new System.Drawing.Size(28, 16);
            placeKmLabel.TabIndex = 115;
            placeKmLabel.Text = "Km";
            // 
            // placeKmSpinEdit
            // 
            placeKmSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "ShowPlaceKm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            placeKmSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "Km", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            placeKmSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            placeKmSpinEdit.EnterMoveNextControl = true;
            placeKmSpinEdit.Location = new System.Drawing.Point(492, 62);
            placeKmSpinEdit.Name = "placeKmSpinEdit";
            placeKmSpinEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            placeKmSpinEdit.Properties.Appearance.Options.UseFont = true;
            placeKmSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            placeKmSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            placeKmSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            placeKmSpinEdit.Properties.MaskSettings.Set("mask", "####.#");
            placeKmSpinEdit.Properties.MaskSettings.Set("isAutoComplete", false);
            placeKmSpinEdit.Properties.MaskSettings.Set("isOptimistic", false);
            placeKmSpinEdit.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            placeKmSpinEdit.Size = new System.Drawing.Size(80, 26);
            placeKmSpinEdit.StyleController = styleController1;
            placeKmSpinEdit.TabIndex = 114;
            // 
            // PlaceCaptionLabel
            // 
            PlaceCaptionLabel.AutoSize = true;
            PlaceCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            PlaceCaptionLabel.Location = new System.Drawing.Point(5, 43);
            PlaceCaptionLabel.Name = "PlaceCaptionLabel";
            PlaceCaptionLabel.Size = new System.Drawing.Size(43, 16);
            PlaceCaptionLabel.TabIndex = 107;
            PlaceCaptionLabel.Text = "Lieux";
            // 
            // placePhoneNumberExtensionTextEdit
            // 
            placePhoneNumberExtensionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumberExtension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            placePhoneNumberExtensionTextEdit.Location = new System.Drawing.Point(211, 121);
            placePhoneNumberExtensionTextEdit.Name = "placePhoneNumberExtensionTextEdit";
            placePhoneNumberExtensionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            placePhoneNumberExtensionTextEdit.Properties.Appearance.Options.UseFont = true;
            placePhoneNumberExtensionTextEdit.Properties.MaxLength = 50;
            placePhoneNumberExtensionTextEdit.Size = new System.Drawing.Size(111, 26);
            placePhoneNumberExtensionTextEdit.StyleController = styleController1;
            placePhoneNumberExtensionTextEdit.TabIndex = 112;
            // 
            // placePopupEdit
            // 
            placePopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", viewModelBindingsource, "SelectedPlaceName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            placePopupEdit.Location = new System.Drawing.Point(5, 62);
            placePopupEdit.Name = "placePopupEdit";
            placePopupEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            placePopupEdit.Properties.Appearance.Options.UseFont = true;
            placePopupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            placePopupEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            placePopupEdit.Properties.PopupFormSize = new System.Drawing.Size(1300, 575);
            placePopupEdit.Properties.ShowPopupCloseButton = false;
            placePopupEdit.Properties.ValidateOnEnterKey = true;
            placePopupEdit.Size = new System.Drawing.Size(471, 26);
            placePopupEdit.StyleController = styleController1;
            placePopupEdit.TabIndex = 108;
            placePopupEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            placePopupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label6.Location = new System.Drawing.Point(178, 127);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(32, 16);
            label6.TabIndex = 113;
            label6.Text = "Ext.";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label7.Location = new System.Drawing.Point(5, 103);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(82, 16);
            label7.TabIndex = 110;
            label7.Text = "Téléphone";
            // 
            // placePhoneNumberTextEdit
            // 
            placePhoneNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            placePhoneNumberTextEdit.Location = new System.Drawing.Point(5, 121);
            placePhoneNumberTextEdit.Name = "placePhoneNumberTextEdit";
            placePhoneNumberTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            placePhoneNumberTextEdit.Properties.Appearance.Options.UseFont = true;
            placePhoneNumberTextEdit.Properties.Mask.EditMask = "(999) 999-9999";
            placePhoneNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            placePhoneNumberTextEdit.Properties.Mask.SaveLiteral = false;
            placePhoneNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            placePhoneNumberTextEdit.Size = new System.Drawing.Size(167, 26);
            placePhoneNumberTextEdit.TabIndex = 111;
            // 
            // buildingAliasTabPage
            // 
            buildingAliasTabPage.Controls.Add(aliasPanelControl);
            buildingAliasTabPage.Name = "buildingAliasTabPage";
            buildingAliasTabPage.Size = new System.Drawing.Size(892, 318);
            buildingAliasTabPage.Text = "Alias bâtiment";
            // 
            // aliasPanelControl
            // 
            aliasPanelControl.Controls.Add(AliasLocationPrecisionLookUpEdit);
            aliasPanelControl.Controls.Add(AliasCityCaptionLabel);
            aliasPanelControl.Controls.Add(aliasPhoneNumberExtensionTextEdit);
            aliasPanelControl.Controls.Add(AliasCaptionLabel);
            aliasPanelControl.Controls.Add(label8);
            aliasPanelControl.Controls.Add(aliasBuildingPopupEdit);
            aliasPanelControl.Controls.Add(aliasPhoneNumberTextEdit);
            aliasPanelControl.Controls.Add(cityForBuildingAliasPopupEdit);
            aliasPanelControl.Controls.Add(label9);
            aliasPanelControl.Dock = DockStyle.Fill;
            aliasPanelControl.Location = new System.Drawing.Point(0, 0);
            aliasPanelControl.Name = "aliasPanelControl";
            aliasPanelControl.Size = new System.Drawing.Size(892, 318);
            aliasPanelControl.TabIndex = 114;
            // 
            // AliasLocationPrecisionLookUpEdit
            // 
            AliasLocationPrecisionLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "LocationId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            AliasLocationPrecisionLookUpEdit.Location = new System.Drawing.Point(5, 5);
            AliasLocationPrecisionLookUpEdit.Name = "AliasLocationPrecisionLookUpEdit";
            AliasLocationPrecisionLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            AliasLocationPrecisionLookUpEdit.Properties.Appearance.Options.UseFont = true;
            AliasLocationPrecisionLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            AliasLocationPrecisionLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            AliasLocationPrecisionLookUpEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            AliasLocationPrecisionLookUpEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Description", "Description", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("DescriptionEnglish", "Description English", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near) });
            AliasLocationPrecisionLookUpEdit.Properties.DataSource = locationPrecisionInfosBindingSource;
            AliasLocationPrecisionLookUpEdit.Properties.DisplayMember = "Description";
            AliasLocationPrecisionLookUpEdit.Properties.DropDownRows = 10;
            AliasLocationPrecisionLookUpEdit.Properties.NullText = "";
            AliasLocationPrecisionLookUpEdit.Properties.PopupSizeable = false;
            AliasLocationPrecisionLookUpEdit.Properties.ShowFooter = false;
            AliasLocationPrecisionLookUpEdit.Properties.ShowHeader = false;
            AliasLocationPrecisionLookUpEdit.Properties.ValueMember = "Id";
            AliasLocationPrecisionLookUpEdit.Size = new System.Drawing.Size(220, 26);
            AliasLocationPrecisionLookUpEdit.StyleController = styleController1;
            AliasLocationPrecisionLookUpEdit.TabIndex = 117;
            AliasLocationPrecisionLookUpEdit.TabStop = false;
            // 
            // AliasCityCaptionLabel
            // 
            AliasCityCaptionLabel.AutoSize = true;
            AliasCityCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            AliasCityCaptionLabel.Location = new System.Drawing.Point(5, 46);
            AliasCityCaptionLabel.Name = "AliasCityCaptionLabel";
            AliasCityCaptionLabel.Size = new System.Drawing.Size(90, 16);
            AliasCityCaptionLabel.TabIndex = 104;
            AliasCityCaptionLabel.Text = "Municipalité";
            // 
            // aliasPhoneNumberExtensionTextEdit
            // 
            aliasPhoneNumberExtensionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumberExtension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            aliasPhoneNumberExtensionTextEdit.Location = new System.Drawing.Point(211, 186);
            aliasPhoneNumberExtensionTextEdit.Name = "aliasPhoneNumberExtensionTextEdit";
            aliasPhoneNumberExtensionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            aliasPhoneNumberExtensionTextEdit.Properties.Appearance.Options.UseFont = true;
            aliasPhoneNumberExtensionTextEdit.Properties.MaxLength = 50;
            aliasPhoneNumberExtensionTextEdit.Size = new System.Drawing.Size(111, 26);
            aliasPhoneNumberExtensionTextEdit.StyleController = styleController1;
            aliasPhoneNumberExtensionTextEdit.TabIndex = 112;
            // 
            // AliasCaptionLabel
            // 
            AliasCaptionLabel.AutoSize = true;
            AliasCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            AliasCaptionLabel.Location = new System.Drawing.Point(5, 108);
            AliasCaptionLabel.Name = "AliasCaptionLabel";
            AliasCaptionLabel.Size = new System.Drawing.Size(127, 16);
            AliasCaptionLabel.TabIndex = 103;
            AliasCaptionLabel.Text = "Alias de bâtiment";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label8.Location = new System.Drawing.Point(178, 193);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(32, 16);
            label8.TabIndex = 113;
            label8.Text = "Ext.";
            // 
            // aliasBuildingPopupEdit
            // 
            aliasBuildingPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "SelectedBuildingAliasName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            aliasBuildingPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledBuildingAlias", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            aliasBuildingPopupEdit.Location = new System.Drawing.Point(5, 128);
            aliasBuildingPopupEdit.Name = "aliasBuildingPopupEdit";
            aliasBuildingPopupEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            aliasBuildingPopupEdit.Properties.Appearance.Options.UseFont = true;
            aliasBuildingPopupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Ellipsis) });
            aliasBuildingPopupEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            aliasBuildingPopupEdit.Properties.PopupFormSize = new System.Drawing.Size(1200, 525);
            aliasBuildingPopupEdit.Properties.ValidateOnEnterKey = true;
            aliasBuildingPopupEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lanePopupContainerEdit_Properties_ButtonClick);
            aliasBuildingPopupEdit.Size = new System.Drawing.Size(540, 26);
            aliasBuildingPopupEdit.StyleController = styleController1;
            aliasBuildingPopupEdit.TabIndex = 102;
            aliasBuildingPopupEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(aliasBuildingPopupEdit_QueryPopUp);
            aliasBuildingPopupEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            aliasBuildingPopupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(civicNumberPopupContainerEdit_Properties_ButtonClick);
            aliasBuildingPopupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // aliasPhoneNumberTextEdit
            // 
            aliasPhoneNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            aliasPhoneNumberTextEdit.Location = new System.Drawing.Point(5, 186);
            aliasPhoneNumberTextEdit.Name = "aliasPhoneNumberTextEdit";
            aliasPhoneNumberTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            aliasPhoneNumberTextEdit.Properties.Appearance.Options.UseFont = true;
            aliasPhoneNumberTextEdit.Properties.Mask.EditMask = "(999) 999-9999";
            aliasPhoneNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            aliasPhoneNumberTextEdit.Properties.Mask.SaveLiteral = false;
            aliasPhoneNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            aliasPhoneNumberTextEdit.Size = new System.Drawing.Size(167, 26);
            aliasPhoneNumberTextEdit.TabIndex = 111;
            // 
            // cityForBuildingAliasPopupEdit
            // 
            cityForBuildingAliasPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "CityName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cityForBuildingAliasPopupEdit.Location = new System.Drawing.Point(5, 65);
            cityForBuildingAliasPopupEdit.Name = "cityForBuildingAliasPopupEdit";
            cityForBuildingAliasPopupEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            cityForBuildingAliasPopupEdit.Properties.Appearance.Options.UseFont = true;
            cityForBuildingAliasPopupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cityForBuildingAliasPopupEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            cityForBuildingAliasPopupEdit.Properties.PopupFormSize = new System.Drawing.Size(1050, 575);
            cityForBuildingAliasPopupEdit.Properties.ShowPopupCloseButton = false;
            cityForBuildingAliasPopupEdit.Properties.ValidateOnEnterKey = true;
            cityForBuildingAliasPopupEdit.Size = new System.Drawing.Size(471, 26);
            cityForBuildingAliasPopupEdit.StyleController = styleController1;
            cityForBuildingAliasPopupEdit.TabIndex = 101;
            cityForBuildingAliasPopupEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            cityForBuildingAliasPopupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label9.Location = new System.Drawing.Point(5, 168);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(82, 16);
            label9.TabIndex = 110;
            label9.Text = "Téléphone";
            // 
            // highwayTabPage
            // 
            highwayTabPage.Controls.Add(highwayPanelControl);
            highwayTabPage.Name = "highwayTabPage";
            highwayTabPage.Size = new System.Drawing.Size(892, 318);
            highwayTabPage.Text = "Autoroute";
            // 
            // highwayPanelControl
            // 
            highwayPanelControl.Controls.Add(locationLookUp);
            highwayPanelControl.Controls.Add(searchHighwayLimitCityButton);
            highwayPanelControl.Controls.Add(municipalityLabel);
            highwayPanelControl.Controls.Add(highwayLabel);
            highwayPanelControl.Controls.Add(highwayPhoneNumberExtensionTextEdit);
            highwayPanelControl.Controls.Add(kmLabel);
            highwayPanelControl.Controls.Add(label10);
            highwayPanelControl.Controls.Add(HighwayDirectionCaptionLabel);
            highwayPanelControl.Controls.Add(highwayPhoneNumberTextEdit);
            highwayPanelControl.Controls.Add(kmTextEdit);
            highwayPanelControl.Controls.Add(label11);
            highwayPanelControl.Controls.Add(highwayPopupContainerEdit);
            highwayPanelControl.Controls.Add(DirectionLookupEdit);
            highwayPanelControl.Controls.Add(cityForHighwayPopupEdit);
            highwayPanelControl.Dock = DockStyle.Fill;
            highwayPanelControl.Location = new System.Drawing.Point(0, 0);
            highwayPanelControl.Name = "highwayPanelControl";
            highwayPanelControl.Size = new System.Drawing.Size(892, 318);
            highwayPanelControl.TabIndex = 117;
            // 
            // locationLookUp
            // 
            locationLookUp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "LocationId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            locationLookUp.Location = new System.Drawing.Point(5, 5);
            locationLookUp.Name = "locationLookUp";
            locationLookUp.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            locationLookUp.Properties.Appearance.Options.UseFont = true;
            locationLookUp.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            locationLookUp.Properties.AppearanceDropDown.Options.UseFont = true;
            locationLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            locationLookUp.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Description", "Description", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("DescriptionEnglish", "Description English", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near) });
            locationLookUp.Properties.DataSource = locationPrecisionInfosBindingSource;
            locationLookUp.Properties.DisplayMember = "Description";
            locationLookUp.Properties.DropDownRows = 10;
            locationLookUp.Properties.NullText = "";
            locationLookUp.Properties.PopupSizeable = false;
            locationLookUp.Properties.ShowFooter = false;
            locationLookUp.Properties.ShowHeader = false;
            locationLookUp.Properties.ValueMember = "Id";
            locationLookUp.Size = new System.Drawing.Size(220, 26);
            locationLookUp.StyleController = styleController1;
            locationLookUp.TabIndex = 115;
            locationLookUp.TabStop = false;
            // 
            // searchHighwayLimitCityButton
            // 
            searchHighwayLimitCityButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            searchHighwayLimitCityButton.Appearance.Options.UseFont = true;
            searchHighwayLimitCityButton.Appearance.Options.UseTextOptions = true;
            searchHighwayLimitCityButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            searchHighwayLimitCityButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            searchHighwayLimitCityButton.ImageOptions.Image = Cause.AddressSelection.Properties.Resources.magnifier;
            searchHighwayLimitCityButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            searchHighwayLimitCityButton.Location = new System.Drawing.Point(586, 16);
            searchHighwayLimitCityButton.Name = "searchHighwayLimitCityButton";
            searchHighwayLimitCityButton.Size = new System.Drawing.Size(181, 44);
            searchHighwayLimitCityButton.TabIndex = 116;
            searchHighwayLimitCityButton.Text = "Recherche par KM";
            searchHighwayLimitCityButton.Click += new System.EventHandler(this.searchHighwayLimitCityButton_Click);
            // 
            // municipalityLabel
            // 
            municipalityLabel.AutoSize = true;
            municipalityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            municipalityLabel.Location = new System.Drawing.Point(5, 44);
            municipalityLabel.Name = "municipalityLabel";
            municipalityLabel.Size = new System.Drawing.Size(90, 16);
            municipalityLabel.TabIndex = 107;
            municipalityLabel.Text = "Municipalité";
            // 
            // highwayLabel
            // 
            highwayLabel.AutoSize = true;
            highwayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            highwayLabel.Location = new System.Drawing.Point(5, 106);
            highwayLabel.Name = "highwayLabel";
            highwayLabel.Size = new System.Drawing.Size(127, 16);
            highwayLabel.TabIndex = 106;
            highwayLabel.Text = "Autoroute / Route";
            // 
            // highwayPhoneNumberExtensionTextEdit
            // 
            highwayPhoneNumberExtensionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumberExtension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            highwayPhoneNumberExtensionTextEdit.Location = new System.Drawing.Point(211, 184);
            highwayPhoneNumberExtensionTextEdit.Name = "highwayPhoneNumberExtensionTextEdit";
            highwayPhoneNumberExtensionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            highwayPhoneNumberExtensionTextEdit.Properties.Appearance.Options.UseFont = true;
            highwayPhoneNumberExtensionTextEdit.Properties.MaxLength = 50;
            highwayPhoneNumberExtensionTextEdit.Size = new System.Drawing.Size(111, 26);
            highwayPhoneNumberExtensionTextEdit.StyleController = styleController1;
            highwayPhoneNumberExtensionTextEdit.TabIndex = 113;
            // 
            // kmLabel
            // 
            kmLabel.AutoSize = true;
            kmLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            kmLabel.Location = new System.Drawing.Point(484, 106);
            kmLabel.Name = "kmLabel";
            kmLabel.Size = new System.Drawing.Size(28, 16);
            kmLabel.TabIndex = 108;
            kmLabel.Text = "Km";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label10.Location = new System.Drawing.Point(178, 189);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(32, 16);
            label10.TabIndex = 114;
            label10.Text = "Ext.";
            // 
            // HighwayDirectionCaptionLabel
            // 
            HighwayDirectionCaptionLabel.AutoSize = true;
            HighwayDirectionCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            HighwayDirectionCaptionLabel.Location = new System.Drawing.Point(587, 105);
            HighwayDirectionCaptionLabel.Name = "HighwayDirectionCaptionLabel";
            HighwayDirectionCaptionLabel.Size = new System.Drawing.Size(69, 16);
            HighwayDirectionCaptionLabel.TabIndex = 110;
            HighwayDirectionCaptionLabel.Text = "Direction";
            // 
            // highwayPhoneNumberTextEdit
            // 
            highwayPhoneNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            highwayPhoneNumberTextEdit.Location = new System.Drawing.Point(5, 184);
            highwayPhoneNumberTextEdit.Name = "highwayPhoneNumberTextEdit";
            highwayPhoneNumberTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            highwayPhoneNumberTextEdit.Properties.Appearance.Options.UseFont = true;
            highwayPhoneNumberTextEdit.Properties.Mask.EditMask = "(999) 999-9999";
            highwayPhoneNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            highwayPhoneNumberTextEdit.Properties.Mask.SaveLiteral = false;
            highwayPhoneNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            highwayPhoneNumberTextEdit.Size = new System.Drawing.Size(167, 26);
            highwayPhoneNumberTextEdit.TabIndex = 112;
            // 
            // kmTextEdit
            // 
            kmTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledCivicNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            kmTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "Km", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            kmTextEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            kmTextEdit.EnterMoveNextControl = true;
            kmTextEdit.Location = new System.Drawing.Point(487, 124);
            kmTextEdit.Name = "kmTextEdit";
            kmTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            kmTextEdit.Properties.Appearance.Options.UseFont = true;
            kmTextEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, spinEditImageOption, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            kmTextEdit.Properties.DisplayFormat.FormatString = "g29";
            kmTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            kmTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            kmTextEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            kmTextEdit.Properties.MaskSettings.Set("mask", "####.#");
            kmTextEdit.Properties.MaskSettings.Set("isAutoComplete", false);
            kmTextEdit.Properties.MaskSettings.Set("isOptimistic", false);
            kmTextEdit.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            kmTextEdit.Size = new System.Drawing.Size(93, 26);
            kmTextEdit.StyleController = styleController1;
            kmTextEdit.TabIndex = 105;
            kmTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.kmTextEdit_EditValueChanging);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label11.Location = new System.Drawing.Point(5, 166);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(82, 16);
            label11.TabIndex = 111;
            label11.Text = "Téléphone";
            // 
            // highwayPopupContainerEdit
            // 
            highwayPopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", viewModelBindingsource, "EnabledLane", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            highwayPopupContainerEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "SelectedHighwayName", true));
            highwayPopupContainerEdit.Location = new System.Drawing.Point(5, 124);
            highwayPopupContainerEdit.Name = "highwayPopupContainerEdit";
            highwayPopupContainerEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            highwayPopupContainerEdit.Properties.Appearance.Options.UseFont = true;
            highwayPopupContainerEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
            highwayPopupContainerEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            highwayPopupContainerEdit.Properties.PopupFormSize = new System.Drawing.Size(1200, 525);
            highwayPopupContainerEdit.Properties.ValidateOnEnterKey = true;
            highwayPopupContainerEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(highwayPopupContainerEdit_Properties_ButtonClick);
            highwayPopupContainerEdit.Size = new System.Drawing.Size(471, 26);
            highwayPopupContainerEdit.StyleController = styleController1;
            highwayPopupContainerEdit.TabIndex = 104;
            highwayPopupContainerEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(highwayPopupContainerEdit_QueryPopUp);
            highwayPopupContainerEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            highwayPopupContainerEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // DirectionLookupEdit
            // 
            DirectionLookupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "DirectionId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DirectionLookupEdit.Location = new System.Drawing.Point(586, 124);
            DirectionLookupEdit.Name = "DirectionLookupEdit";
            DirectionLookupEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            DirectionLookupEdit.Properties.Appearance.Options.UseFont = true;
            DirectionLookupEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            DirectionLookupEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            DirectionLookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            DirectionLookupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            DirectionLookupEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Nom", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            DirectionLookupEdit.Properties.DataSource = directionInfosBindingSource;
            DirectionLookupEdit.Properties.DisplayMember = "Name";
            DirectionLookupEdit.Properties.DropDownRows = 10;
            DirectionLookupEdit.Properties.NullText = "";
            DirectionLookupEdit.Properties.PopupFormMinSize = new System.Drawing.Size(80, 0);
            DirectionLookupEdit.Properties.PopupSizeable = false;
            DirectionLookupEdit.Properties.PopupWidth = 100;
            DirectionLookupEdit.Properties.ShowFooter = false;
            DirectionLookupEdit.Properties.ShowHeader = false;
            DirectionLookupEdit.Properties.ValueMember = "Id";
            DirectionLookupEdit.Size = new System.Drawing.Size(181, 26);
            DirectionLookupEdit.StyleController = styleController1;
            DirectionLookupEdit.TabIndex = 109;
            DirectionLookupEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.DirectionLookupEdit_EditValueChanging);
            // 
            // cityForHighwayPopupEdit
            // 
            cityForHighwayPopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "CityName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cityForHighwayPopupEdit.Location = new System.Drawing.Point(5, 63);
            cityForHighwayPopupEdit.Name = "cityForHighwayPopupEdit";
            cityForHighwayPopupEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            cityForHighwayPopupEdit.Properties.Appearance.Options.UseFont = true;
            cityForHighwayPopupEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            cityForHighwayPopupEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            cityForHighwayPopupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cityForHighwayPopupEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            cityForHighwayPopupEdit.Properties.PopupFormSize = new System.Drawing.Size(1050, 575);
            cityForHighwayPopupEdit.Properties.ShowPopupCloseButton = false;
            cityForHighwayPopupEdit.Properties.ValidateOnEnterKey = true;
            cityForHighwayPopupEdit.Size = new System.Drawing.Size(471, 26);
            cityForHighwayPopupEdit.StyleController = styleController1;
            cityForHighwayPopupEdit.TabIndex = 103;
            cityForHighwayPopupEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(cityPopupContainerEdit_CloseUp);
            cityForHighwayPopupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // coordinateTabPage
            // 
            coordinateTabPage.Controls.Add(coordinatePanelControl);
            coordinateTabPage.Name = "coordinateTabPage";
            coordinateTabPage.Size = new System.Drawing.Size(892, 318);
            coordinateTabPage.Text = "Coordonnées";
            // 
            // coordinatePanelControl
            // 
            coordinatePanelControl.Controls.Add(CoordinateLocationPrecisionLookUpEdit);
            coordinatePanelControl.Controls.Add(longitudeLatitudeGroupBox);
            coordinatePanelControl.Controls.Add(coordinatePhoneNumberExtensionTextEdit);
            coordinatePanelControl.Controls.Add(cityForCoordinatePopupEdit);
            coordinatePanelControl.Controls.Add(label12);
            coordinatePanelControl.Controls.Add(CoordinateCityCaptionLabel);
            coordinatePanelControl.Controls.Add(coordinatePhoneNumberTextEdit);
            coordinatePanelControl.Controls.Add(label13);
            coordinatePanelControl.Dock = DockStyle.Fill;
            coordinatePanelControl.Location = new System.Drawing.Point(0, 0);
            coordinatePanelControl.Name = "coordinatePanelControl";
            coordinatePanelControl.Size = new System.Drawing.Size(892, 318);
            coordinatePanelControl.TabIndex = 123;
            // 
            // CoordinateLocationPrecisionLookUpEdit
            // 
            CoordinateLocationPrecisionLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "LocationId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CoordinateLocationPrecisionLookUpEdit.Location = new System.Drawing.Point(5, 5);
            CoordinateLocationPrecisionLookUpEdit.Name = "CoordinateLocationPrecisionLookUpEdit";
            CoordinateLocationPrecisionLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            CoordinateLocationPrecisionLookUpEdit.Properties.Appearance.Options.UseFont = true;
            CoordinateLocationPrecisionLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            CoordinateLocationPrecisionLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            CoordinateLocationPrecisionLookUpEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            CoordinateLocationPrecisionLookUpEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Description", "Description", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new LookUpColumnInfo("DescriptionEnglish", "Description English", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near) });
            CoordinateLocationPrecisionLookUpEdit.Properties.DataSource = locationPrecisionInfosBindingSource;
            CoordinateLocationPrecisionLookUpEdit.Properties.DisplayMember = "Description";
            CoordinateLocationPrecisionLookUpEdit.Properties.DropDownRows = 10;
            CoordinateLocationPrecisionLookUpEdit.Properties.NullText = "";
            CoordinateLocationPrecisionLookUpEdit.Properties.PopupSizeable = false;
            CoordinateLocationPrecisionLookUpEdit.Properties.ShowFooter = false;
            CoordinateLocationPrecisionLookUpEdit.Properties.ShowHeader = false;
            CoordinateLocationPrecisionLookUpEdit.Properties.ValueMember = "Id";
            CoordinateLocationPrecisionLookUpEdit.Size = new System.Drawing.Size(220, 26);
            CoordinateLocationPrecisionLookUpEdit.StyleController = styleController1;
            CoordinateLocationPrecisionLookUpEdit.TabIndex = 123;
            CoordinateLocationPrecisionLookUpEdit.TabStop = false;
            // 
            // longitudeLatitudeGroupBox
            // 
            longitudeLatitudeGroupBox.Controls.Add(coordinateTypeRadioGroup);
            longitudeLatitudeGroupBox.Controls.Add(coordinateTypeTabControl);
            longitudeLatitudeGroupBox.Controls.Add(detectMunicipalityFromCoordinateButton);
            longitudeLatitudeGroupBox.Location = new System.Drawing.Point(3, 37);
            longitudeLatitudeGroupBox.Name = "longitudeLatitudeGroupBox";
            longitudeLatitudeGroupBox.Size = new System.Drawing.Size(874, 129);
            longitudeLatitudeGroupBox.TabIndex = 117;
            longitudeLatitudeGroupBox.TabStop = false;
            // 
            // coordinateTypeRadioGroup
            // 
            coordinateTypeRadioGroup.AutoSizeInLayoutControl = true;
            coordinateTypeRadioGroup.EditValue = 0;
            coordinateTypeRadioGroup.Location = new System.Drawing.Point(4, 12);
            coordinateTypeRadioGroup.Name = "coordinateTypeRadioGroup";
            coordinateTypeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            coordinateTypeRadioGroup.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            coordinateTypeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            coordinateTypeRadioGroup.Properties.Appearance.Options.UseFont = true;
            coordinateTypeRadioGroup.Properties.BorderStyle = BorderStyles.NoBorder;
            coordinateTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Degrés décimaux"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Degrés / Minutes / Secondes") });
            coordinateTypeRadioGroup.Size = new System.Drawing.Size(458, 27);
            coordinateTypeRadioGroup.TabIndex = 116;
            coordinateTypeRadioGroup.SelectedIndexChanged += new System.EventHandler(this.coordinateTypeRadioGroup_SelectedIndexChanged);
            // 
            // coordinateTypeTabControl
            // 
            coordinateTypeTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            coordinateTypeTabControl.Appearance.Options.UseBackColor = true;
            coordinateTypeTabControl.BorderStyle = BorderStyles.NoBorder;
            coordinateTypeTabControl.BorderStylePage = BorderStyles.NoBorder;
            coordinateTypeTabControl.Location = new System.Drawing.Point(7, 44);
            coordinateTypeTabControl.Name = "coordinateTypeTabControl";
            coordinateTypeTabControl.SelectedTabPage = longitudeLatitudeTabPage;
            coordinateTypeTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            coordinateTypeTabControl.Size = new System.Drawing.Size(570, 78);
            coordinateTypeTabControl.TabIndex = 0;
            coordinateTypeTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { longitudeLatitudeTabPage, MinuteSecondTabPage });
            // 
            // MinuteSecondTabPage
            // 
            MinuteSecondTabPage.Controls.Add(LatitudeSecondsButtonEdit);
            MinuteSecondTabPage.Controls.Add(LatitudeMinuteButtonEdit);
            MinuteSecondTabPage.Controls.Add(LatitudeDegreeButtonEdit);
            MinuteSecondTabPage.Controls.Add(longitudeSecondsButtonEdit);
            MinuteSecondTabPage.Controls.Add(LongitudeMinuteButtonEdit);
            MinuteSecondTabPage.Controls.Add(LatitudeCaptionLabel);
            MinuteSecondTabPage.Controls.Add(LongitudeCaptionLabel);
            MinuteSecondTabPage.Controls.Add(LongitudeDegreeButtonEdit);
            MinuteSecondTabPage.Name = "MinuteSecondTabPage";
            MinuteSecondTabPage.Size = new System.Drawing.Size(568, 76);
            MinuteSecondTabPage.Text = "Minutes/Secondes";
            // 
            // LatitudeSecondsButtonEdit
            // 
            LatitudeSecondsButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", CoordinatesBindingSource, "LatitudeSeconds", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            LatitudeSecondsButtonEdit.EnterMoveNextControl = true;
            LatitudeSecondsButtonEdit.Location = new System.Drawing.Point(109, 27);
            LatitudeSecondsButtonEdit.Name = "LatitudeSecondsButtonEdit";
            LatitudeSecondsButtonEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            LatitudeSecondsButtonEdit.Properties.Appearance.Options.UseFont = true;
            LatitudeSecondsButtonEdit.Properties.Mask.EditMask = "##.###############";
            LatitudeSecondsButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            LatitudeSecondsButtonEdit.Size = new System.Drawing.Size(162, 26);
            LatitudeSecondsButtonEdit.StyleController = styleController1;
            LatitudeSecondsButtonEdit.TabIndex = 115;
            // 
            // CoordinatesBindingSource
            // 
            CoordinatesBindingSource.DataSource = typeof(BusinessLayer.ViewModels.AddressLocationViewModel);
            // 
            // LatitudeMinuteButtonEdit
            // 
            LatitudeMinuteButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", CoordinatesBindingSource, "LatitudeMinutes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            LatitudeMinuteButtonEdit.EnterMoveNextControl = true;
            LatitudeMinuteButtonEdit.Location = new System.Drawing.Point(59, 27);
            LatitudeMinuteButtonEdit.Name = "LatitudeMinuteButtonEdit";
            LatitudeMinuteButtonEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            LatitudeMinuteButtonEdit.Properties.Appearance.Options.UseFont = true;
            LatitudeMinuteButtonEdit.Properties.DisplayFormat.FormatString = "00 \\'";
            LatitudeMinuteButtonEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            LatitudeMinuteButtonEdit.Properties.Mask.EditMask = "[0-5][0-9]";
            LatitudeMinuteButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            LatitudeMinuteButtonEdit.Size = new System.Drawing.Size(44, 26);
            LatitudeMinuteButtonEdit.StyleController = styleController1;
            LatitudeMinuteButtonEdit.TabIndex = 114;
            // 
            // LatitudeDegreeButtonEdit
            // 
            LatitudeDegreeButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", CoordinatesBindingSource, "LatitudeDegree", true));
            LatitudeDegreeButtonEdit.EnterMoveNextControl = true;
            LatitudeDegreeButtonEdit.Location = new System.Drawing.Point(8, 27);
            LatitudeDegreeButtonEdit.Name = "LatitudeDegreeButtonEdit";
            LatitudeDegreeButtonEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            LatitudeDegreeButtonEdit.Properties.Appearance.Options.UseFont = true;
            LatitudeDegreeButtonEdit.Properties.DisplayFormat.FormatString = "00 °";
            LatitudeDegreeButtonEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            LatitudeDegreeButtonEdit.Properties.Mask.EditMask = "-?0*(90|[1-8][0-9]|[0-9])";
            LatitudeDegreeButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            LatitudeDegreeButtonEdit.Size = new System.Drawing.Size(45, 26);
            LatitudeDegreeButtonEdit.StyleController = styleController1;
            LatitudeDegreeButtonEdit.TabIndex = 113;
            // 
            // longitudeSecondsButtonEdit
            // 
            longitudeSecondsButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", CoordinatesBindingSource, "LongitudeSeconds", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            longitudeSecondsButtonEdit.EnterMoveNextControl = true;
            longitudeSecondsButtonEdit.Location = new System.Drawing.Point(397, 27);
            longitudeSecondsButtonEdit.Name = "longitudeSecondsButtonEdit";
            longitudeSecondsButtonEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            longitudeSecondsButtonEdit.Properties.Appearance.Options.UseFont = true;
            longitudeSecondsButtonEdit.Properties.Mask.EditMask = "##.###############";
            longitudeSecondsButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            longitudeSecondsButtonEdit.Size = new System.Drawing.Size(162, 26);
            longitudeSecondsButtonEdit.StyleController = styleController1;
            longitudeSecondsButtonEdit.TabIndex = 120;
            // 
            // LongitudeMinuteButtonEdit
            // 
            LongitudeMinuteButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", CoordinatesBindingSource, "LongitudeMinutes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            LongitudeMinuteButtonEdit.EnterMoveNextControl = true;
            LongitudeMinuteButtonEdit.Location = new System.Drawing.Point(347, 27);
            LongitudeMinuteButtonEdit.Name = "LongitudeMinuteButtonEdit";
            LongitudeMinuteButtonEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            LongitudeMinuteButtonEdit.Properties.Appearance.Options.UseFont = true;
            LongitudeMinuteButtonEdit.Properties.DisplayFormat.FormatString = "00 \\'";
            LongitudeMinuteButtonEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            LongitudeMinuteButtonEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            LongitudeMinuteButtonEdit.Properties.MaskSettings.Set("allowBlankInput", true);
            LongitudeMinuteButtonEdit.Properties.MaskSettings.Set("mask", "[0-5][0-9]");
            LongitudeMinuteButtonEdit.Size = new System.Drawing.Size(44, 26);
            LongitudeMinuteButtonEdit.StyleController = styleController1;
            LongitudeMinuteButtonEdit.TabIndex = 119;
            // 
            // LatitudeCaptionLabel
            // 
            LatitudeCaptionLabel.AutoSize = true;
            LatitudeCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LatitudeCaptionLabel.Location = new System.Drawing.Point(4, 9);
            LatitudeCaptionLabel.Name = "LatitudeCaptionLabel";
            LatitudeCaptionLabel.Size = new System.Drawing.Size(62, 16);
            LatitudeCaptionLabel.TabIndex = 116;
            LatitudeCaptionLabel.Text = "Latitude";
            // 
            // LongitudeCaptionLabel
            // 
            LongitudeCaptionLabel.AutoSize = true;
            LongitudeCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            LongitudeCaptionLabel.Location = new System.Drawing.Point(293, 9);
            LongitudeCaptionLabel.Name = "LongitudeCaptionLabel";
            LongitudeCaptionLabel.Size = new System.Drawing.Size(75, 16);
            LongitudeCaptionLabel.TabIndex = 114;
            LongitudeCaptionLabel.Text = "Longitude";
            // 
            // LongitudeDegreeButtonEdit
            // 
            LongitudeDegreeButtonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", CoordinatesBindingSource, "LongitudeDegree", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            LongitudeDegreeButtonEdit.EnterMoveNextControl = true;
            LongitudeDegreeButtonEdit.Location = new System.Drawing.Point(296, 27);
            LongitudeDegreeButtonEdit.Name = "LongitudeDegreeButtonEdit";
            LongitudeDegreeButtonEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            LongitudeDegreeButtonEdit.Properties.Appearance.Options.UseFont = true;
            LongitudeDegreeButtonEdit.Properties.DisplayFormat.FormatString = "00 °";
            LongitudeDegreeButtonEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            LongitudeDegreeButtonEdit.Properties.Mask.EditMask = "-?0*(180|1[0-7][0-9]|[1-9][0-9]|[0-9])";
            LongitudeDegreeButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            LongitudeDegreeButtonEdit.Size = new System.Drawing.Size(45, 26);
            LongitudeDegreeButtonEdit.StyleController = styleController1;
            LongitudeDegreeButtonEdit.TabIndex = 118;
            // 
            // longitudeLatitudeTabPage
            // 
            longitudeLatitudeTabPage.Controls.Add(label1);
            longitudeLatitudeTabPage.Controls.Add(latitudeTextEdit);
            longitudeLatitudeTabPage.Controls.Add(latitudeLabel);
            longitudeLatitudeTabPage.Controls.Add(longitudeTextEdit);
            longitudeLatitudeTabPage.Controls.Add(longitudeLabel);
            longitudeLatitudeTabPage.Name = "longitudeLatitudeTabPage";
            longitudeLatitudeTabPage.Size = new System.Drawing.Size(568, 76);
            longitudeLatitudeTabPage.Text = "Longitude/Latitude";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.DarkGray;
            label1.Location = new System.Drawing.Point(-1, 57);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(416, 13);
            label1.TabIndex = 113;
            label1.Text = "Exemple :             46,1167571                                         -70,6742845";
            // 
            // latitudeTextEdit
            // 
            latitudeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", CoordinatesBindingSource, "Latitude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            latitudeTextEdit.EnterMoveNextControl = true;
            latitudeTextEdit.Location = new System.Drawing.Point(5, 27);
            latitudeTextEdit.Name = "latitudeTextEdit";
            latitudeTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            latitudeTextEdit.Properties.Appearance.Options.UseFont = true;
            latitudeTextEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
            latitudeTextEdit.Properties.Mask.EditMask = "##.###############";
            latitudeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            latitudeTextEdit.Size = new System.Drawing.Size(250, 26);
            latitudeTextEdit.StyleController = styleController1;
            latitudeTextEdit.TabIndex = 109;
            latitudeTextEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(latitudeTextEdit_ButtonPressed);
            // 
            // latitudeLabel
            // 
            latitudeLabel.AutoSize = true;
            latitudeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            latitudeLabel.Location = new System.Drawing.Point(2, 8);
            latitudeLabel.Name = "latitudeLabel";
            latitudeLabel.Size = new System.Drawing.Size(62, 16);
            latitudeLabel.TabIndex = 112;
            latitudeLabel.Text = "Latitude";
            // 
            // longitudeTextEdit
            // 
            longitudeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", CoordinatesBindingSource, "Longitude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            longitudeTextEdit.EnterMoveNextControl = true;
            longitudeTextEdit.Location = new System.Drawing.Point(292, 27);
            longitudeTextEdit.Name = "longitudeTextEdit";
            longitudeTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            longitudeTextEdit.Properties.Appearance.Options.UseFont = true;
            longitudeTextEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
            longitudeTextEdit.Properties.Mask.EditMask = "###.###############";
            longitudeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            longitudeTextEdit.Size = new System.Drawing.Size(250, 26);
            longitudeTextEdit.StyleController = styleController1;
            longitudeTextEdit.TabIndex = 111;
            longitudeTextEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(longitudeTextEdit_ButtonPressed);
            // 
            // longitudeLabel
            // 
            longitudeLabel.AutoSize = true;
            longitudeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            longitudeLabel.Location = new System.Drawing.Point(289, 8);
            longitudeLabel.Name = "longitudeLabel";
            longitudeLabel.Size = new System.Drawing.Size(75, 16);
            longitudeLabel.TabIndex = 110;
            longitudeLabel.Text = "Longitude";
            // 
            // detectMunicipalityFromCoordinateButton
            // 
            detectMunicipalityFromCoordinateButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            detectMunicipalityFromCoordinateButton.Appearance.Options.UseFont = true;
            detectMunicipalityFromCoordinateButton.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", CoordinatesBindingSource, "DetectCityButtonEnabled", true));
            detectMunicipalityFromCoordinateButton.Location = new System.Drawing.Point(645, 83);
            detectMunicipalityFromCoordinateButton.Name = "detectMunicipalityFromCoordinateButton";
            detectMunicipalityFromCoordinateButton.Size = new System.Drawing.Size(223, 39);
            detectMunicipalityFromCoordinateButton.TabIndex = 115;
            detectMunicipalityFromCoordinateButton.Text = "Trouver la municipalité";
            detectMunicipalityFromCoordinateButton.Click += new System.EventHandler(this.detectCityFromCoordinateButton_Click);
            // 
            // coordinatePhoneNumberExtensionTextEdit
            // 
            coordinatePhoneNumberExtensionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumberExtension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            coordinatePhoneNumberExtensionTextEdit.Location = new System.Drawing.Point(211, 241);
            coordinatePhoneNumberExtensionTextEdit.Name = "coordinatePhoneNumberExtensionTextEdit";
            coordinatePhoneNumberExtensionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            coordinatePhoneNumberExtensionTextEdit.Properties.Appearance.Options.UseFont = true;
            coordinatePhoneNumberExtensionTextEdit.Properties.MaxLength = 50;
            coordinatePhoneNumberExtensionTextEdit.Size = new System.Drawing.Size(111, 26);
            coordinatePhoneNumberExtensionTextEdit.StyleController = styleController1;
            coordinatePhoneNumberExtensionTextEdit.TabIndex = 121;
            // 
            // cityForCoordinatePopupEdit
            // 
            cityForCoordinatePopupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "CityName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cityForCoordinatePopupEdit.Location = new System.Drawing.Point(5, 191);
            cityForCoordinatePopupEdit.Name = "cityForCoordinatePopupEdit";
            cityForCoordinatePopupEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            cityForCoordinatePopupEdit.Properties.Appearance.Options.UseFont = true;
            cityForCoordinatePopupEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cityForCoordinatePopupEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            cityForCoordinatePopupEdit.Properties.PopupFormSize = new System.Drawing.Size(700, 575);
            cityForCoordinatePopupEdit.Properties.ShowPopupCloseButton = false;
            cityForCoordinatePopupEdit.Properties.ValidateOnEnterKey = true;
            cityForCoordinatePopupEdit.Size = new System.Drawing.Size(471, 26);
            cityForCoordinatePopupEdit.StyleController = styleController1;
            cityForCoordinatePopupEdit.TabIndex = 118;
            cityForCoordinatePopupEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(popupContainerEdit_KeyPress);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label12.Location = new System.Drawing.Point(178, 247);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(32, 16);
            label12.TabIndex = 122;
            label12.Text = "Ext.";
            // 
            // CoordinateCityCaptionLabel
            // 
            CoordinateCityCaptionLabel.AutoSize = true;
            CoordinateCityCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            CoordinateCityCaptionLabel.Location = new System.Drawing.Point(5, 169);
            CoordinateCityCaptionLabel.Name = "CoordinateCityCaptionLabel";
            CoordinateCityCaptionLabel.Size = new System.Drawing.Size(90, 16);
            CoordinateCityCaptionLabel.TabIndex = 114;
            CoordinateCityCaptionLabel.Text = "Municipalité";
            // 
            // coordinatePhoneNumberTextEdit
            // 
            coordinatePhoneNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingsource, "PhoneNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            coordinatePhoneNumberTextEdit.Location = new System.Drawing.Point(5, 241);
            coordinatePhoneNumberTextEdit.Name = "coordinatePhoneNumberTextEdit";
            coordinatePhoneNumberTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            coordinatePhoneNumberTextEdit.Properties.Appearance.Options.UseFont = true;
            coordinatePhoneNumberTextEdit.Properties.Mask.EditMask = "(999) 999-9999";
            coordinatePhoneNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            coordinatePhoneNumberTextEdit.Properties.Mask.SaveLiteral = false;
            coordinatePhoneNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            coordinatePhoneNumberTextEdit.Size = new System.Drawing.Size(167, 26);
            coordinatePhoneNumberTextEdit.TabIndex = 120;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            label13.Location = new System.Drawing.Point(5, 224);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(82, 16);
            label13.TabIndex = 119;
            label13.Text = "Téléphone";
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            errorProvider.DataSource = viewModelBindingsource;
            // 
            // AddressSelectionUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(searchModeTabControl);
            Controls.Add(FakeTabHeaderPanel);
            Name = "AddressSelectionUserControl";
            Size = new System.Drawing.Size(894, 391);
            VisibleChanged += new System.EventHandler(this.AddressSelectionUserControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(viewModelBindingsource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(locationPrecisionInfosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(directionInfosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(unitTypeInfosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FakeTabHeaderPanel)).EndInit();
            FakeTabHeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(searchModeTabControl)).EndInit();
            searchModeTabControl.ResumeLayout(false);
            addressTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(addressPanel)).EndInit();
            addressPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(phoneNumberPanelControl)).EndInit();
            phoneNumberPanelControl.ResumeLayout(false);
            phoneNumberPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(phoneNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(phoneNumberExtensionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(transversalPanelControl)).EndInit();
            transversalPanelControl.ResumeLayout(false);
            transversalPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(transversalPopupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(baseAddressPanelControl)).EndInit();
            baseAddressPanelControl.ResumeLayout(false);
            baseAddressPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(locationPrecisionLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cityPopupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(locationTypeLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(civicNumberPopupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lanePopupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(locationNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AddressDirectionLookupEdit.Properties)).EndInit();
            intersectionTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(intersectionPanelControl)).EndInit();
            intersectionPanelControl.ResumeLayout(false);
            intersectionPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(intersectionPhoneNumberExtensionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cityForIntersectionPopupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(laneForInstersectionPopupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(intersectionPhoneNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(transversalForInstersectionPopupEdit.Properties)).EndInit();
            placeTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(placePanelControl)).EndInit();
            placePanelControl.ResumeLayout(false);
            placePanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(PlaceLocationPrecisionLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(placeKmSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(placePhoneNumberExtensionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(placePopupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(placePhoneNumberTextEdit.Properties)).EndInit();
            buildingAliasTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(aliasPanelControl)).EndInit();
            aliasPanelControl.ResumeLayout(false);
            aliasPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(AliasLocationPrecisionLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aliasPhoneNumberExtensionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aliasBuildingPopupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(aliasPhoneNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cityForBuildingAliasPopupEdit.Properties)).EndInit();
            highwayTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(highwayPanelControl)).EndInit();
            highwayPanelControl.ResumeLayout(false);
            highwayPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(locationLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(highwayPhoneNumberExtensionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(highwayPhoneNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kmTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(highwayPopupContainerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DirectionLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cityForHighwayPopupEdit.Properties)).EndInit();
            coordinateTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(coordinatePanelControl)).EndInit();
            coordinatePanelControl.ResumeLayout(false);
            coordinatePanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(CoordinateLocationPrecisionLookUpEdit.Properties)).EndInit();
            longitudeLatitudeGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(coordinateTypeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(coordinateTypeTabControl)).EndInit();
            coordinateTypeTabControl.ResumeLayout(false);
            MinuteSecondTabPage.ResumeLayout(false);
            MinuteSecondTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(LatitudeSecondsButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CoordinatesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LatitudeMinuteButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LatitudeDegreeButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(longitudeSecondsButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LongitudeMinuteButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LongitudeDegreeButtonEdit.Properties)).EndInit();
            longitudeLatitudeTabPage.ResumeLayout(false);
            longitudeLatitudeTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(latitudeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(longitudeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(coordinatePhoneNumberExtensionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cityForCoordinatePopupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(coordinatePhoneNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
