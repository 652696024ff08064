// Stand-in for ASP.NET's EntityDataSource (System.Web.Entity), which Mono lacks: selects one entity set of an
// EF6 ObjectContext with Include, sorting, paging and the total count, deletes through the context, and
// serves Dynamic Data as an IDynamicDataSource. QueryCreated is the hook a QueryExtender narrows the query by.
namespace System.Web.UI.WebControls
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.DynamicData;
    using System.Web.UI;

    public class QueryCreatedEventArgs : EventArgs
    {
        public IQueryable Query { get; set; }
    }

    public class EntityDataSource : DataSourceControl, IDynamicDataSource
    {
        EntityDataSourceView view;
        string entitySetName;
        Type contextType;
        ObjectContext selectContext;
        readonly ParameterCollection whereParameters = new ParameterCollection();

        public string EntityTypeFilter { get; set; }
        public string Include { get; set; }
        public bool EnableDelete { get; set; }
        /// <summary>
        /// The view overrides only CanDelete, so inserts and updates stay unsupported whatever
        /// EnableInsert and EnableUpdate hold. ASP.NET's EntityDataSource, unlike this stub,
        /// performs them when they are enabled.
        /// </summary>
        public bool EnableInsert { get; set; }
        public bool EnableUpdate { get; set; }
        public bool AutoGenerateWhereClause { get; set; }
        /// <summary>
        /// Where, WhereParameters and AutoGenerateWhereClause are only stored, and ExecuteSelect
        /// applies none of them, whereas ASP.NET's EntityDataSource adds them to the query. Here
        /// only a QueryCreated handler narrows the rows.
        /// </summary>
        public string Where { get; set; }

        public ParameterCollection WhereParameters
        {
            get { return whereParameters; }
        }

        /// <summary>The set named here, else the table of the Dynamic Data route.</summary>
        public string EntitySetName
        {
            get { return entitySetName ?? RouteTable().Name; }
            set { entitySetName = value; }
        }

        /// <summary>The context set here, else the context of the route's table.</summary>
        public Type ContextType
        {
            get { return contextType ?? RouteTable().DataContextType; }
            set { contextType = value; }
        }

        public event EventHandler<DynamicValidatorEventArgs> Exception;

        public event EventHandler<QueryCreatedEventArgs> QueryCreated;

        MetaTable RouteTable()
        {
            return DynamicDataRouteHandler.GetRequestMetaTable(Context);
        }

        protected override DataSourceView GetView(string viewName)
        {
            return view ?? (view = new EntityDataSourceView(this));
        }

        protected override ICollection GetViewNames()
        {
            return new[] { "DefaultView" };
        }

        internal ObjectContext CreateContext()
        {
            return (ObjectContext)Activator.CreateInstance(ContextType);
        }

        /// <summary>The context the selected rows stay attached to (for lazy loading) until the page unloads.</summary>
        internal ObjectContext SelectContext()
        {
            return selectContext ?? (selectContext = CreateContext());
        }

        protected override void OnUnload(EventArgs e)
        {
            if (selectContext != null) selectContext.Dispose();
            base.OnUnload(e);
        }

        /// <summary>Tells the bound controls that the rows changed (a filter changed).</summary>
        public void RaiseViewChanged()
        {
            ((EntityDataSourceView)GetView("DefaultView")).RaiseChanged();
        }

        internal IQueryable OnQueryCreated(IQueryable query)
        {
            var args = new QueryCreatedEventArgs { Query = query };
            if (QueryCreated != null) QueryCreated(this, args);
            return args.Query;
        }

        /// <summary>Hands a failure to the Exception handlers (such as a DynamicValidator); false when there are none.</summary>
        internal bool OnException(Exception exception, DynamicDataSourceOperation operation)
        {
            if (Exception == null) return false;
            Exception(this, new DynamicValidatorEventArgs(exception.GetBaseException(), operation));
            return true;
        }
    }

    public class EntityDataSourceView : DataSourceView
    {
        readonly EntityDataSource owner;

        public EntityDataSourceView(EntityDataSource owner)
            : base(owner, "DefaultView")
        {
            this.owner = owner;
        }

        internal void RaiseChanged()
        {
            OnDataSourceViewChanged(EventArgs.Empty);
        }

        public override bool CanPage { get { return true; } }
        public override bool CanRetrieveTotalRowCount { get { return true; } }
        public override bool CanSort { get { return true; } }
        public override bool CanDelete { get { return owner.EnableDelete; } }

        protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
        {
            var context = owner.SelectContext();
            var table = owner.GetTable();
            var query = table.Provider.GetQuery(context);
            foreach (var path in (owner.Include ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                query = (IQueryable)query.GetType().GetMethod("Include", new[] { typeof(string) }).Invoke(query, new object[] { path.Trim() });
            }
            if (!string.IsNullOrEmpty(owner.EntityTypeFilter) && owner.EntityTypeFilter != table.EntityType.Name)
            {
                var filterType = context.MetadataWorkspace.GetItems<EntityType>(DataSpace.CSpace).First(t => t.Name == owner.EntityTypeFilter);
                query = Call("OfType", query, Stubs.WebForms.EntityDataModelProvider.ClrType(context.MetadataWorkspace, filterType));
            }
            query = owner.OnQueryCreated(query);
            var sort = string.IsNullOrEmpty(arguments.SortExpression) ? string.Join(",", table.PrimaryKeyColumns.Select(c => c.Name)) : arguments.SortExpression;
            var first = true;
            foreach (var clause in sort.Split(','))
            {
                var words = clause.Trim().Split(' ');
                var descending = words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
                var row = Expression.Parameter(query.ElementType, "row");
                var key = Expression.Lambda(Expression.Property(row, words[0]), row);
                query = Call((first ? "OrderBy" : "ThenBy") + (descending ? "Descending" : ""), query, query.ElementType, key.Body.Type, Expression.Quote(key));
                first = false;
            }
            if (arguments.RetrieveTotalRowCount)
            {
                arguments.TotalRowCount = query.Provider.Execute<int>(Expression.Call(typeof(Queryable), "Count", new[] { query.ElementType }, query.Expression));
            }
            if (arguments.MaximumRows > 0)
            {
                query = Call("Skip", query, query.ElementType, null, Expression.Constant(arguments.StartRowIndex));
                query = Call("Take", query, query.ElementType, null, Expression.Constant(arguments.MaximumRows));
            }
            return ((IEnumerable)query).Cast<object>().ToList();
        }

        static IQueryable Call(string method, IQueryable query, Type type, Type keyType = null, Expression argument = null)
        {
            var types = keyType == null ? new[] { type } : new[] { type, keyType };
            var arguments = argument == null ? new[] { query.Expression } : new[] { query.Expression, argument };
            return query.Provider.CreateQuery(Expression.Call(typeof(Queryable), method, types, arguments));
        }

        protected override int ExecuteDelete(IDictionary keys, IDictionary oldValues)
        {
            using (var context = owner.CreateContext())
            {
                try
                {
                    var key = new EntityKey(context.DefaultContainerName + "." + owner.EntitySetName,
                        keys.Cast<DictionaryEntry>().Select(k => new KeyValuePair<string, object>((string)k.Key, k.Value)));
                    context.DeleteObject(context.GetObjectByKey(key));
                    return context.SaveChanges();
                }
                catch (Exception exception)
                {
                    if (!owner.OnException(exception, DynamicDataSourceOperation.Delete)) throw;
                    return 0;
                }
            }
        }
    }
}
