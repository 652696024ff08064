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
        static readonly ConditionalWeakTable<INamingContainer, IDictionary<string, object>> defaultValuesOf = new ConditionalWeakTable<INamingContainer, IDictionary<string, object>>();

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

        /// <summary>Binds the default values (such as the route's column values) to a data control; its table comes from its data source.</summary>
        public static void SetMetaTable(this INamingContainer control, MetaTable table, IDictionary<string, object> defaultValues)
        {
            defaultValuesOf.Remove(control);
            if (defaultValues != null) defaultValuesOf.Add(control, defaultValues);
        }

        /// <summary>The default values bound by SetMetaTable; empty when none were.</summary>
        public static IDictionary<string, object> GetDefaultValues(this INamingContainer control)
        {
            IDictionary<string, object> defaultValues;
            return defaultValuesOf.TryGetValue(control, out defaultValues) ? defaultValues : new Dictionary<string, object>();
        }
    }

    /// <summary>A link to an action page of a table; the page sets its address.</summary>
    public class DynamicHyperLink : HyperLink
    {
        public string Action { get; set; }
    }
}
