/*
 * Defines the Request entity that an Entity Framework object context maps to the Request type of
 * the srsremoteModel conceptual model. Seven scalar properties hold the integer key, the Submitted
 * byte array, the description and five optional string identifiers. Each scalar setter runs a
 * partial Changing hook, reports the change to the change tracker, stores the checked value,
 * reports completion and runs a partial Changed hook, in that order. Five navigation properties
 * reach related Priority, RequestType, RequestStatu, Assignee and WorkStatu entities through the
 * relationship manager, each keyed by a relationship name and a target role name. The class is
 * partial, so the hooks can be implemented in another part of the class.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace BaseSRSBase
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="srsremoteModel", Name="Request")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Request : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Request object.
        /// </summary>
        /// <param name="request_ID">Initial value of the Request_ID property.</param>
        /// <param name="submitted">Initial value of the Submitted property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static Request CreateRequest(global::System.Int32 request_ID, global::System.Byte[] submitted, global::System.String description)
        {
            // Only the three non-nullable values are set here; Assignee_ID, RequestType_ID,
            // Priority_ID, WorkStatus_ID and RequestStatus_ID stay null until assigned.
            Request request = new Request();
            // This goes through the property setter. For request_ID 0 nothing happens, because the
            // field already holds 0; any other value raises the hooks and change reports.
            request.Request_ID = request_ID;
            // A null submitted array reaches SetValidValue with nullability off, so the factory
            // cannot yield a Request whose Submitted is null.
            request.Submitted = submitted;
            request.Description = description;
            return request;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Request_ID
        {
            get
            {
                return _Request_ID;
            }
            set
            {
                // Unlike the other setters, the key setter does nothing when the value is
                // unchanged, so assigning the same ID fires no hooks and no change tracking.
                if (_Request_ID != value)
                {
                    // This is a partial method, so if no part of the class implements it the
                    // compiler removes the call. An implementation sees the new value while
                    // _Request_ID still holds the old one.
                    OnRequest_IDChanging(value);
                    // ReportPropertyChanging has to come before the field write and
                    // ReportPropertyChanged after it. The change tracker expects the two calls as
                    // a pair around the write, so reordering or dropping one puts it out of step
                    // with the field.
                    ReportPropertyChanging("Request_ID");
                    _Request_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Request_ID");
                    OnRequest_IDChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing field for the entity key, and it holds 0 until set.
        /// </summary>
        private global::System.Int32 _Request_ID;
        partial void OnRequest_IDChanging(global::System.Int32 value);
        partial void OnRequest_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] Submitted
        {
            get
            {
                return StructuralObject.GetValidValue(_Submitted);
            }
            set
            {
                // No equality check comes before the hooks. Assigning the same array, or an equal
                // one, still raises both hooks and both change reports. The same holds for every
                // scalar setter below.
                OnSubmittedChanging(value);
                ReportPropertyChanging("Submitted");
                // The false argument marks the value as non-nullable, so SetValidValue refuses a
                // null array instead of storing it, which matches IsNullable=false on the
                // attribute.
                _Submitted = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Submitted");
                OnSubmittedChanged();
            }
        }
        /// <summary>
        /// The mapping declares this field non-nullable, yet it is null in a newly constructed
        /// Request until set, for example by CreateRequest.
        /// </summary>
        private global::System.Byte[] _Submitted;
        partial void OnSubmittedChanging(global::System.Byte[] value);
        partial void OnSubmittedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Description follows the same non-nullable rule as Submitted, so a null
                // description is refused here rather than stored.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Assignee_ID
        {
            get
            {
                return _Assignee_ID;
            }
            set
            {
                OnAssignee_IDChanging(value);
                ReportPropertyChanging("Assignee_ID");
                // The true argument marks Assignee_ID as nullable, so null is accepted and stored,
                // which clears the value. This matches IsNullable=true on the attribute.
                _Assignee_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Assignee_ID");
                OnAssignee_IDChanged();
            }
        }
        private global::System.String _Assignee_ID;
        partial void OnAssignee_IDChanging(global::System.String value);
        partial void OnAssignee_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestType_ID
        {
            get
            {
                return _RequestType_ID;
            }
            set
            {
                OnRequestType_IDChanging(value);
                ReportPropertyChanging("RequestType_ID");
                // RequestType_ID follows the Assignee_ID pattern: it accepts null and fires both
                // hooks and both change reports on every assignment.
                _RequestType_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestType_ID");
                OnRequestType_IDChanged();
            }
        }
        private global::System.String _RequestType_ID;
        partial void OnRequestType_IDChanging(global::System.String value);
        partial void OnRequestType_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Priority_ID
        {
            get
            {
                return _Priority_ID;
            }
            set
            {
                OnPriority_IDChanging(value);
                ReportPropertyChanging("Priority_ID");
                // Priority_ID is nullable in the same way; storing null here is allowed.
                _Priority_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Priority_ID");
                OnPriority_IDChanged();
            }
        }
        private global::System.String _Priority_ID;
        partial void OnPriority_IDChanging(global::System.String value);
        partial void OnPriority_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WorkStatus_ID
        {
            get
            {
                return _WorkStatus_ID;
            }
            set
            {
                OnWorkStatus_IDChanging(value);
                ReportPropertyChanging("WorkStatus_ID");
                // WorkStatus_ID is nullable in the same way; storing null here is allowed.
                _WorkStatus_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkStatus_ID");
                OnWorkStatus_IDChanged();
            }
        }
        private global::System.String _WorkStatus_ID;
        partial void OnWorkStatus_IDChanging(global::System.String value);
        partial void OnWorkStatus_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestStatus_ID
        {
            get
            {
                return _RequestStatus_ID;
            }
            set
            {
                OnRequestStatus_IDChanging(value);
                ReportPropertyChanging("RequestStatus_ID");
                // RequestStatus_ID is nullable in the same way; storing null here is allowed.
                _RequestStatus_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestStatus_ID");
                OnRequestStatus_IDChanged();
            }
        }
        private global::System.String _RequestStatus_ID;
        partial void OnRequestStatus_IDChanging(global::System.String value);
        partial void OnRequestStatus_IDChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK02", "Priority")]
        public Priority Priority
        {
            get
            {
                // This reads the entity at the Priority end of relationship
                // srsremoteModel.Request_FK02. The result is null when no Priority is loaded or
                // attached for this request.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Priority>("srsremoteModel.Request_FK02", "Priority").Value;
            }
            // Assigning to the same EntityReference's Value changes the relationship, so assigning
            // null removes the related Priority from this request.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Priority>("srsremoteModel.Request_FK02", "Priority").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Priority> PriorityReference
        {
            get
            {
                // This returns the EntityReference itself rather than its target. Callers use it
                // to load the Priority, check IsLoaded or read its EntityKey without loading the
                // entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Priority>("srsremoteModel.Request_FK02", "Priority");
            }
            set
            {
                // A null reference is ignored, so this setter never clears the relationship. A
                // non-null one is installed through InitializeRelatedReference as this request's
                // Request_FK02 reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Priority>("srsremoteModel.Request_FK02", "Priority", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK01", "RequestType")]
        public RequestType RequestType
        {
            get
            {
                // This works like Priority, using relationship Request_FK01 and the RequestType
                // role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RequestType>("srsremoteModel.Request_FK01", "RequestType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RequestType>("srsremoteModel.Request_FK01", "RequestType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RequestType> RequestTypeReference
        {
            get
            {
                // This returns the EntityReference for Request_FK01, so the RequestType can be
                // loaded or its key read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RequestType>("srsremoteModel.Request_FK01", "RequestType");
            }
            set
            {
                // As with PriorityReference, null is skipped, so this setter cannot detach the
                // RequestType.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RequestType>("srsremoteModel.Request_FK01", "RequestType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK04", "RequestStatus")]
        public RequestStatu Disposition
        {
            // The property is named Disposition but reads relationship Request_FK04 at the end
            // whose role is RequestStatus, with entity type RequestStatu. Code that wants the
            // RequestStatus navigation on Request has to use Disposition.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RequestStatu>("srsremoteModel.Request_FK04", "RequestStatus").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RequestStatu>("srsremoteModel.Request_FK04", "RequestStatus").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RequestStatu> DispositionReference
        {
            get
            {
                // This returns the EntityReference for Request_FK04 at the RequestStatus role, the
                // same one Disposition reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RequestStatu>("srsremoteModel.Request_FK04", "RequestStatus");
            }
            set
            {
                // Null is skipped here as well, so assigning null leaves the existing Request_FK04
                // reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RequestStatu>("srsremoteModel.Request_FK04", "RequestStatus", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK00", "Assignee")]
        public Assignee Assignee
        {
            get
            {
                // This reads the Assignee through relationship Request_FK00. It returns null when
                // the Assignee is not loaded or not set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Assignee>("srsremoteModel.Request_FK00", "Assignee").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Assignee>("srsremoteModel.Request_FK00", "Assignee").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Assignee> AssigneeReference
        {
            get
            {
                // This returns the EntityReference for Request_FK00, so the Assignee can be loaded
                // on demand.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Assignee>("srsremoteModel.Request_FK00", "Assignee");
            }
            set
            {
                // A null value is ignored; a non-null reference is installed as this request's
                // Request_FK00 reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Assignee>("srsremoteModel.Request_FK00", "Assignee", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK03", "WorkStatus")]
        public WorkStatu Status
        {
            get
            {
                // Status reads relationship Request_FK03 at its WorkStatus end, with entity type
                // WorkStatu. It is separate from Disposition, which uses Request_FK04.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkStatu>("srsremoteModel.Request_FK03", "WorkStatus").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkStatu>("srsremoteModel.Request_FK03", "WorkStatus").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WorkStatu> StatusReference
        {
            get
            {
                // This returns the EntityReference for Request_FK03 at the WorkStatus role, the
                // same one Status reads and writes through its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkStatu>("srsremoteModel.Request_FK03", "WorkStatus");
            }
            set
            {
                // Null is skipped here too, so only a non-null reference replaces the Request_FK03
                // reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WorkStatu>("srsremoteModel.Request_FK03", "WorkStatus", value);
                }
            }
        }

        #endregion
    }
}
