// Stand-ins for the ASP.NET 4 Dynamic Data members that Mono lacks: MetaTable.GetColumnValuesFromRoute,
// the SetMetaTable and GetDefaultValues extensions of a data control, and DynamicHyperLink.
namespace System.Web.DynamicData
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public static class DynamicDataRouteExtensions
    {
        class Binding
        {
            public MetaTable Table;
            public IDictionary<string, object> DefaultValues;
        }

        static readonly ConditionalWeakTable<INamingContainer, Binding> bindings = new ConditionalWeakTable<INamingContainer, Binding>();

        /// <summary>The values the route and the query string give for the table's columns.</summary>
        public static IDictionary<string, object> GetColumnValuesFromRoute(this MetaTable table, HttpContext context)
        {
            var values = new Dictionary<string, object>();
            var routeValues = context.Request.RequestContext.RouteData.Values;
            foreach (var column in table.Columns)
            {
                object value;
                if (!routeValues.TryGetValue(column.Name, out value)) value = context.Request.QueryString[column.Name];
                if (value != null) values[column.Name] = value;
            }
            return values;
        }

        /// <summary>Binds the table and its default values (such as the route's column values) to a data control.</summary>
        public static void SetMetaTable(this INamingContainer control, MetaTable table, IDictionary<string, object> defaultValues)
        {
            bindings.Remove(control);
            bindings.Add(control, new Binding { Table = table, DefaultValues = defaultValues });
        }

        /// <summary>The default values bound by SetMetaTable; empty when none were.</summary>
        public static IDictionary<string, object> GetDefaultValues(this INamingContainer control)
        {
            Binding binding;
            return bindings.TryGetValue(control, out binding) && binding.DefaultValues != null ? binding.DefaultValues : new Dictionary<string, object>();
        }
    }

    /// <summary>A link to an action page of a table; the page sets its address.</summary>
    public class DynamicHyperLink : HyperLink
    {
        public string Action { get; set; }
    }
}
