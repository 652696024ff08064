// Stand-in for the Dynamic Data model provider of Entity Framework contexts, which Mono lacks (it has only
// LINQ to SQL's): tables, columns, keys, foreign keys and children from an EF6 ObjectContext's metadata.
namespace Stubs.WebForms
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Web.DynamicData.ModelProviders;

    public class EntityDataModelProvider : DataModelProvider
    {
        readonly ReadOnlyCollection<TableProvider> tables;

        public EntityDataModelProvider(Type contextType)
        {
            ContextType = contextType;
            using (var context = (ObjectContext)Activator.CreateInstance(contextType))
            {
                var workspace = context.MetadataWorkspace;
                workspace.LoadFromAssembly(contextType.Assembly);
                var container = workspace.GetEntityContainer(context.DefaultContainerName, DataSpace.CSpace);
                var list = container.BaseEntitySets.OfType<EntitySet>()
                    .Select(set => new EntityTableProvider(this, set, ClrType(workspace, set.ElementType))).ToList();
                tables = new ReadOnlyCollection<TableProvider>(list.ToArray());
                list.ForEach(table => table.CreateColumns());
                list.ForEach(table => table.LinkAssociations());
            }
        }

        public override ReadOnlyCollection<TableProvider> Tables
        {
            get { return tables; }
        }

        public override object CreateContext()
        {
            return Activator.CreateInstance(ContextType);
        }

        internal EntityTableProvider TableOf(EdmType entityType)
        {
            return tables.Cast<EntityTableProvider>().First(t => t.Set.ElementType == entityType);
        }

        /// <summary>The CLR class of a conceptual entity type.</summary>
        public static Type ClrType(MetadataWorkspace workspace, EdmType type)
        {
            var items = (ObjectItemCollection)workspace.GetItemCollection(DataSpace.OSpace);
            return items.GetClrType((StructuralType)workspace.GetObjectSpaceType((StructuralType)type));
        }
    }

    public class EntityTableProvider : TableProvider
    {
        internal readonly EntitySet Set;
        readonly List<EntityColumnProvider> columns = new List<EntityColumnProvider>();

        public EntityTableProvider(EntityDataModelProvider model, EntitySet set, Type entityType)
            : base(model)
        {
            Set = set;
            Name = set.Name;
            EntityType = entityType;
        }

        public override ReadOnlyCollection<ColumnProvider> Columns
        {
            get { return new ReadOnlyCollection<ColumnProvider>(columns.ToArray()); }
        }

        internal void CreateColumns()
        {
            var type = Set.ElementType;
            var foreignKeys = ((EntityType)type).NavigationProperties
                .SelectMany(n => ((AssociationType)n.RelationshipType).ReferentialConstraints)
                .Where(c => c.ToRole.GetEntityType() == type).SelectMany(c => c.ToProperties).ToList();
            foreach (var property in type.Properties)
            {
                columns.Add(new EntityColumnProvider(this, property.Name, type.KeyMembers.Contains(property.Name), property.Nullable, foreignKeys.Contains(property), null));
            }
            foreach (var navigation in ((EntityType)type).NavigationProperties)
            {
                columns.Add(new EntityColumnProvider(this, navigation.Name, false, true, false, navigation));
            }
        }

        internal void LinkAssociations()
        {
            foreach (var column in columns.Where(c => c.Navigation != null))
            {
                column.Link(new EntityAssociationProvider(column, (EntityDataModelProvider)DataModel));
            }
        }

        internal EntityColumnProvider Column(string name)
        {
            return columns.First(c => c.Name == name);
        }

        public override IQueryable GetQuery(object context)
        {
            return (IQueryable)typeof(ObjectContext).GetMethod("CreateObjectSet", new[] { typeof(string) })
                .MakeGenericMethod(EntityType).Invoke(context, new object[] { Name });
        }
    }

    public class EntityColumnProvider : ColumnProvider
    {
        internal readonly NavigationProperty Navigation;

        /// <summary>
        /// MaxLength and IsGenerated keep their defaults in this stub; ASP.NET's Entity Framework
        /// provider reads them from the model's metadata.
        /// </summary>
        public EntityColumnProvider(EntityTableProvider table, string name, bool isPrimaryKey, bool nullable, bool isForeignKeyComponent, NavigationProperty navigation)
            : base(table)
        {
            Navigation = navigation;
            Name = name;
            EntityTypeProperty = table.EntityType.GetProperty(name);
            ColumnType = EntityTypeProperty.PropertyType;
            IsPrimaryKey = isPrimaryKey;
            Nullable = nullable;
            IsForeignKeyComponent = isForeignKeyComponent;
            IsSortable = navigation == null;
        }

        internal void Link(AssociationProvider association)
        {
            Association = association;
        }
    }

    public class EntityAssociationProvider : AssociationProvider
    {
        public EntityAssociationProvider(EntityColumnProvider column, EntityDataModelProvider model)
        {
            var navigation = column.Navigation;
            var toType = ((RefType)navigation.ToEndMember.TypeUsage.EdmType).ElementType;
            var toTable = model.TableOf(toType);
            var toMany = navigation.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many;
            var fromMany = navigation.FromEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many;
            Direction = fromMany ? (toMany ? AssociationDirection.ManyToMany : AssociationDirection.ManyToOne)
                : (toMany ? AssociationDirection.OneToMany : AssociationDirection.OneToOne);
            FromColumn = column;
            ToTable = toTable;
            var inverse = ((EntityType)toType).NavigationProperties.FirstOrDefault(n => n.RelationshipType == navigation.RelationshipType && n.FromEndMember == navigation.ToEndMember);
            ToColumn = inverse == null ? null : toTable.Column(inverse.Name);
            // The dependent side's foreign key properties, whichever side this column is on.
            var constraint = ((AssociationType)navigation.RelationshipType).ReferentialConstraints.FirstOrDefault();
            ForeignKeyNames = new ReadOnlyCollection<string>(constraint == null ? new string[0] : constraint.ToProperties.Select(p => p.Name).ToArray());
            IsPrimaryKeyInThisTable = constraint != null && constraint.FromRole == navigation.FromEndMember;
        }
    }
}
