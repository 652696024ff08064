// Stand-ins for the ASP.NET 4 Dynamic Data pieces whose Mono versions fall short: a DynamicDataManager that
// registers the controls of its DataControls, with the grid's keys and fields that load their templates,
// a DynamicValidator that shows the data source's exceptions, and a route handler that records the
// request's table.
namespace Stubs.WebForms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class DynamicDataManager : System.Web.DynamicData.DynamicDataManager
    {
        readonly List<DataControlReference> dataControls = new List<DataControlReference>();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<DataControlReference> DataControls
        {
            get { return dataControls; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The controls may stand in templates that are instantiated later in Init (an UpdatePanel's).
            Page.InitComplete += RegisterDataControls;
        }

        void RegisterDataControls(object sender, EventArgs e)
        {
            foreach (var reference in dataControls)
            {
                var control = NamingContainer.FindControl(reference.ControlID);
                RegisterControl(control);
                var grid = control as GridView;
                var table = grid == null ? null : grid.FindMetaTable();
                if (table != null)
                {
                    grid.DataKeyNames = table.PrimaryKeyColumns.Select(c => c.Name).ToArray();
                    grid.ColumnsGenerator = new FieldGenerator(table);
                }
            }
        }

        /// <summary>
        /// The grid's own columns, then a field per scaffolded column, leaving out the key parts of foreign keys
        /// and binary data (Mono's grid shows only what its generator gives).
        /// </summary>
        class FieldGenerator : IAutoFieldGenerator
        {
            readonly MetaTable table;

            public FieldGenerator(MetaTable table)
            {
                this.table = table;
            }

            public ICollection GenerateFields(Control control)
            {
                return ((GridView)control).Columns.Cast<DataControlField>().Concat(table.Columns
                    .Where(c => c.Scaffold && !c.IsForeignKeyComponent && !c.IsBinaryData)
                    .Select(c => new DynamicField { DataField = c.Name })).ToList();
            }
        }
    }

    /// <summary>A field whose cells resolve their column and load its field template.</summary>
    public class DynamicField : System.Web.DynamicData.DynamicField
    {
        public override void InitializeCell(DataControlFieldCell cell, DataControlCellType cellType, DataControlRowState rowState, int rowIndex)
        {
            if (cellType != DataControlCellType.DataCell)
            {
                base.InitializeCell(cell, cellType, rowState, rowIndex);
                return;
            }
            cell.Controls.Add(new DynamicControl { DataField = DataField });
        }

        /// <summary>The cells show values read-only: there is no input to extract (Mono's throws).</summary>
        public override void ExtractValuesFromCell(System.Collections.Specialized.IOrderedDictionary dictionary, DataControlFieldCell cell, DataControlRowState rowState, bool includeReadOnly)
        {
        }
    }

    public class DynamicValidator : System.Web.DynamicData.DynamicValidator
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.InitComplete += (sender, args) =>
            {
                var control = (DataBoundControl)NamingContainer.FindControl(ControlToValidate);
                var source = NamingContainer.FindControl(control.DataSourceID) as IDynamicDataSource;
                if (source != null) source.Exception += (s, a) => ValidateException(a.Exception);
            };
        }

        /// <summary>A data control has no value to validate; only the data source's exceptions count.</summary>
        protected override bool ControlPropertiesValid()
        {
            return true;
        }

        protected override void ValidateException(Exception exception)
        {
            ValidationException = exception;
            ErrorMessage = HttpUtility.HtmlEncode(exception.Message);
            IsValid = false;
        }
    }
}

namespace System.Web.DynamicData
{
    public class DataControlReference
    {
        public string ControlID { get; set; }
    }
}

namespace Stubs.WebForms
{
    using System.Web;
    using System.Web.DynamicData;

    /// <summary>Records the table of each routed request, which Mono's handler leaves out (so GetRequestMetaTable answered null).</summary>
    public class DynamicDataRouteHandler : System.Web.DynamicData.DynamicDataRouteHandler
    {
        public override IHttpHandler CreateHandler(DynamicDataRoute route, MetaTable table, string action)
        {
            SetRequestMetaTable(HttpContext.Current, table);
            return base.CreateHandler(route, table, action);
        }
    }
}
