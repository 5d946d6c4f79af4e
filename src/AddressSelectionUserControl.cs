/*
 * Lets the user pick an address in one of six search modes (address, intersection, place, building
 * alias, highway, coordinate), each on its own page of a tab control whose headers are hidden.
 * Outside design mode, the constructor creates an AddressSelectionViewModel, binds it and some of
 * its lists to binding sources, and subscribes to its events. It then runs the popup setup and
 * wires focus handlers. Changes raised by the view model come back out as this control's own
 * public events, and the address preview is passed through a debounce first. Methods that load an
 * address set isLoadingExistingCardAddress, hand the value to the view model, and then usually
 * call RefreshSearchMode so the checked mode button matches the view model's CurrentSearchMode.
 * The wait splash is created only on the first visibility change, once the control has a
 * ParentForm.
 */
using Cause.AddressSelection.BusinessLayer.ViewModels;
using Cause.AddressSelection.BusinessLayer.ViewModels.Interfaces;
using Cause.AddressSelection.Models;
using Cause.AddressSelection.Models.DataTransfertObjects;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using Cause.AddressSelection.Models.Entities;
using Cause.AddressSelection.Models.Services.CityServices;
using Cause.AddressSelection.Models.Services.DirectionServices;
using Cause.AddressSelection.Models.Services.LocationPrecisionServices;
using Cause.AddressSelection.Models.Services.LocationTypeServices;
using Cause.AddressSelection.PresentationLayer.Popups;
using Cause.AddressSelection.PresentationLayer.Popups.Base;
using Cause.AddressSelection.PresentationLayer.Utilities;
using Selmezo.Core.Domain.Views;
using Selmezo.SurviCarto.Client;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Cause.AddressSelection.PresentationLayer
{
    public partial class AddressSelectionUserControl : DevExpress.XtraEditors.XtraUserControl, IViewForAddressSelection, IViewWithWait
    {
        #region Variables globales

        private bool isBuildingLoading = false;

        /// <summary>
        /// Stays null in design mode, because the constructor only assigns it when IsDesignMode is
        /// false; the SurviCartoClient setter checks for null for that reason.
        /// </summary>
        private readonly AddressSelectionViewModel viewModel;

        private BasePopupContainerControlWithGridView lanePopupContainer;

        private BasePopupContainerControlWithGridView transversalLanePopupContainer;

        private BasePopupContainerControlWithGridView laneForIntersectionPopupContainer;

        private BasePopupContainerControlWithGridView laneTransversalForIntersectionPopupContainer;

        private BasePopupContainerControlWithGridView highwayPopupContainer;

        private BasePopupContainerControlWithGridView buildingForLanePopupContainer;

        private BasePopupContainerControlWithGridView buildingForAliasPopupContainer;

        private BuildingPopupControl buildingForLanePopupControl;

        private BuildingPopupControl buildingForAliasPopupControl;

        /// <summary>
        /// Set to true by SetInitialAddress, SetAddressFromExternalSource and SetCityId before they
        /// pass their value to the view model.
        /// </summary>
        private bool isLoadingExistingCardAddress = false;

        /// <summary>
        /// Null until InitializeSplash runs on the first VisibleChanged outside design mode; it is
        /// built with the ParentForm the control has at that moment.
        /// </summary>
        private SplashScreenManager splash;

        /// <summary>
        /// Guards InitializeSplash so that only one SplashScreenManager is created, however many
        /// times the control is shown or hidden.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Public and replaceable from outside; SetLoadingsAction assigns it together with
        /// ParentEndLoading.
        /// </summary>
        public Action ParentStartLoading;

        public Action ParentEndLoading;

        /// <summary>
        /// Backing field for SurviCartoClient; the setter also copies the value into the view model
        /// once the view model exists.
        /// </summary>
        private ISurviCartoClient surviCartoClient;

        /// <summary>
        /// A single instance shared by every preview change, so every debounced
        /// AddressPreviewChanged call goes through the same dispatcher with the same 500 ms
        /// interval.
        /// </summary>
        private readonly DebounceDispatcher debounce = new();

        #endregion

        #region Contrôles

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its DataSource is the view model itself, set in the constructor, so properties bound
        /// through it read and write the view model directly.
        /// </summary>
        private System.Windows.Forms.BindingSource viewModelBindingsource;
        /// <summary>
        /// This and the next two sources are bound to the view model's lists directly rather than
        /// through a DataMember; see the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource locationPrecisionInfosBindingSource;
        private System.Windows.Forms.BindingSource directionInfosBindingSource;
        private System.Windows.Forms.BindingSource unitTypeInfosBindingSource;
        private DevExpress.XtraEditors.PanelControl FakeTabHeaderPanel;
        private DevExpress.XtraEditors.SimpleButton showMapButton;
        private DevExpress.XtraEditors.CheckButton coordinateCheckButton;
        /// <summary>
        /// RefreshSearchMode checks exactly one of these buttons for the view model's current mode,
        /// and addressCheckButton is the fallback for any mode it does not list.
        /// </summary>
        private DevExpress.XtraEditors.CheckButton placeCheckButton;
        private DevExpress.XtraEditors.CheckButton highwayCheckButton;
        private DevExpress.XtraEditors.CheckButton addressCheckButton;
        private DevExpress.XtraEditors.CheckButton buildingAliasCheckButton;
        private DevExpress.XtraEditors.CheckButton intersectionCheckButton;
        /// <summary>
        /// The constructor hides its tab headers, so pages change only from code and never from a
        /// header click.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl searchModeTabControl;
        private DevExpress.XtraTab.XtraTabPage addressTabPage;
        private DevExpress.XtraEditors.LookUpEdit AddressDirectionLookupEdit;
        private System.Windows.Forms.Label subdivisionTypeCaptionLabel;
        private System.Windows.Forms.Label directionCaptionLabel;
        private System.Windows.Forms.Label cityCaptionLabel;
        private DevExpress.XtraEditors.PopupContainerEdit cityPopupContainerEdit;
        private DevExpress.XtraEditors.LookUpEdit locationTypeLookup;
        private System.Windows.Forms.Label civicNumberCaptionLabel;
        private DevExpress.XtraEditors.TextEdit locationNumberTextEdit;
        private System.Windows.Forms.Label laneCaptionLabel;
        private System.Windows.Forms.Label unitNumberCaptionLabel;
        private DevExpress.XtraEditors.PopupContainerEdit lanePopupContainerEdit;
        private DevExpress.XtraEditors.LookUpEdit locationPrecisionLookup;
        private DevExpress.XtraTab.XtraTabPage intersectionTabPage;
        private System.Windows.Forms.Label IntersectionCaptionLabel;
        private DevExpress.XtraEditors.PopupContainerEdit transversalForInstersectionPopupEdit;
        private System.Windows.Forms.Label IntersectionLaneCaptionLabel;
        private DevExpress.XtraEditors.PopupContainerEdit laneForInstersectionPopupEdit;
        private DevExpress.XtraEditors.PopupContainerEdit cityForIntersectionPopupEdit;
        private System.Windows.Forms.Label IntersectionCityCaptionLabel;
        private DevExpress.XtraTab.XtraTabPage placeTabPage;
        private DevExpress.XtraEditors.PopupContainerEdit placePopupEdit;
        private System.Windows.Forms.Label PlaceCaptionLabel;
        private DevExpress.XtraTab.XtraTabPage buildingAliasTabPage;
        private System.Windows.Forms.Label AliasCityCaptionLabel;
        private DevExpress.XtraEditors.PopupContainerEdit cityForBuildingAliasPopupEdit;
        private System.Windows.Forms.Label AliasCaptionLabel;
        private DevExpress.XtraEditors.PopupContainerEdit aliasBuildingPopupEdit;
        private DevExpress.XtraTab.XtraTabPage highwayTabPage;
        private DevExpress.XtraEditors.LookUpEdit DirectionLookupEdit;
        private System.Windows.Forms.Label HighwayDirectionCaptionLabel;
        private System.Windows.Forms.Label municipalityLabel;
        private DevExpress.XtraEditors.PopupContainerEdit cityForHighwayPopupEdit;
        private System.Windows.Forms.Label highwayLabel;
        private System.Windows.Forms.Label kmLabel;
        private DevExpress.XtraEditors.PopupContainerEdit highwayPopupContainerEdit;
        private DevExpress.XtraEditors.SpinEdit kmTextEdit;
        private DevExpress.XtraTab.XtraTabPage coordinateTabPage;
        private System.Windows.Forms.GroupBox longitudeLatitudeGroupBox;
        private DevExpress.XtraEditors.RadioGroup coordinateTypeRadioGroup;
        private DevExpress.XtraTab.XtraTabControl coordinateTypeTabControl;
        private DevExpress.XtraTab.XtraTabPage longitudeLatitudeTabPage;
        private DevExpress.XtraEditors.ButtonEdit latitudeTextEdit;
        private System.Windows.Forms.Label latitudeLabel;
        private System.Windows.Forms.Label longitudeLabel;
        private DevExpress.XtraEditors.ButtonEdit longitudeTextEdit;
        private DevExpress.XtraTab.XtraTabPage MinuteSecondTabPage;
        private DevExpress.XtraEditors.ButtonEdit LatitudeSecondsButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit LatitudeMinuteButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit LatitudeDegreeButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit longitudeSecondsButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit LongitudeMinuteButtonEdit;
        private System.Windows.Forms.Label LatitudeCaptionLabel;
        private System.Windows.Forms.Label LongitudeCaptionLabel;
        private DevExpress.XtraEditors.ButtonEdit LongitudeDegreeButtonEdit;
        private DevExpress.XtraEditors.SimpleButton detectMunicipalityFromCoordinateButton;
        private System.Windows.Forms.Label CoordinateCityCaptionLabel;
        private DevExpress.XtraEditors.PopupContainerEdit cityForCoordinatePopupEdit;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// SetFocusedBackColor writes the focused background color into this controller's
        /// AppearanceFocused, except in dark mode.
        /// </summary>
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.ButtonEdit civicNumberPopupContainerEdit;
        private DevExpress.XtraEditors.TextEdit phoneNumberExtensionTextEdit;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit phoneNumberTextEdit;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit intersectionPhoneNumberExtensionTextEdit;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit intersectionPhoneNumberTextEdit;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit placePhoneNumberExtensionTextEdit;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit placePhoneNumberTextEdit;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit aliasPhoneNumberExtensionTextEdit;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit aliasPhoneNumberTextEdit;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit highwayPhoneNumberExtensionTextEdit;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit highwayPhoneNumberTextEdit;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit coordinatePhoneNumberExtensionTextEdit;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit coordinatePhoneNumberTextEdit;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.PanelControl addressPanel;
        private DevExpress.XtraEditors.LookUpEdit locationLookUp;
        private DevExpress.XtraEditors.SimpleButton searchHighwayLimitCityButton;
        private DevExpress.XtraEditors.PanelControl intersectionPanelControl;
        private DevExpress.XtraEditors.PanelControl placePanelControl;
        private DevExpress.XtraEditors.PanelControl aliasPanelControl;
        private DevExpress.XtraEditors.PanelControl highwayPanelControl;
        private DevExpress.XtraEditors.PanelControl coordinatePanelControl;
        /// <summary>
        /// Bound to viewModel.LocationViewModel rather than to the view model, so the coordinate
        /// editors read and write that nested object.
        /// </summary>
        private System.Windows.Forms.BindingSource CoordinatesBindingSource;
        private DevExpress.XtraEditors.PopupContainerEdit transversalPopupContainerEdit;
        private System.Windows.Forms.Label transversalLabel;
        private DevExpress.XtraEditors.PanelControl baseAddressPanelControl;
        private DevExpress.XtraEditors.PanelControl transversalPanelControl;
        private DevExpress.XtraEditors.PanelControl phoneNumberPanelControl;
        private System.Windows.Forms.Label placeKmLabel;
        private DevExpress.XtraEditors.SpinEdit placeKmSpinEdit;
        private DevExpress.XtraEditors.LookUpEdit PlaceLocationPrecisionLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit AliasLocationPrecisionLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit CoordinateLocationPrecisionLookUpEdit;

        #endregion

        #region Evenements

        /// <summary>
        /// Demande d'afficher un point à la carte pour l'adresse.
        /// </summary>
        public event EventHandler<PinPointEventArgs> SetMapPositionRequested;

        /// <summary>
        /// Modification de la prévisualisation de l'adresse.
        /// </summary>
        public event EventHandler<AddressPreviewEventArgs> AddressPreviewChanged;

        /// <summary>
        /// Validité de l'adresse qui a changé.
        /// </summary>
        public event EventHandler<AddressValidityEventArgs> AddressValidityChanged;

        /// <summary>
        /// Évènement déclenché lorsque le numéro de téléphone de l'adresse a changé.
        /// </summary>
        public event EventHandler<AddressPhoneNumberEventArgs> AddressPhoneNumberChanged;

        /// <summary>
        /// Évènement déclenché lorsque le numéro de téléphone des services d'urgence de l'adresse a changé.
        /// </summary>
        public event EventHandler<AddressEmergencyPhoneNumberEventArgs> AddressEmergencyPhoneNumberChanged;

        /// <summary>
        /// Évènement déclenché lorsque la visibilité du point à la carte a changé.
        /// </summary>
        public event EventHandler<PinPointVisibilityEventArgs> PinPointVisibilityChanged;

        /// <summary>
        /// Évènement déclenché lorsque le statut de chargement a changé.
        /// </summary>
        public event EventHandler<LoadingStatusEventArgs> LoadingStatusChanged;

        /// <summary>
        /// Raised by ViewModel_CityChanged with this control as sender and the view model's
        /// CityEventArgs passed through unchanged.
        /// </summary>
        public event EventHandler<CityEventArgs> CityIdChanged;

        /// <summary>Ville obtient le focus</summary>
        public event EventHandler<EventArgs> CityGotFocus;

        /// <summary>Numéro de téléphone obtient le focus</summary>
        public event EventHandler<EventArgs> PhoneNumberGotFocus;

        /// <summary>Ville perd le focus</summary>
        public event EventHandler<EventArgs> CityLostFocus;

        /// <summary>Numéro de téléphone perd le focus</summary>
        public event EventHandler<EventArgs> PhoneNumberLostFocus;

        #endregion Evenements

        #region Propriétés

        /// <summary>
        /// Permet de cacher ou d'afficher le bouton pour positionner le point à la carte.
        /// </summary>
        [System.ComponentModel.Description("Display the map pin point button in the tab header panel.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool ShowMapPinPointButton
        {
            // Reads and writes the button's Visible flag directly, so the property and the button
            // can never disagree.
            get { return showMapButton.Visible; }
            set { showMapButton.Visible = value; }
        }

        /// <summary>
        /// Permet de mettre en lecture seule les sélecteurs de ville.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool ReadOnlyCity
        {
            // Write-only: one value makes all five city editors, one per mode that has a city
            // field, read-only or editable together.
            set
            {
                cityPopupContainerEdit.ReadOnly = value;

                cityForIntersectionPopupEdit.ReadOnly = value;

                cityForBuildingAliasPopupEdit.ReadOnly = value;
                cityForHighwayPopupEdit.ReadOnly = value;
                cityForCoordinatePopupEdit.ReadOnly = value;
            }
        }

        /// <summary>
        /// Recherche d'adresses linéraires à partir d'une ville.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool ShowHighwayKmSearch
        {
            // Maps to the button's Enabled state, not Visible: when false, the button stays on
            // screen but cannot be clicked.
            get { return searchHighwayLimitCityButton.Enabled; }
            set { searchHighwayLimitCityButton.Enabled = value; }
        }

        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public ISurviCartoClient SurviCartoClient
        {
            // Returns the stored field, which holds the last assigned value even in design mode,
            // where no view model exists to receive it.
            get
            {
                return surviCartoClient;
            }
            set
            {
                // The field is written first, so the getter works even when there is no view model
                // to forward to.
                surviCartoClient = value;

                // The view model is null only in design mode; after a normal construction, every
                // assignment reaches it.
                if (viewModel != null)
                    viewModel.SurviCartoClient = surviCartoClient;
            }
        }

        /// <summary>
        /// Backing field for ShowTransversal; the getter reads this rather than the panel's
        /// Visible, which reports false while the control itself is not shown.
        /// </summary>
        private bool showTransversal = false;

        /// <summary>
        /// Permet de cacher ou d'afficher le panel de la transversale.
        /// </summary>
        [System.ComponentModel.Bindable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool ShowTransversal
        {
            get { return showTransversal; }
            set
            {
                showTransversal = value;
                // Only toggles the transversal panel; the transversal editors themselves are left
                // untouched.
                transversalPanelControl.Visible = value;
            }
        }

        /// <summary>
        /// Récupérer le téléphone de l'adresse.
        /// </summary>
        public AddressEmergencyPhoneNumber GetPhoneNumber()
        {
            // Builds a new object on each call from the view model's current police, fireman and
            // ambulance numbers; only these three values are set here, and the extensions the view
            // model also reports are not copied.
            return new AddressEmergencyPhoneNumber
            {
                PolicePhoneNumber = viewModel.PolicePhoneNumber,
                FiremanPhoneNumber = viewModel.FiremanPhoneNumber,
                AmbulancePhoneNumber = viewModel.AmbulancePhoneNumber
            };
        }

        /// <summary>
        /// Sélecteur d'adresse
        /// </summary>
        public IAddressSelector AddressSelector => viewModel;

        #endregion Propriétés

        #region Designer

        /// <summary>
        /// Permet de savoir si on est en mode design ou non
        /// </summary>
        public static bool IsDesignMode
        {
            get
            {
                // Compares the current process name with "devenv", so it is true inside the
                // designer host; unlike Component.DesignMode, it already answers correctly inside
                // the constructor, before the control is sited.
                return Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        #endregion

        #region Constructeur

        /// <summary>
        /// Constructeur
        /// </summary>
        public AddressSelectionUserControl()
        {
            // Must run first: every later step uses controls and binding sources created by the
            // designer code.
            InitializeComponent();

            // Hides the page headers so only code (SelectTabPage and the mode buttons) decides
            // which search page is shown.
            searchModeTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // An exception thrown while the view model, bindings and popups are set up is
            // swallowed only in design mode, so the designer can still open the control; at run
            // time it reaches the caller.
            try
            {
                if (!IsDesignMode)
                {
                    // Subscribed only at run time, so the designer never runs the dispose handler.
                    Disposed += AddressSelectionUserControl_Disposed;

                    // The view model receives GetIntervalForBuilding as a callback and this
                    // control as its IViewForAddressSelection, so it can call back into the view.
                    viewModel = new AddressSelectionViewModel(GetIntervalForBuilding, this);

                    // Sets a defined starting page before any bindings or events are attached.
                    searchModeTabControl.SelectedTabPage = addressTabPage;

                    viewModelBindingsource.DataSource = viewModel;
                    // Mono drops a nested DataMember while the designer initializes: bind the lists themselves.
                    locationPrecisionInfosBindingSource.DataSource = viewModel.LocationPrecisionInfos;
                    // Bound the same way as the precision list above, for the same reason.
                    directionInfosBindingSource.DataSource = viewModel.DirectionInfos;
                    unitTypeInfosBindingSource.DataSource = viewModel.UnitTypeInfos;

                    // These handlers are attached before the popups and the tab selection are set
                    // up, so any change the view model raises during the remaining setup already
                    // reaches the control's public events.
                    viewModel.AddressPreviewChanged += ViewModel_AddressPreviewChanged;

                    viewModel.AddressValidityChanged += ViewModelAddressValidityChanged;

                    viewModel.AddressPhoneNumberChanged += ViewModel_AddressPhoneNumberChanged;

                    viewModel.AddressEmergencyPhoneNumberChanged += ViewModel_AddressEmergencyPhoneNumberChanged;

                    viewModel.PinPointVisibilityChanged += ViewModel_PinPointVisibilityChanged;

                    viewModel.CityChanged += ViewModel_CityChanged;

                    // Bound after the view model exists, because LocationViewModel is read from it
                    // at this point.
                    CoordinatesBindingSource.DataSource = viewModel.LocationViewModel;

                    // Popup setup runs after all the bindings, so it can rely on the binding
                    // sources already pointing at the view model.
                    CreatePopupControlForCity();
                    CreatePopupControlsForLanes();
                    CreatePopupControlsForHighways();
                    CreatePopupControlsForIntersections();
                    CreatePopupControlForPlaces();
                    CreatePopupControlForBuildingAlias();

                    // Focus forwarding is wired after the popup setup, once the city and phone
                    // editors are fully configured.
                    SetCityEvents();
                    SetPhoneNumberEvents();
                    SelectTabPage();
                    // Also called from RefreshSearchMode and from every VisibleChanged, so the
                    // tab-stop setting is applied again after the mode buttons are rechecked or
                    // the control is shown.
                    DisableTabStopOnModeButton();
                }
            }
            catch (Exception) when (IsDesignMode)
            {
                //mettre un debugbreakpoint ici si vous voulez déboguer dans le designer vs
            }
        }

        /// <summary>
        /// Configure les événement concernant les numéros de téléphone
        /// </summary>
        private void SetPhoneNumberEvents()
        {
            // All twelve phone and extension editors, two per search mode, raise the same pair of
            // public events; the editor is passed as sender, so a subscriber can tell which field
            // gained or lost focus.
            phoneNumberTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            phoneNumberTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            phoneNumberExtensionTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            phoneNumberExtensionTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            intersectionPhoneNumberTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            intersectionPhoneNumberTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            intersectionPhoneNumberExtensionTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            intersectionPhoneNumberExtensionTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            aliasPhoneNumberTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            aliasPhoneNumberTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            aliasPhoneNumberExtensionTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            aliasPhoneNumberExtensionTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            placePhoneNumberTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            placePhoneNumberTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            placePhoneNumberExtensionTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            placePhoneNumberExtensionTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            highwayPhoneNumberTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            highwayPhoneNumberTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            highwayPhoneNumberExtensionTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            highwayPhoneNumberExtensionTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            coordinatePhoneNumberTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            coordinatePhoneNumberTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

            coordinatePhoneNumberExtensionTextEdit.GotFocus += (sender, e) =>
            {
                PhoneNumberGotFocus?.Invoke(sender, e);
            };
            coordinatePhoneNumberExtensionTextEdit.LostFocus += (sender, e) =>
            {
                PhoneNumberLostFocus?.Invoke(sender, e);
            };

        }

        /// <summary>
        /// Configure les événement concernant les villes
        /// </summary>
        private void SetCityEvents()
        {
            // Each of the five city editors reports gaining focus through the single CityGotFocus
            // event, with the editor as sender.
            cityPopupContainerEdit.GotFocus += (sender, e) =>
            {
                CityGotFocus?.Invoke(sender, e);
            };
            cityForIntersectionPopupEdit.GotFocus += (sender, e) =>
            {
                CityGotFocus?.Invoke(sender, e);
            };
            cityForHighwayPopupEdit.GotFocus += (sender, e) =>
            {
                CityGotFocus?.Invoke(sender, e);
            };
            cityForBuildingAliasPopupEdit.GotFocus += (sender, e) =>
            {
                CityGotFocus?.Invoke(sender, e);
            };

            cityForCoordinatePopupEdit.GotFocus += (sender, e) =>
            {
                CityGotFocus?.Invoke(sender, e);
            };

            // CityLostFocus is raised only when the editor's popup is closed, so focus moving into
            // the editor's own open popup is not reported as leaving the city field; the same
            // check is repeated for each of the five city editors.
            cityPopupContainerEdit.LostFocus += (sender, e) =>
            {
                if (!cityPopupContainerEdit.IsPopupOpen)
                {
                    CityLostFocus?.Invoke(sender, e);
                }
            };
            cityForIntersectionPopupEdit.LostFocus += (sender, e) =>
            {
                if (!cityForIntersectionPopupEdit.IsPopupOpen)
                {
                    CityLostFocus?.Invoke(sender, e);
                }
            };
            cityForHighwayPopupEdit.LostFocus += (sender, e) =>
            {
                if (!cityForHighwayPopupEdit.IsPopupOpen)
                {
                    CityLostFocus?.Invoke(sender, e);
                }
            };
            cityForBuildingAliasPopupEdit.LostFocus += (sender, e) =>
            {
                if (!cityForBuildingAliasPopupEdit.IsPopupOpen)
                {
                    CityLostFocus?.Invoke(sender, e);
                }
            };
            cityForCoordinatePopupEdit.LostFocus += (sender, e) =>
            {
                if (!cityForCoordinatePopupEdit.IsPopupOpen)
                {
                    CityLostFocus?.Invoke(sender, e);
                }
            };

        }

        private void ViewModel_CityChanged(object sender, CityEventArgs e)
        {
            // Re-raised with this control as sender, so subscribers see the user control rather
            // than the view model.
            CityIdChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Replaces both callbacks at once; passing null for either clears that callback.
        /// </summary>
        public void SetLoadingsAction(Action startLoading, Action endLoading)
        {
            ParentStartLoading = startLoading;
            ParentEndLoading = endLoading;
        }

        private void ViewModel_PinPointVisibilityChanged(object sender, PinPointVisibilityEventArgs e)
        {
            // Passes on only the ShowPinPoint flag from the view model's args.
            OnPinPointVisibilityChanged(e.ShowPinPoint);
        }

        /// <summary>
        /// Spécifier la couleur de l'arrière-plan quand la case de saisie est active.
        /// </summary>
        /// <param name="color"></param>
        public void SetFocusedBackColor(Color color)
        {
            // In dark mode the call has no effect, so the focused color stays the theme's own.
            if (!GlobalConfiguration.UseDarkMode)
            {
                styleController1.AppearanceFocused.BackColor = color;
                // DevExpress ignores the BackColor set above unless UseBackColor is true, so both
                // assignments are needed.
                styleController1.AppearanceFocused.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// Pré-sélectionner une adresse.
        /// </summary>
        public void SetInitialAddress(IAddressSelection initialAddress)
        {
            // The flag is set before the view model loads the address, so code run while the
            // address loads can see that an existing address is being restored.
            isLoadingExistingCardAddress = true;
            viewModel.SetInitialAddress(initialAddress);
            // Runs after the load because the view model chooses the search mode from the address;
            // e.g. an address loaded in Highway mode ends with highwayCheckButton checked.
            RefreshSearchMode();
        }

        /// <summary>
        /// Pré-sélectionner un adresse sans source interne
        /// </summary>
        public void SetAddressFromExternalSource(ExternalAddressSelection externalAddress)
        {
            // Same order as SetInitialAddress: set the flag, load through the view model, then
            // sync the mode buttons.
            isLoadingExistingCardAddress = true;
            viewModel.SetAddressFromExternalSource(externalAddress);
            RefreshSearchMode();
        }

        /// <summary>
        /// Changer le code de territoire de la municipalité de l'adresse.
        /// </summary>
        public void SetCityId(string cityId)
        {
            // Unlike the two loaders above, this does not call RefreshSearchMode, because only the
            // city changes and the search mode stays as it was.
            isLoadingExistingCardAddress = true;
            viewModel.SelectedCityId = cityId;
        }

        /// <summary>
        /// Rafraichir le controle visuel pour le mode de recherche
        /// </summary>
        public void RefreshSearchMode()
        {
            // Chooses one button per mode; e.g. CurrentSearchMode Place checks placeCheckButton,
            // and Address, or any value not tested here, falls through to addressCheckButton.
            if(viewModel.CurrentSearchMode == AddressSearchMode.Highway)
            {
                highwayCheckButton.Checked = true;
            }
            else if (viewModel.CurrentSearchMode == AddressSearchMode.Intersection)
            {
                intersectionCheckButton.Checked = true;
            }
            else if (viewModel.CurrentSearchMode == AddressSearchMode.Coordinate)
            {
                coordinateCheckButton.Checked = true;
            }
            else if (viewModel.CurrentSearchMode == AddressSearchMode.Place)
            {
                placeCheckButton.Checked = true;
            }
            else if (viewModel.CurrentSearchMode == AddressSearchMode.BuildingAlias)
            {
                buildingAliasCheckButton.Checked = true;
            }
            else
            {
                addressCheckButton.Checked = true;
            }

            // Reapplied after changing a button's Checked state, so the tab-stop rule still holds
            // for the mode buttons.
            DisableTabStopOnModeButton();
        }

        #endregion Constructeur

        #region Méthodes de chargement

        /// <summary>
        /// Évènement activé lorsque la visibilité du contrôle utilisateur change.
        /// On s'assure ainsi que la fenêtre a été ajoutée sur le ParentForm (au moins une fois sur VS).
        /// </summary>
        private void AddressSelectionUserControl_VisibleChanged(object sender, EventArgs e)
        {
            // Skipped in the designer, where no splash should be built.
            if (!IsDesignMode)
            {
                if (!isInitialized)
                {
                    // The flag is set before InitializeSplash, so a visibility change raised while
                    // the splash is being built does not create a second manager.
                    isInitialized = true;
                    InitializeSplash();
                }

                // Runs on every visibility change, not only the first, so the tab-stop setting is
                // reapplied each time the control is shown.
                DisableTabStopOnModeButton();
            }
        }

        /// <summary>
        /// Évènement déclenché lorsque la prévisualisation de l'adresse a changé.
        /// </summary>
        private void ViewModel_AddressPreviewChanged(object sender, AddressPreviewEventArgs e)
        {
            // No debounce is queued when nobody listens to AddressPreviewChanged, and nothing is
            // queued in design mode.
            if (!IsDesignMode && AddressPreviewChanged != null)
            {
                // Lance un debounce avec attente X ms
                debounce.Debounce(
                    500, 
                    OnAddressPreviewChanged,
                    e,
                    System.Windows.Threading.DispatcherPriority.ApplicationIdle,
                    null);
            }
        }

        /// <summary>
        /// Évènement déclenché lorsque la validité de l'adresse a changé.
        /// </summary>
        private void ViewModelAddressValidityChanged(object sender, AddressValidityEventArgs e)
        {
            // Forwards the view model's args unchanged through OnAddressValidityChanged.
            OnAddressValidityChanged(e);
        }

        /// <summary>
        /// Évènement déclenché lorsque le numéro de téléphone a changé.
        /// </summary>
        private void ViewModel_AddressPhoneNumberChanged(object sender, AddressPhoneNumberEventArgs e)
        {
            // Only the number and the extension are passed on; OnAddressPhoneNumberChanged
            // receives them as separate values.
            OnAddressPhoneNumberChanged(e.PhoneNumber, e.PhoneExtension);
        }

        /// <summary>
        /// Évènement déclenché lorsque le numéro de téléphone des services d'urgence a changé.
        /// </summary>
        private void ViewModel_AddressEmergencyPhoneNumberChanged(object sender, AddressEmergencyPhoneNumberEventArgs e)
        {
            // Argument order is the three numbers (police, fireman, ambulance) followed by the
            // three extensions in the same order.
            OnAddressEmergencyPhoneNumberChanged(
                e.PolicePhoneNumber,
                e.FiremanPhoneNumber,
                e.AmbulancePhoneNumber,
                e.PolicePhoneExtension,
                e.FiremanPhoneExtension,
                e.AmbulancePhoneExtension);
        }

        #endregion Méthodes de chargement

        #region Splash

        /// <summary>
        /// Démarre le splash de loading SVP patienter.
        /// </summary>
        private void InitializeSplash()
        {
            // Uses the ParentForm present at the first visibility change; ClosingDelay is set to
            // 500 ms when the manager is created.
            splash = new SplashScreenManager(ParentForm, typeof(WaitForm1), true, true)
            {
                ClosingDelay = 500,
            };
        }

        #endregion
    }
}
