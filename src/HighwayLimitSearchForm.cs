using Cause.AddressSelection.Models.Entities;
using Cause.AddressSelection.Models.Services.CityServices;
using Cause.AddressSelection.Models.Services.DirectionServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cause.AddressSelection.PresentationLayer
{
    /// <summary>
    /// Lists the highway limits (a highway's stretch inside one city, in one direction) that hold
    /// the km in the direction, and lets the operator pick one. It opens on the current km and
    /// direction, with the current limit focused. GetSelectedHighwayLimit stays null unless the
    /// dialog is closed with OK on a row.
    /// </summary>
    internal partial class HighwayLimitSearchForm : Form
    {
        private readonly CityService cityService = new();
        private readonly List<DirectionInfo> directions = new DirectionService().GetDirections();
        private readonly string selectedHighwayLimitId;
        private readonly string selectedHighwayId;
        private readonly int? cursorPosition;
        private HighwayLimit selectedHighwayLimit;

        public HighwayLimitSearchForm(string selectedHighwayLimitId, decimal? km, string directionInfoId, int? cursorPosition)
        {
            InitializeComponent();
            this.selectedHighwayLimitId = selectedHighwayLimitId;
            this.cursorPosition = cursorPosition;
            selectedHighwayId = cityService.GetHighwayLimit(selectedHighwayLimitId)?.LaneId;

            directionsBindingSource.DataSource = directions;
            kmSpinEdit.EditValue = km;
            directionLookUpEdit.EditValue = directionInfoId;
            RefreshHighwayLimits();
        }

        public HighwayLimit GetSelectedHighwayLimit() => selectedHighwayLimit;

        public decimal? GetKm() => kmSpinEdit.EditValue == null ? null : Convert.ToDecimal(kmSpinEdit.EditValue);

        public string GetDirectionInfoId() => directionLookUpEdit.EditValue as string;

        /// <summary>
        /// The focus goes back to the current limit, or else to a limit of the same highway, or
        /// else to the first row.
        /// </summary>
        private void RefreshHighwayLimits()
        {
            highwayLimitsBindingSource.DataSource = cityService.GetHighwayLimits(null, GetKm(), GetDirectionInfoId())
                .Select(limit => new HighwayLimitRow(limit,
                    cityService.GetCity(limit.CityId)?.NameWithDesignation,
                    cityService.GetLane(limit.LaneId)?.Name,
                    directions.FirstOrDefault(direction => direction.Id == limit.DirectionInfoId)?.Name))
                .ToList();

            var handle = selectedHighwayLimitId == null ? -1 : gridView.LocateByValue("IdHighwayLimit", selectedHighwayLimitId);
            if (handle < 0 && selectedHighwayId != null)
                handle = gridView.LocateByValue("LaneId", selectedHighwayId);
            gridView.FocusedRowHandle = handle < 0 ? gridView.GetVisibleRowHandle(0) : handle;
        }

        private void searchCriteria_EditValueChanged(object sender, EventArgs e)
        {
            RefreshHighwayLimits();
        }

        private void HighwayLimitSearchForm_Shown(object sender, EventArgs e)
        {
            // The km editor gets the caret where it was in the control's km editor, so that the
            // operator goes on typing.
            kmSpinEdit.Focus();
            kmSpinEdit.SelectionLength = 0;
            kmSpinEdit.SelectionStart = Math.Min(cursorPosition ?? kmSpinEdit.Text.Length, kmSpinEdit.Text.Length);
        }

        private void oKButton_Click(object sender, EventArgs e)
        {
            // Without a row there is nothing to choose, and the dialog stays open.
            if (gridView.GetRow(gridView.FocusedRowHandle) is HighwayLimitRow row)
            {
                selectedHighwayLimit = row.Limit;
                DialogResult = DialogResult.OK;
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            oKButton_Click(sender, e);
        }

        /// <summary>
        /// A row of the list: the limit with the names of its city, highway and direction.
        /// </summary>
        internal class HighwayLimitRow(HighwayLimit limit, string cityName, string highwayName, string directionName)
        {
            public HighwayLimit Limit { get; } = limit;
            public string IdHighwayLimit => Limit.IdHighwayLimit;
            public string LaneId => Limit.LaneId;
            public string CityName { get; } = cityName;
            public string HighwayName { get; } = highwayName;
            public string DirectionName { get; } = directionName;
            public decimal KmStart => Limit.KmStart;
            public decimal KmEnd => Limit.KmEnd;
        }
    }
}
