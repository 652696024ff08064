using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BaseSRSBase
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="srsremoteModel", Name="WorkStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class WorkStatu : EntityObject
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="workStatus_ID">Initial value of the WorkStatus_ID property.</param>
        public static WorkStatu CreateWorkStatu(global::System.String workStatus_ID)
        {
            WorkStatu workStatu = new WorkStatu();
            workStatu.WorkStatus_ID = workStatus_ID;
            return workStatu;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String WorkStatus_ID
        {
            get
            {
                return _WorkStatus_ID;
            }
            set
            {
                if (_WorkStatus_ID != value)
                {
                    ReportPropertyChanging("WorkStatus_ID");
                    _WorkStatus_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("WorkStatus_ID");
                }
            }
        }
        private global::System.String _WorkStatus_ID;
        private global::System.String _WorkStatus_Name;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WorkStatus_Name
        {
            get
            {
                return _WorkStatus_Name;
            }
            set
            {
                ReportPropertyChanging("WorkStatus_Name");
                _WorkStatus_Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkStatus_Name");
            }
        }
        private global::System.String _WorkStatus_Description;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WorkStatus_Description
        {
            get
            {
                return _WorkStatus_Description;
            }
            set
            {
                ReportPropertyChanging("WorkStatus_Description");
                _WorkStatus_Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkStatus_Description");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("srsremoteModel", "Request_FK03", "Request")]
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("srsremoteModel.Request_FK03", "Request");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("srsremoteModel.Request_FK03", "Request", value);
                }
            }
        }
    }

    #endregion
}
