using Cause.AddressSelection.BusinessLayer.Records;
using Cause.AddressSelection.Models.DataTransfertObjects.AddressSelection;
using System;
using System.Windows.Forms;

namespace Cause.AddressSelection.PresentationLayer
{
    /// <summary>
    /// Asks which civic number of a building's civic interval is meant. GetSelectedInfo stays null
    /// unless the dialog is closed with OK.
    /// </summary>
    internal partial class IntervalSelectionForm : Form
    {
        private readonly BuildingInfoForViewModel building;
        private BuildingIntervalInfo selectedInfo;

        public IntervalSelectionForm(BuildingInfoForViewModel building, LaneInfo lane)
        {
            InitializeComponent();
            this.building = building;

            laneLabel.Text = lane?.Name ?? "";
            intervalLabel.Text = $"De {building.CivicNumber}{building.Extension} à {building.CivicNumberSup}{building.ExtensionSup}";
            // The spin editor is bounded by the interval and starts at its first number. A bound
            // that is not a number leaves that side open.
            int.TryParse(building.CivicNumber, out var first);
            civicNumberSpinEdit.Properties.MinValue = first;
            civicNumberSpinEdit.Properties.MaxValue = int.TryParse(building.CivicNumberSup, out var last) && last >= first ? last : 999999;
            civicNumberSpinEdit.EditValue = (decimal)first;
        }

        public BuildingIntervalInfo GetSelectedInfo() => selectedInfo;

        private void oKButton_Click(object sender, EventArgs e)
        {
            selectedInfo = new BuildingIntervalInfo(building, ((int)civicNumberSpinEdit.Value).ToString());
        }
    }
}
