// Stand-in for the ASP.NET 4 FieldTemplateUserControl members that Mono leaves empty: the field's value,
// its text, the related table of a foreign key or children column, and the path to the children's list.
namespace Stubs.WebForms
{
    using System;
    using System.Web.DynamicData;
    using System.Web.Routing;
    using System.Web.UI;

    public class FieldTemplateUserControl : System.Web.DynamicData.FieldTemplateUserControl
    {
        public override object FieldValue
        {
            get { return DataBinder.GetPropertyValue(Row, Column.Name); }
        }

        public override string FieldValueString
        {
            get { return Convert.ToString(FieldValue); }
        }

        /// <summary>The parent table of a foreign key column, the child table of a children column.</summary>
        protected MetaTable RelatedTable
        {
            get { return Column.Model.GetTable(Column.Provider.Association.ToTable.Name); }
        }

        /// <summary>The List page of the child table, filtered to the children of this row.</summary>
        protected new string ChildrenPath
        {
            get
            {
                var keys = Table.GetPrimaryKeyValues(Row);
                var names = Column.Provider.Association.ForeignKeyNames;
                var values = new RouteValueDictionary();
                for (var i = 0; i < names.Count; i++) values.Add(names[i], keys[i]);
                return RelatedTable.GetActionPath(PageAction.List, values);
            }
        }
    }
}
