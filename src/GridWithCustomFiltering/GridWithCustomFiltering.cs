/*
 * Provides a grid control whose default view raises two callbacks around every filter change:
 * BeforeActiveFilterChanged runs before a new criteria reaches the data controller, and
 * AfterActiveFilterChanged runs after the column-filter-changed event. The control finds its view
 * by name. RegisterAvailableViewsCore adds a registrator that maps the name
 * "GridViewWithCustomFiltering" to the custom view, a plain view info and a plain handler.
 * CreateDefaultView then asks for that name.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Cause.AddressSelection.PresentationLayer.GridWithCustomFiltering
{
    public class GridViewWithCustomFiltering : GridView
    {
        /// <summary>
        /// Public delegate field, so any caller can replace the whole callback. It is invoked only
        /// when not null.
        /// </summary>
        public System.Action BeforeActiveFilterChanged;

        public System.Action AfterActiveFilterChanged;
        /// <summary>
        /// Chains to the grid constructor with a null grid.
        /// </summary>
        public GridViewWithCustomFiltering() : this(null)
        {

        }

        public GridViewWithCustomFiltering(GridControl grid) : base(grid)
        {

        }

        /// <summary>
        /// The registrator's ViewName returns this same string, and
        /// GridWithCustomFiltering.CreateDefaultView passes it to CreateView. All three must stay
        /// identical for the name lookup to reach this view.
        /// </summary>
        protected override string ViewName
        {
            get { return "GridViewWithCustomFiltering"; }
        }

        /// <summary>
        /// The base event is raised first, so normal ColumnFilterChanged subscribers run before
        /// AfterActiveFilterChanged.
        /// </summary>
        protected override void RaiseColumnFilterChanged()
        {
            base.RaiseColumnFilterChanged();
            if (this.AfterActiveFilterChanged != null)
            {
                this.AfterActiveFilterChanged();
            }
        }

        /// <summary>
        /// The callback runs before the base call, so at that moment the data controller still
        /// holds the previous filter.
        /// </summary>
        protected override void UpdateDataControllerFilter(CriteriaOperator criteria)
        {
            if (this.BeforeActiveFilterChanged != null)
            {
                this.BeforeActiveFilterChanged();
            }
            base.UpdateDataControllerFilter(criteria);
        }
    }


    public class GridViewWithCustomFilteringInfo : GridViewInfo
    {
        public GridViewWithCustomFilteringInfo(GridView gridView) : base(gridView)
        {

        }
    }


    public class GridWithCustomFilteringHandler : GridHandler
    {
        public GridWithCustomFilteringHandler(GridView gridView)
            : base(gridView)
        {

        }
    }


    public class GridViewWithCustomFilteringInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName
        {
            get { return "GridViewWithCustomFiltering"; }
        }
        public override DevExpress.XtraGrid.Views.Base.BaseView CreateView(GridControl grid)
        {
            return new GridViewWithCustomFiltering(grid);
        }

        public override DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            // The as cast passes null when the view is not a GridViewWithCustomFiltering.
            return new GridViewWithCustomFilteringInfo(view as GridViewWithCustomFiltering);
        }

        public override DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler CreateHandler(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            // Same cast as in CreateViewInfo: a view of another type reaches the handler
            // constructor as null.
            return new GridWithCustomFilteringHandler(view as GridViewWithCustomFiltering);
        }
    }

    public class GridWithCustomFiltering : GridControl
    {
        /// <summary>
        /// The name resolves through the registrator that RegisterAvailableViewsCore adds below.
        /// </summary>
        protected override DevExpress.XtraGrid.Views.Base.BaseView CreateDefaultView()
        {
            return this.CreateView("GridViewWithCustomFiltering");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            // Standard views are registered first, and the custom one is added alongside them
            // rather than replacing them.
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new GridViewWithCustomFilteringInfoRegistrator());
        }
    }
}
