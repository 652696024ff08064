/*
 * Code-behind for a Dynamic Data list page that shows the rows of whichever table the current
 * route selects in a grid with filters and an insert link. Init resolves the table and binds the
 * grid and data source to it, Load sets the title, related-data loading and read-only behaviour,
 * and pre-render builds the filter labels and the insert link.
 */
namespace BaseSRS_CPRequest
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.DynamicData;
    using System.Web.Routing;

    public class List : System.Web.UI.Page
    {
        protected MetaTable table;

        protected DynamicDataManager DynamicDataManager1;
        protected UpdatePanel UpdatePanel1;
        protected ValidationSummary ValidationSummary1;
        protected DynamicValidator GridViewValidator;
        protected QueryableFilterRepeater FilterRepeater;
        protected GridView GridView1;
        protected EntityDataSource GridDataSource;
        protected QueryExtender GridQueryExtender;
        protected DynamicHyperLink InsertHyperLink;

        protected void Page_Init(object sender, EventArgs e)
        {
            // The table comes from the route, so one page serves every table; table is needed by
            // every later handler.
            table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
            GridView1.SetMetaTable(table, table.GetColumnValuesFromRoute(Context));

            GridDataSource.EntityTypeFilter = table.EntityType.Name;

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Title = table.DisplayName;
            // Including the foreign key navigation names loads related rows along with the grid's
            // rows.
            GridDataSource.Include = table.ForeignKeyColumnsNames;

            if (table.IsReadOnly)
            {
                // For read-only tables the grid's first column and the insert link are hidden and
                // persisted selection is turned off.
                GridView1.Columns[0].Visible = false;
                InsertHyperLink.Visible = false;
                GridView1.EnablePersistedSelection = false;
            }

        }

        protected void Label_PreRender(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            DynamicFilter dynFilter = (DynamicFilter)label.FindControl("DynamicFilter");

            QueryableFilterUserControl filterUserControl = dynFilter.FilterTemplate as QueryableFilterUserControl;
            if (filterUserControl != null && filterUserControl.FilterControl != null)
            {
                // Points the label at the filter's inner control so clicking the label focuses
                // that input.
                label.AssociatedControlID = filterUserControl.FilterControl.GetUniqueIDRelativeTo(label);
            }
        }

        protected override void OnPreRenderComplete(EventArgs e)
        {
            // The insert link carries the grid's current default values, so a new row starts from
            // the active route or filter values.
            RouteValueDictionary parameters = new RouteValueDictionary(GridView1.GetDefaultValues());

            InsertHyperLink.NavigateUrl = table.GetActionPath(PageAction.Insert, parameters);
            base.OnPreRenderComplete(e);
        }

        protected void DynamicFilter_FilterChanged(object sender, EventArgs e)
        {
            // Going back to the first page keeps the grid in range when a filter shrinks the
            // result, for example from page 5 of 10 to a result that has only 2 pages.
            GridView1.PageIndex = 0;
        }
    }
}
