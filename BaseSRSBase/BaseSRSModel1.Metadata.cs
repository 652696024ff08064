using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;

// The model's assembly-level metadata: the entity classes of this assembly belong to the
// BaseSRSModel1 model (BaseSRSModel1.csdl), and each navigation property names one of these
// associations, with the role names the Designer files write.
[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("srsremoteModel", "Request_FK00", "Assignee", RelationshipMultiplicity.ZeroOrOne, typeof(BaseSRSBase.Assignee), "Request", RelationshipMultiplicity.Many, typeof(BaseSRSBase.Request), true)]
[assembly: EdmRelationshipAttribute("srsremoteModel", "Request_FK01", "RequestType", RelationshipMultiplicity.ZeroOrOne, typeof(BaseSRSBase.RequestType), "Request", RelationshipMultiplicity.Many, typeof(BaseSRSBase.Request), true)]
[assembly: EdmRelationshipAttribute("srsremoteModel", "Request_FK02", "Priority", RelationshipMultiplicity.ZeroOrOne, typeof(BaseSRSBase.Priority), "Request", RelationshipMultiplicity.Many, typeof(BaseSRSBase.Request), true)]
[assembly: EdmRelationshipAttribute("srsremoteModel", "Request_FK03", "WorkStatus", RelationshipMultiplicity.ZeroOrOne, typeof(BaseSRSBase.WorkStatu), "Request", RelationshipMultiplicity.Many, typeof(BaseSRSBase.Request), true)]
[assembly: EdmRelationshipAttribute("srsremoteModel", "Request_FK04", "RequestStatus", RelationshipMultiplicity.ZeroOrOne, typeof(BaseSRSBase.RequestStatu), "Request", RelationshipMultiplicity.Many, typeof(BaseSRSBase.Request), true)]
