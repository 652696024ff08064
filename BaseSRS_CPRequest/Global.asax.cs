/*
 * At start-up, registers every table of srsremoteEntities with the shared model and routes
 * {table}/{action}.aspx for the four listed actions to the page templates.
 */
namespace BaseSRS_CPRequest
{
    using System;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Routing;
    using BaseSRSBase;
    using Stubs.WebForms;

    public class Global : HttpApplication
    {
        static readonly MetaModel DefaultModel = new MetaModel();

        protected void Application_Start(object sender, EventArgs e)
        {
            // Every table of srsremoteEntities is scaffolded; {table}/{action}.aspx opens the action's page template.
            DefaultModel.RegisterContext(new EntityDataModelProvider(typeof(srsremoteEntities)), new ContextConfiguration { ScaffoldAllTables = true });
            // The route uses the stub handler, which records each request's table before the page
            // is created.
            RouteTable.Routes.Add(new DynamicDataRoute("{table}/{action}.aspx")
            {
                Constraints = new RouteValueDictionary(new { action = "List|Details|Edit|Insert" }),
                Model = DefaultModel,
                RouteHandler = new Stubs.WebForms.DynamicDataRouteHandler()
            });
        }
    }
}
