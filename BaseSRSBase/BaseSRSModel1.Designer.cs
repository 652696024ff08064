using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace BaseSRSBase
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class srsremoteEntities : ObjectContext
    {
        #region Constructors
        /// <summary>
        /// Initializes a new srsremoteEntities object using the connection string found in the 'srsremoteEntities' section of the application configuration file.
        /// </summary>
        public srsremoteEntities() : base("name=srsremoteEntities", "srsremoteEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new srsremoteEntities object.
        /// </summary>
        public srsremoteEntities(string connectionString) : base(connectionString, "srsremoteEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new srsremoteEntities object.
        /// </summary>
        public srsremoteEntities(EntityConnection connection) : base(connection, "srsremoteEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Assignee> Assignees
        {
            get
            {
                if ((_Assignees == null))
                {
                    _Assignees = base.CreateObjectSet<Assignee>("Assignees");
                }
                return _Assignees;
            }
        }
        private ObjectSet<Assignee> _Assignees;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Priority> Priorities
        {
            get
            {
                if ((_Priorities == null))
                {
                    _Priorities = base.CreateObjectSet<Priority>("Priorities");
                }
                return _Priorities;
            }
        }
        private ObjectSet<Priority> _Priorities;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Request> Requests
        {
            get
            {
                if ((_Requests == null))
                {
                    _Requests = base.CreateObjectSet<Request>("Requests");
                }
                return _Requests;
            }
        }
        private ObjectSet<Request> _Requests;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RequestStatu> RequestStatus
        {
            get
            {
                if ((_RequestStatus == null))
                {
                    _RequestStatus = base.CreateObjectSet<RequestStatu>("RequestStatus");
                }
                return _RequestStatus;
            }
        }
        private ObjectSet<RequestStatu> _RequestStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RequestType> RequestTypes
        {
            get
            {
                if ((_RequestTypes == null))
                {
                    _RequestTypes = base.CreateObjectSet<RequestType>("RequestTypes");
                }
                return _RequestTypes;
            }
        }
        private ObjectSet<RequestType> _RequestTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WorkStatu> WorkStatus
        {
            get
            {
                if ((_WorkStatus == null))
                {
                    _WorkStatus = base.CreateObjectSet<WorkStatu>("WorkStatus");
                }
                return _WorkStatus;
            }
        }
        private ObjectSet<WorkStatu> _WorkStatus;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Assignees EntitySet. Consider using
        /// the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAssignees(Assignee assignee)
        {
            base.AddObject("Assignees", assignee);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Priorities EntitySet. Consider using
        /// the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPriorities(Priority priority)
        {
            base.AddObject("Priorities", priority);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Requests EntitySet. Consider using
        /// the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequests(Request request)
        {
            base.AddObject("Requests", request);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RequestStatus EntitySet. Consider using
        /// the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequestStatus(RequestStatu requestStatu)
        {
            base.AddObject("RequestStatus", requestStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RequestTypes EntitySet. Consider using
        /// the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequestTypes(RequestType requestType)
        {
            base.AddObject("RequestTypes", requestType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the WorkStatus EntitySet. Consider using
        /// the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkStatus(WorkStatu workStatu)
        {
            base.AddObject("WorkStatus", workStatu);
        }

        #endregion

    }
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="srsremoteModel", Name="Assignee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Assignee : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Assignee object.
        /// </summary>
        /// <param name="assignee_ID">Initial value of Assignee_ID.</param>
        public static Assignee CreateAssignee(global::System.String assignee_ID)
        {
            Assignee assignee = new Assignee();
            assignee.Assignee_ID = assignee_ID;
            return assignee;
        }

        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Assignee_ID
        {
            get
            {
                return _Assignee_ID;
            }
            set
            {
                if (_Assignee_ID != value)
                {
                    OnAssignee_IDChanging(value);
                    ReportPropertyChanging("Assignee_ID");
                    _Assignee_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Assignee_ID");
                    OnAssignee_IDChanged();
                }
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
        public global::System.String Full_Name
        {
            get
            {
                return _Full_Name;
            }
            set
            {
                OnFull_NameChanging(value);
                ReportPropertyChanging("Full_Name");
                _Full_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Full_Name");
                OnFull_NameChanged();
            }
        }
        private global::System.String _Full_Name;
        partial void OnFull_NameChanging(global::System.String value);
        partial void OnFull_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String First_Name
        {
            get
            {
                return _First_Name;
            }
            set
            {
                OnFirst_NameChanging(value);
                ReportPropertyChanging("First_Name");
                _First_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("First_Name");
                OnFirst_NameChanged();
            }
        }
        private global::System.String _First_Name;
        partial void OnFirst_NameChanging(global::System.String value);
        partial void OnFirst_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Last_Name
        {
            get
            {
                return _Last_Name;
            }
            set
            {
                OnLast_NameChanging(value);
                ReportPropertyChanging("Last_Name");
                _Last_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Last_Name");
                OnLast_NameChanged();
            }
        }
        private global::System.String _Last_Name;
        partial void OnLast_NameChanging(global::System.String value);
        partial void OnLast_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Job_Title
        {
            get
            {
                return _Job_Title;
            }
            set
            {
                OnJob_TitleChanging(value);
                ReportPropertyChanging("Job_Title");
                _Job_Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Job_Title");
                OnJob_TitleChanged();
            }
        }
        private global::System.String _Job_Title;
        partial void OnJob_TitleChanging(global::System.String value);
        partial void OnJob_TitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email_Address
        {
            get
            {
                return _Email_Address;
            }
            set
            {
                OnEmail_AddressChanging(value);
                ReportPropertyChanging("Email_Address");
                _Email_Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email_Address");
                OnEmail_AddressChanged();
            }
        }
        private global::System.String _Email_Address;
        partial void OnEmail_AddressChanging(global::System.String value);
        partial void OnEmail_AddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Home_Phone
        {
            get
            {
                return _Home_Phone;
            }
            set
            {
                OnHome_PhoneChanging(value);
                ReportPropertyChanging("Home_Phone");
                _Home_Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Home_Phone");
                OnHome_PhoneChanged();
            }
        }
        private global::System.String _Home_Phone;
        partial void OnHome_PhoneChanging(global::System.String value);
        partial void OnHome_PhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Office_Phone
        {
            get
            {
                return _Office_Phone;
            }
            set
            {
                OnOffice_PhoneChanging(value);
                ReportPropertyChanging("Office_Phone");
                _Office_Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Office_Phone");
                OnOffice_PhoneChanged();
            }
        }
        private global::System.String _Office_Phone;
        partial void OnOffice_PhoneChanging(global::System.String value);
        partial void OnOffice_PhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cell_Phone
        {
            get
            {
                return _Cell_Phone;
            }
            set
            {
                OnCell_PhoneChanging(value);
                ReportPropertyChanging("Cell_Phone");
                _Cell_Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cell_Phone");
                OnCell_PhoneChanged();
            }
        }
        private global::System.String _Cell_Phone;
        partial void OnCell_PhoneChanging(global::System.String value);
        partial void OnCell_PhoneChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK00", "Request")]
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("srsremoteModel.Request_FK00", "Request");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("srsremoteModel.Request_FK00", "Request", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="srsremoteModel", Name="Priority")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Priority : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Priority object.
        /// </summary>
        /// <param name="priority_ID">Initial value of Priority_ID.</param>
        public static Priority CreatePriority(global::System.String priority_ID)
        {
            Priority priority = new Priority();
            priority.Priority_ID = priority_ID;
            return priority;
        }

        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Priority_ID
        {
            get
            {
                return _Priority_ID;
            }
            set
            {
                if (_Priority_ID != value)
                {
                    OnPriority_IDChanging(value);
                    ReportPropertyChanging("Priority_ID");
                    _Priority_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Priority_ID");
                    OnPriority_IDChanged();
                }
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
        public global::System.String Priority_Name
        {
            get
            {
                return _Priority_Name;
            }
            set
            {
                OnPriority_NameChanging(value);
                ReportPropertyChanging("Priority_Name");
                _Priority_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Priority_Name");
                OnPriority_NameChanged();
            }
        }
        private global::System.String _Priority_Name;
        partial void OnPriority_NameChanging(global::System.String value);
        partial void OnPriority_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Priority_Description
        {
            get
            {
                return _Priority_Description;
            }
            set
            {
                OnPriority_DescriptionChanging(value);
                ReportPropertyChanging("Priority_Description");
                _Priority_Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Priority_Description");
                OnPriority_DescriptionChanged();
            }
        }
        private global::System.String _Priority_Description;
        partial void OnPriority_DescriptionChanging(global::System.String value);
        partial void OnPriority_DescriptionChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK02", "Request")]
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("srsremoteModel.Request_FK02", "Request");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("srsremoteModel.Request_FK02", "Request", value);
                }
            }
        }

        #endregion
    
    }
    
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
        /// <param name="request_ID">Initial value of Request_ID.</param>
        /// <param name="submitted">Initial value of Submitted.</param>
        /// <param name="description">Initial value of Description.</param>
        public static Request CreateRequest(global::System.Int32 request_ID, global::System.Byte[] submitted, global::System.String description)
        {
            Request request = new Request();
            request.Request_ID = request_ID;
            request.Submitted = submitted;
            request.Description = description;
            return request;
        }

        #endregion
        #region Simple Properties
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
                if (_Request_ID != value)
                {
                    OnRequest_IDChanging(value);
                    ReportPropertyChanging("Request_ID");
                    _Request_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Request_ID");
                    OnRequest_IDChanged();
                }
            }
        }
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
                OnSubmittedChanging(value);
                ReportPropertyChanging("Submitted");
                _Submitted = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Submitted");
                OnSubmittedChanged();
            }
        }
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
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK00", "Assignee")]
        public Assignee Assignee
        {
            get
            {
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Assignee>("srsremoteModel.Request_FK00", "Assignee");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Assignee>("srsremoteModel.Request_FK00", "Assignee", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK02", "Priority")]
        public Priority Priority
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Priority>("srsremoteModel.Request_FK02", "Priority").Value;
            }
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Priority>("srsremoteModel.Request_FK02", "Priority");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Priority>("srsremoteModel.Request_FK02", "Priority", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK01", "RequestType")]
        public RequestType RequestType
        {
            get
            {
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RequestType>("srsremoteModel.Request_FK01", "RequestType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RequestType>("srsremoteModel.Request_FK01", "RequestType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK03", "WorkStatus")]
        public WorkStatu Status
        {
            get
            {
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WorkStatu>("srsremoteModel.Request_FK03", "WorkStatus");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WorkStatu>("srsremoteModel.Request_FK03", "WorkStatus", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK04", "RequestStatus")]
        public RequestStatu Disposition
        {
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RequestStatu>("srsremoteModel.Request_FK04", "RequestStatus");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RequestStatu>("srsremoteModel.Request_FK04", "RequestStatus", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="srsremoteModel", Name="RequestStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RequestStatu : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RequestStatu object.
        /// </summary>
        /// <param name="requestStatus_ID">Initial value of RequestStatus_ID.</param>
        public static RequestStatu CreateRequestStatu(global::System.String requestStatus_ID)
        {
            RequestStatu requestStatu = new RequestStatu();
            requestStatu.RequestStatus_ID = requestStatus_ID;
            return requestStatu;
        }

        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RequestStatus_ID
        {
            get
            {
                return _RequestStatus_ID;
            }
            set
            {
                if (_RequestStatus_ID != value)
                {
                    OnRequestStatus_IDChanging(value);
                    ReportPropertyChanging("RequestStatus_ID");
                    _RequestStatus_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RequestStatus_ID");
                    OnRequestStatus_IDChanged();
                }
            }
        }
        private global::System.String _RequestStatus_ID;
        partial void OnRequestStatus_IDChanging(global::System.String value);
        partial void OnRequestStatus_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestStatus_Name
        {
            get
            {
                return _RequestStatus_Name;
            }
            set
            {
                OnRequestStatus_NameChanging(value);
                ReportPropertyChanging("RequestStatus_Name");
                _RequestStatus_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestStatus_Name");
                OnRequestStatus_NameChanged();
            }
        }
        private global::System.String _RequestStatus_Name;
        partial void OnRequestStatus_NameChanging(global::System.String value);
        partial void OnRequestStatus_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestStatus_Description
        {
            get
            {
                return _RequestStatus_Description;
            }
            set
            {
                OnRequestStatus_DescriptionChanging(value);
                ReportPropertyChanging("RequestStatus_Description");
                _RequestStatus_Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestStatus_Description");
                OnRequestStatus_DescriptionChanged();
            }
        }
        private global::System.String _RequestStatus_Description;
        partial void OnRequestStatus_DescriptionChanging(global::System.String value);
        partial void OnRequestStatus_DescriptionChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK04", "Request")]
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("srsremoteModel.Request_FK04", "Request");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("srsremoteModel.Request_FK04", "Request", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="srsremoteModel", Name="RequestType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RequestType : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RequestType object.
        /// </summary>
        /// <param name="requestType_ID">Initial value of RequestType_ID.</param>
        public static RequestType CreateRequestType(global::System.String requestType_ID)
        {
            RequestType requestType = new RequestType();
            requestType.RequestType_ID = requestType_ID;
            return requestType;
        }

        #endregion
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RequestType_ID
        {
            get
            {
                return _RequestType_ID;
            }
            set
            {
                if (_RequestType_ID != value)
                {
                    OnRequestType_IDChanging(value);
                    ReportPropertyChanging("RequestType_ID");
                    _RequestType_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RequestType_ID");
                    OnRequestType_IDChanged();
                }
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
        public global::System.String RequestType_Name
        {
            get
            {
                return _RequestType_Name;
            }
            set
            {
                OnRequestType_NameChanging(value);
                ReportPropertyChanging("RequestType_Name");
                _RequestType_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestType_Name");
                OnRequestType_NameChanged();
            }
        }
        private global::System.String _RequestType_Name;
        partial void OnRequestType_NameChanging(global::System.String value);
        partial void OnRequestType_NameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestType_Description
        {
            get
            {
                return _RequestType_Description;
            }
            set
            {
                OnRequestType_DescriptionChanging(value);
                ReportPropertyChanging("RequestType_Description");
                _RequestType_Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestType_Description");
                OnRequestType_DescriptionChanged();
            }
        }
        private global::System.String _RequestType_Description;
        partial void OnRequestType_DescriptionChanging(global::System.String value);
        partial void OnRequestType_DescriptionChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK01", "Request")]
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("srsremoteModel.Request_FK01", "Request");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("srsremoteModel.Request_FK01", "Request", value);
                }
            }
        }

        #endregion
    
    }

    #endregion

    
}
