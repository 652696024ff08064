// Stand-in for ASP.NET's QueryExtender and DataSourceExpression (System.Web.Extensions), which Mono lacks:
// each expression narrows the query of the target EntityDataSource as it is created.
namespace System.Web.UI.WebControls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls.Expressions;

    [ParseChildren(true, "Expressions")]
    [PersistChildren(false)]
    public class QueryExtender : Control
    {
        readonly List<DataSourceExpression> expressions = new List<DataSourceExpression>();

        public string TargetControlID { get; set; }

        [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<DataSourceExpression> Expressions
        {
            get { return expressions; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The target is cast to EntityDataSource, so only that control works here, while
            // ASP.NET's QueryExtender takes any IQueryableDataSource.
            var target = (EntityDataSource)NamingContainer.FindControl(TargetControlID);
            foreach (var expression in expressions) expression.SetContext(this, target);
            target.QueryCreated += (sender, args) => args.Query = expressions.Aggregate(args.Query, (query, expression) => expression.GetQueryable(query));
        }
    }
}

namespace System.Web.UI.WebControls.Expressions
{
    using System.Linq;
    using System.Web.UI;

    public abstract class DataSourceExpression
    {
        public abstract void SetContext(Control owner, EntityDataSource dataSource);

        public abstract IQueryable GetQueryable(IQueryable source);
    }
}
