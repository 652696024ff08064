// Stand-ins for ASP.NET 4 Dynamic Data's filtering (System.Web.DynamicData 4.0), which Mono lacks:
// DynamicFilterExpression, QueryableFilterRepeater, DynamicFilter and QueryableFilterUserControl.
namespace System.Web.DynamicData
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.Expressions;

    /// <summary>A control that narrows a query: a filter repeater or a single filter.</summary>
    public interface IFilterExpressionProvider
    {
        void Initialize(EntityDataSource dataSource);

        IQueryable GetQueryable(IQueryable source);
    }

    /// <summary>Applies the filters of the control named by ControlID to the QueryExtender's data source.</summary>
    public class DynamicFilterExpression : DataSourceExpression
    {
        IFilterExpressionProvider provider;

        public string ControlID { get; set; }

        public override void SetContext(Control owner, EntityDataSource dataSource)
        {
            provider = (IFilterExpressionProvider)owner.NamingContainer.FindControl(ControlID);
            provider.Initialize(dataSource);
        }

        public override IQueryable GetQueryable(IQueryable source)
        {
            return provider.GetQueryable(source);
        }
    }

    /// <summary>One item of the template per filterable column (the foreign keys) of the data source's table.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class QueryableFilterRepeater : Control, IFilterExpressionProvider
    {
        readonly List<DynamicFilter> filters = new List<DynamicFilter>();

        public QueryableFilterRepeater()
        {
            DynamicFilterContainerId = "DynamicFilter";
        }

        public string DynamicFilterContainerId { get; set; }

        [TemplateContainer(typeof(FilterItem))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ITemplate ItemTemplate { get; set; }

        public void Initialize(EntityDataSource dataSource)
        {
            foreach (var column in dataSource.GetTable().Columns.OfType<MetaForeignKeyColumn>())
            {
                var item = new FilterItem(column);
                ItemTemplate.InstantiateIn(item);
                var filter = (DynamicFilter)item.FindControl(DynamicFilterContainerId);
                filter.DataField = column.Name;
                filter.Initialize(dataSource);
                filters.Add(filter);
                Controls.Add(item);
                item.DataBind();
            }
        }

        public IQueryable GetQueryable(IQueryable source)
        {
            return filters.Aggregate(source, (query, filter) => filter.GetQueryable(query));
        }

        public class FilterItem : Control, IDataItemContainer, INamingContainer
        {
            readonly MetaColumn column;

            public FilterItem(MetaColumn column)
            {
                this.column = column;
            }

            public object DataItem { get { return column; } }
            public int DataItemIndex { get { return 0; } }
            public int DisplayIndex { get { return 0; } }
        }
    }

    /// <summary>Loads the filter template of its column from DynamicData/Filters and passes its query and changes on.</summary>
    public class DynamicFilter : Control, IFilterExpressionProvider
    {
        EntityDataSource dataSource;

        public string DataField { get; set; }

        public MetaColumn Column { get; private set; }

        public QueryableFilterUserControl FilterTemplate { get; private set; }

        public event EventHandler FilterChanged;

        public void Initialize(EntityDataSource dataSource)
        {
            this.dataSource = dataSource;
            Column = dataSource.GetTable().GetColumn(DataField);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (Column == null) return;
            var name = Column is MetaForeignKeyColumn ? "ForeignKey" : Column.ColumnType.Name;
            FilterTemplate = (QueryableFilterUserControl)Page.LoadControl(VirtualPathUtility.Combine(Column.Model.DynamicDataFolderVirtualPath, "Filters/" + name + ".ascx"));
            FilterTemplate.ID = "FilterTemplate";
            FilterTemplate.Column = Column;
            FilterTemplate.FilterChanged += (sender, args) =>
            {
                // The data source's rows change with the filter, so the grid binds them again.
                dataSource.RaiseViewChanged();
                if (FilterChanged != null) FilterChanged(this, args);
            };
            Controls.Add(FilterTemplate);
        }

        public IQueryable GetQueryable(IQueryable source)
        {
            return FilterTemplate == null ? source : FilterTemplate.GetQueryable(source);
        }
    }

    /// <summary>Base of the filter templates.</summary>
    public abstract class QueryableFilterUserControl : UserControl
    {
        public MetaColumn Column { get; internal set; }

        /// <summary>The input a label is linked to; none unless the template has one.</summary>
        public virtual Control FilterControl
        {
            get { return null; }
        }

        /// <summary>The column's value from the route or the query string, for a foreign key its key's value.</summary>
        public string DefaultValue
        {
            get
            {
                object value;
                var values = Column.Table.GetColumnValuesFromRoute(Context);
                var name = Column is MetaForeignKeyColumn ? Column.Provider.Association.ForeignKeyNames[0] : Column.Name;
                return values.TryGetValue(name, out value) && value != null ? value.ToString() : null;
            }
        }

        public event EventHandler FilterChanged;

        protected void OnFilterChanged()
        {
            if (FilterChanged != null) FilterChanged(this, EventArgs.Empty);
        }

        public abstract IQueryable GetQueryable(IQueryable source);

        /// <summary>The source narrowed to rows whose property equals the value (converted to the property's type).</summary>
        protected static IQueryable ApplyEqualityFilter(IQueryable source, string propertyName, object value)
        {
            var row = Expression.Parameter(source.ElementType, "row");
            var property = Expression.Property(row, propertyName);
            var converted = TypeDescriptor.GetConverter(Nullable.GetUnderlyingType(property.Type) ?? property.Type).ConvertFrom(value);
            var predicate = Expression.Lambda(Expression.Equal(property, Expression.Constant(converted, property.Type)), row);
            return source.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { source.ElementType }, source.Expression, Expression.Quote(predicate)));
        }
    }
}
