/*
 * Builds the filter as a drop-down with "All" and then one item per row of the table the foreign
 * key points to, and narrows the list query to rows whose foreign key equals the chosen item.
 * Page_Init builds the items on every request and preselects the route's default only on a first
 * load. A change of selection raises OnFilterChanged, and GetQueryable then applies the equality
 * filter.
 */
namespace BaseSRS_CPRequest
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Web.DynamicData;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>Filter template of a foreign key: "All", then each row of the parent table.</summary>
    public class ForeignKeyFilter : QueryableFilterUserControl
    {
        protected DropDownList DropDownList1;

        public override Control FilterControl
        {
            get { return DropDownList1; }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            // The parent table is looked up by the name of the association's target table.
            var parent = Column.Model.GetTable(Column.Provider.Association.ToTable.Name);
            // The empty value of "All" is what GetQueryable reads as no filter at all.
            DropDownList1.Items.Add(new ListItem("All", ""));
            using (var context = (IDisposable)parent.CreateContext())
            {
                // ToList reads every row while the context is still open, before the using block
                // disposes it.
                foreach (var row in ((IEnumerable)parent.GetQuery(context)).Cast<object>().ToList())
                {
                    // Each item's value is the row's primary key string, so the selected value is
                    // compared against the foreign key as text.
                    DropDownList1.Items.Add(new ListItem(parent.GetDisplayString(row), parent.GetPrimaryKeyString(row)));
                }
            }
            // On a postback the default is ignored, so the user's posted choice is kept.
            var defaultValue = IsPostBack ? null : DefaultValue;
            if (defaultValue != null)
            {
                // A value from the route that no parent row has still filters (to no rows).
                if (DropDownList1.Items.FindByValue(defaultValue) == null) DropDownList1.Items.Add(defaultValue);
                DropDownList1.SelectedValue = defaultValue;
            }
        }

        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnFilterChanged();
        }

        public override IQueryable GetQueryable(IQueryable source)
        {
            var value = DropDownList1.SelectedValue;
            // Only the first foreign key name is used, so with a composite key only its first part
            // is filtered; for example, picking an item whose value is "3" compares that column
            // with "3".
            return string.IsNullOrEmpty(value) ? source : ApplyEqualityFilter(source, Column.Provider.Association.ForeignKeyNames[0], value);
        }
    }
}
