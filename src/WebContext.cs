#pragma warning disable 1591

namespace Hierarchy_RIA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    using Hierarchy_RIA.Web;


    /// <summary>
    /// The typed application context, so callers can reach the members of this class through
    /// Current without casting.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        /// <summary>
        /// Initializes a new instance of the WebContext class.
        /// </summary>
        public WebContext()
        {
        }

        /// <summary>
        /// Gets the current <see cref="WebContext"/> instance for this application.
        /// </summary>
        public static new WebContext Current
        {
            get
            {
                // The cast throws InvalidCastException if the registered current context is some
                // other WebContextBase subclass. When none is registered, the result is whatever
                // the base property returns.
                return ((WebContext)(WebContextBase.Current));
            }
        }
    }
}

namespace Hierarchy_RIA.Web
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// The 'Employee' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Hierarchy_RIA.Web")]
    public sealed class Employee : Entity
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Employee"/> class.
        /// </summary>
        public Employee()
        {
        }

        #region Properties
        
        /// <summary>
        /// Gets or sets the 'Address' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(60)]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no change
                // notifications and leaves the entity unmodified.
                if ((this._address != value))
                {
                    // The Changing notification is raised before validation and the write, so the
                    // entity can note the member as about to change. The Changed notification
                    // follows only after the new value is stored.
                    this.RaiseDataMemberChanging("Address");
                    // Validation runs against the incoming value before the field is written, so
                    // validators see the proposed value. The StringLength(60) limit on this member
                    // applies here.
                    this.ValidateProperty("Address", value);
                    this._address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }
        private string _address;
        
        /// <summary>
        /// Gets or sets the 'BirthDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> BirthDate
        {
            get
            {
                return this._birthDate;
            }
            set
            {
                // A lifted Nullable comparison treats two nulls as equal. Clearing an already
                // empty date therefore raises nothing.
                if ((this._birthDate != value))
                {
                    this.RaiseDataMemberChanging("BirthDate");
                    this.ValidateProperty("BirthDate", value);
                    this._birthDate = value;
                    this.RaiseDataMemberChanged("BirthDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _birthDate;
        
        /// <summary>
        /// Gets or sets the 'City' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        private string _city;
        
        /// <summary>
        /// Gets or sets the 'Country' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                if ((this._country != value))
                {
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }
        private string _country;
        
        /// <summary>
        /// Gets or sets the 'Employee1' value.
        /// </summary>
        [XmlIgnore]
        [AssociationAttribute("Employee_Employee", "ReportsTo", "EmployeeID", IsForeignKey=true)]
        public Employee Employee1
        {
            get
            {
                // The reference is created on first read, not in the constructor. The setter
                // relies on this: reading Employee1 first guarantees _employee1 is non-null before
                // it is dereferenced.
                if ((this._employee1 == null))
                {
                    // FilterEmployee1 decides which loaded Employee this reference resolves to, by
                    // matching ReportsTo against EmployeeID.
                    this._employee1 = new EntityRef<Employee>(this, "Employee1", this.FilterEmployee1);
                }
                return this._employee1.Entity;
            }
            set
            {
                // This read goes through the getter on purpose, so the lazy EntityRef exists
                // before the assignments below use it.
                Employee previousValue = this.Employee1;
                // Employee has no equality override here, so this is a reference comparison.
                // Assigning the same manager object does nothing.
                if ((previousValue != value))
                {
                    this.ValidateProperty("Employee1", value);
                    if ((previousValue != null))
                    {
                        // The old reference must be cleared before the removal below. Remove calls
                        // DetachEmployees1, which sets Employee1 back to null. With the reference
                        // already null, that nested set sees no change and returns at once instead
                        // of re-entering this logic.
                        this._employee1.Entity = null;
                        previousValue.Employees1.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is set before the reference so that FilterEmployee1
                        // agrees with the new manager. For example, a manager with EmployeeID 2
                        // gives ReportsTo 2.
                        this.ReportsTo = value.EmployeeID;
                    }
                    else
                    {
                        // A null manager clears ReportsTo to null, which FilterEmployee1 can never
                        // match.
                        this.ReportsTo = default(Nullable<int>);
                    }
                    // The reference must be stored before the Add below. Add calls
                    // AttachEmployees1, which assigns Employee1 = this again. Because the getter
                    // already returns value, that nested set is a no-op rather than a loop.
                    this._employee1.Entity = value;
                    if ((value != null))
                    {
                        value.Employees1.Add(this);
                    }
                    // Only PropertyChanged is raised here. The tracked change is carried by
                    // ReportsTo, which has already raised its own data-member notifications.
                    this.RaisePropertyChanged("Employee1");
                }
            }
        }
        /// <summary>
        /// A self-reference: an Employee points to another Employee of the same type through
        /// ReportsTo.
        /// </summary>
        private EntityRef<Employee> _employee1;
        
        /// <summary>
        /// Gets or sets the 'EmployeeID' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int EmployeeID
        {
            get
            {
                return this._employeeID;
            }
            // EmployeeID is the key and is marked non-editable except for its initial value. Its
            // setter therefore raises no data-member Changing notification, and changes to it are
            // not tracked as edits.
            set
            {
                if ((this._employeeID != value))
                {
                    this.ValidateProperty("EmployeeID", value);
                    // GetIdentity reads this field, so the value should be settled before the
                    // entity is attached to a set.
                    this._employeeID = value;
                    this.RaisePropertyChanged("EmployeeID");
                }
            }
        }
        private int _employeeID;
        
        /// <summary>
        /// Gets the 'Employees1' value.
        /// </summary>
        [XmlIgnore]
        [AssociationAttribute("Employee_Employee", "EmployeeID", "ReportsTo")]
        public EntityCollection<Employee> Employees1
        {
            // Both ends of the self-association share the name "Employee_Employee". This
            // collection holds the employees whose ReportsTo equals this employee's EmployeeID.
            get
            {
                if ((this._employees1 == null))
                {
                    // Created lazily. The attach and detach callbacks keep each child's Employee1,
                    // and so its ReportsTo, consistent when items are added to or removed from
                    // this collection.
                    this._employees1 = new EntityCollection<Employee>(this, "Employees1", this.FilterEmployees1, this.AttachEmployees1, this.DetachEmployees1);
                }
                return this._employees1;
            }
        }
        private EntityCollection<Employee> _employees1;
        
        /// <summary>
        /// Gets or sets the 'Extension' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(4)]
        public string Extension
        {
            get
            {
                return this._extension;
            }
            set
            {
                // A four-character limit applies to this member through StringLength(4).
                if ((this._extension != value))
                {
                    this.RaiseDataMemberChanging("Extension");
                    this.ValidateProperty("Extension", value);
                    this._extension = value;
                    this.RaiseDataMemberChanged("Extension");
                }
            }
        }
        private string _extension;
        
        /// <summary>
        /// Gets or sets the 'FirstName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(10)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                if ((this._firstName != value))
                {
                    this.RaiseDataMemberChanging("FirstName");
                    // FirstName is Required with a maximum length of 10. A null value fails the
                    // Required rule at this point.
                    this.ValidateProperty("FirstName", value);
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                }
            }
        }
        private string _firstName;
        
        /// <summary>
        /// Gets or sets the 'HireDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> HireDate
        {
            get
            {
                return this._hireDate;
            }
            set
            {
                if ((this._hireDate != value))
                {
                    this.RaiseDataMemberChanging("HireDate");
                    this.ValidateProperty("HireDate", value);
                    this._hireDate = value;
                    this.RaiseDataMemberChanged("HireDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _hireDate;
        
        /// <summary>
        /// Gets or sets the 'HomePhone' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(24)]
        public string HomePhone
        {
            get
            {
                return this._homePhone;
            }
            set
            {
                if ((this._homePhone != value))
                {
                    this.RaiseDataMemberChanging("HomePhone");
                    this.ValidateProperty("HomePhone", value);
                    this._homePhone = value;
                    this.RaiseDataMemberChanged("HomePhone");
                }
            }
        }
        private string _homePhone;
        
        /// <summary>
        /// Gets or sets the 'LastName' value.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(20)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                if ((this._lastName != value))
                {
                    this.RaiseDataMemberChanging("LastName");
                    // LastName is Required with a maximum length of 20.
                    this.ValidateProperty("LastName", value);
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                }
            }
        }
        private string _lastName;
        
        /// <summary>
        /// Gets or sets the 'Notes' value.
        /// </summary>
        [DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                if ((this._notes != value))
                {
                    this.RaiseDataMemberChanging("Notes");
                    this.ValidateProperty("Notes", value);
                    this._notes = value;
                    this.RaiseDataMemberChanged("Notes");
                }
            }
        }
        private string _notes;
        
        /// <summary>
        /// Gets or sets the 'Photo' value.
        /// </summary>
        [DataMemberAttribute()]
        public byte[] Photo
        {
            get
            {
                return this._photo;
            }
            set
            {
                // For arrays, != compares references, not contents. A new array with identical
                // bytes still counts as a change. Editing the existing array in place raises no
                // notifications at all.
                if ((this._photo != value))
                {
                    this.RaiseDataMemberChanging("Photo");
                    this.ValidateProperty("Photo", value);
                    this._photo = value;
                    this.RaiseDataMemberChanged("Photo");
                }
            }
        }
        private byte[] _photo;
        
        /// <summary>
        /// Gets or sets the 'PhotoPath' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(255)]
        public string PhotoPath
        {
            get
            {
                return this._photoPath;
            }
            set
            {
                if ((this._photoPath != value))
                {
                    this.RaiseDataMemberChanging("PhotoPath");
                    this.ValidateProperty("PhotoPath", value);
                    this._photoPath = value;
                    this.RaiseDataMemberChanged("PhotoPath");
                }
            }
        }
        private string _photoPath;
        
        /// <summary>
        /// Gets or sets the 'PostalCode' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(10)]
        public string PostalCode
        {
            get
            {
                return this._postalCode;
            }
            set
            {
                if ((this._postalCode != value))
                {
                    this.RaiseDataMemberChanging("PostalCode");
                    this.ValidateProperty("PostalCode", value);
                    this._postalCode = value;
                    this.RaiseDataMemberChanged("PostalCode");
                }
            }
        }
        private string _postalCode;
        
        /// <summary>
        /// Gets or sets the 'Region' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string Region
        {
            get
            {
                return this._region;
            }
            set
            {
                if ((this._region != value))
                {
                    this.RaiseDataMemberChanging("Region");
                    this.ValidateProperty("Region", value);
                    this._region = value;
                    this.RaiseDataMemberChanged("Region");
                }
            }
        }
        private string _region;
        
        /// <summary>
        /// Gets or sets the 'ReportsTo' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ReportsTo
        {
            get
            {
                return this._reportsTo;
            }
            set
            {
                // Setting ReportsTo directly does not touch Employee1's stored reference.
                // FilterEmployee1 is the place that relates the key to the manager entity.
                if ((this._reportsTo != value))
                {
                    // ReportsTo has RoundtripOriginal, so its original value is sent with
                    // submitted changes alongside the new one.
                    this.RaiseDataMemberChanging("ReportsTo");
                    this.ValidateProperty("ReportsTo", value);
                    this._reportsTo = value;
                    this.RaiseDataMemberChanged("ReportsTo");
                }
            }
        }
        private System.Nullable<int> _reportsTo;
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(30)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        private string _title;
        
        /// <summary>
        /// Gets or sets the 'TitleOfCourtesy' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(25)]
        public string TitleOfCourtesy
        {
            get
            {
                return this._titleOfCourtesy;
            }
            set
            {
                if ((this._titleOfCourtesy != value))
                {
                    this.RaiseDataMemberChanging("TitleOfCourtesy");
                    this.ValidateProperty("TitleOfCourtesy", value);
                    this._titleOfCourtesy = value;
                    this.RaiseDataMemberChanged("TitleOfCourtesy");
                }
            }
        }
        private string _titleOfCourtesy;
        #endregion


        #region Methods
        
        private bool FilterEmployee1(Employee entity)
        {
            // A null ReportsTo compared with an int always yields false. A top-level employee
            // therefore resolves to no manager.
            return (entity.EmployeeID == this.ReportsTo);
        }
        
        private void AttachEmployees1(Employee entity)
        {
            // Adding an employee to this collection reassigns the child's manager to this
            // employee, through the Employee1 setter.
            entity.Employee1 = this;
        }
        
        private void DetachEmployees1(Employee entity)
        {
            // Removing a child clears its manager, which also sets its ReportsTo to null.
            entity.Employee1 = null;
        }
        
        private bool FilterEmployees1(Employee entity)
        {
            // This is the inverse of FilterEmployee1: a child belongs here when its ReportsTo
            // equals this employee's key.
            return (this.EmployeeID == entity.ReportsTo);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the key alone. Two instances with the same EmployeeID are treated as the
            // same entity by the container.
            return this._employeeID;
        }
        #endregion
    }

    #endregion

    #region Contexts

    /// <summary>
    /// Represents the DomainContext corresponding to 'EmployeeDomainService'.
    /// </summary>
    public sealed class EmployeeDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the EmployeeDomainContext class.
        /// </summary>
        public EmployeeDomainContext() : 
                this(new WebDomainClient<IEmployeeDomainServiceContract>(new System.Uri("Hierarchy_RIA-Web-EmployeeDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the EmployeeDomainContext class.
        /// </summary>
        /// <param name="serviceUri">Uri of the domain service.</param>
        public EmployeeDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IEmployeeDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the EmployeeDomainContext class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public EmployeeDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Employee"/> entities on this context.
        /// </summary>
        public EntitySet<Employee> Employees
        {
            get
            {
                // The container creates the set, in EmployeeDomainContextEntityContainer. This
                // call only looks it up, so every read returns the same set.
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Employee}"/> query for the 'GetEmployees' operation.
        /// </summary>
        public EntityQuery<Employee> GetEmployeesQuery()
        {
            // ValidateMethod runs before the query is built, so a validation failure stops the
            // call before any query object is created.
            this.ValidateMethod("GetEmployeesQuery", null);
            // The arguments mean: no parameters, no side effects, and composable. Callers may add
            // further LINQ operators, which are then sent to the service.
            return base.CreateQuery<Employee>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> that can hold entity collections for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called by the base DomainContext to obtain the container. Each context instance gets
            // its own container and sets.
            return new EmployeeDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the operation definitions for 'EmployeeDomainService'.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IEmployeeDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEmployees' operation.
            /// </summary>
            /// <param name="callback">An optional AsyncCallback to invoke when the 'GetEmployees' operation is complete.  May be null if no notification is required.</param>
            /// <param name="asyncState">An optional user-supplied object that will be passed to the callback method when the 'GetEmployees' operation is complete.</param>
            /// <returns>An IAsyncResult that can be used to monitor the asynchronous operation.  Once the asynchronous operation has completed, this must be passed to the EndGetEmployees method to complete the call.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeDomainService/GetEmployees", ReplyAction="http://tempuri.org/EmployeeDomainService/GetEmployeesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetEmployees' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetEmployees'.</param>
            /// <returns>The QueryResult returned by the operation.</returns>
            QueryResult<Employee> EndGetEmployees(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of entity changes to include in this submit operation.</param>
            /// <param name="callback">An optional AsyncCallback to invoke when the 'SubmitChanges' operation is complete.  May be null if no notification is required.</param>
            /// <param name="asyncState">An optional user-supplied object that will be passed to the callback method when the 'SubmitChanges' operation is complete.</param>
            /// <returns>An IAsyncResult that can be used to monitor the asynchronous operation.  Once the asynchronous operation has completed, this must be passed to the EndSubmitChanges method to complete the call.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeDomainService/SubmitChanges", ReplyAction="http://tempuri.org/EmployeeDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginSubmitChanges'.</param>
            /// <returns>The ChangeSet that was successfully submitted.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the <see cref="EntityContainer"/> for <see cref="EmployeeDomainContext"/>.
        /// </summary>
        internal sealed class EmployeeDomainContextEntityContainer : EntityContainer
        {
            public EmployeeDomainContextEntityContainer()
            {
                // All allows added, edited and removed Employees to be tracked and submitted.
                // Without it, those changes would be rejected on the client.
                this.CreateEntitySet<Employee>(EntitySetOperations.All);
            }
        }
    }

    /// <summary>
    /// Represents the DomainContext corresponding to 'NWDomainService'.
    /// </summary>
    public sealed class NWDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the NWDomainContext class.
        /// </summary>
        public NWDomainContext() : 
                this(new WebDomainClient<INWDomainServiceContract>(new System.Uri("Hierarchy_RIA-Web-NWDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the NWDomainContext class.
        /// </summary>
        /// <param name="serviceUri">Uri of the domain service.</param>
        public NWDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<INWDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the NWDomainContext class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public NWDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Order_Detail"/> entities on this context.
        /// </summary>
        public EntitySet<Order_Detail> Order_Details
        {
            get
            {
                // The set comes from the container. Order_Detail sets and Order sets share one
                // container, so associations between them can resolve.
                return base.EntityContainer.GetEntitySet<Order_Detail>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Order"/> entities on this context.
        /// </summary>
        public EntitySet<Order> Orders
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Order>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Order_Detail}"/> query for the 'GetOrder_Details' operation.
        /// </summary>
        public EntityQuery<Order_Detail> GetOrder_DetailsQuery()
        {
            // This is the same validate-then-create pattern as the other queries: no parameters,
            // no side effects, composable.
            this.ValidateMethod("GetOrder_DetailsQuery", null);
            return base.CreateQuery<Order_Detail>("GetOrder_Details", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Order}"/> query for the 'GetOrders' operation.
        /// </summary>
        public EntityQuery<Order> GetOrdersQuery()
        {
            this.ValidateMethod("GetOrdersQuery", null);
            return base.CreateQuery<Order>("GetOrders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> that can hold entity collections for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new NWDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the operation definitions for 'NWDomainService'.
        /// </summary>
        [ServiceContractAttribute()]
        public interface INWDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetOrder_Details' operation.
            /// </summary>
            /// <param name="callback">An optional AsyncCallback to invoke when the 'GetOrder_Details' operation is complete.  May be null if no notification is required.</param>
            /// <param name="asyncState">An optional user-supplied object that will be passed to the callback method when the 'GetOrder_Details' operation is complete.</param>
            /// <returns>An IAsyncResult that can be used to monitor the asynchronous operation.  Once the asynchronous operation has completed, this must be passed to the EndGetOrder_Details method to complete the call.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NWDomainService/GetOrder_Details", ReplyAction="http://tempuri.org/NWDomainService/GetOrder_DetailsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NWDomainService/GetOrder_DetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetOrder_Details(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetOrder_Details' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetOrder_Details'.</param>
            /// <returns>The QueryResult returned by the operation.</returns>
            QueryResult<Order_Detail> EndGetOrder_Details(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetOrders' operation.
            /// </summary>
            /// <param name="callback">An optional AsyncCallback to invoke when the 'GetOrders' operation is complete.  May be null if no notification is required.</param>
            /// <param name="asyncState">An optional user-supplied object that will be passed to the callback method when the 'GetOrders' operation is complete.</param>
            /// <returns>An IAsyncResult that can be used to monitor the asynchronous operation.  Once the asynchronous operation has completed, this must be passed to the EndGetOrders method to complete the call.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NWDomainService/GetOrders", ReplyAction="http://tempuri.org/NWDomainService/GetOrdersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NWDomainService/GetOrdersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetOrders(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetOrders' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginGetOrders'.</param>
            /// <returns>The QueryResult returned by the operation.</returns>
            QueryResult<Order> EndGetOrders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of entity changes to include in this submit operation.</param>
            /// <param name="callback">An optional AsyncCallback to invoke when the 'SubmitChanges' operation is complete.  May be null if no notification is required.</param>
            /// <param name="asyncState">An optional user-supplied object that will be passed to the callback method when the 'SubmitChanges' operation is complete.</param>
            /// <returns>An IAsyncResult that can be used to monitor the asynchronous operation.  Once the asynchronous operation has completed, this must be passed to the EndSubmitChanges method to complete the call.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NWDomainService/SubmitChanges", ReplyAction="http://tempuri.org/NWDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NWDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from 'BeginSubmitChanges'.</param>
            /// <returns>The ChangeSet that was successfully submitted.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the <see cref="EntityContainer"/> for <see cref="NWDomainContext"/>.
        /// </summary>
        internal sealed class NWDomainContextEntityContainer : EntityContainer
        {
            public NWDomainContextEntityContainer()
            {
                // Both sets are registered with all operations, so orders and their detail lines
                // can be added, edited and deleted in one submit.
                this.CreateEntitySet<Order>(EntitySetOperations.All);
                this.CreateEntitySet<Order_Detail>(EntitySetOperations.All);
            }
        }
    }
    #endregion

    #region Entities

    /// <summary>
    /// The 'Order' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Hierarchy_RIA.Web")]
    public sealed class Order : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Order"/> class.
        /// </summary>
        public Order()
        {
        }
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the 'CustomerID' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(5)]
        [RoundtripOriginalAttribute()]
        public string CustomerID
        {
            get
            {
                return this._customerID;
            }
            set
            {
                // CustomerID is limited to 5 characters and is round-tripped with its original
                // value on submit.
                if ((this._customerID != value))
                {
                    this.RaiseDataMemberChanging("CustomerID");
                    this.ValidateProperty("CustomerID", value);
                    this._customerID = value;
                    this.RaiseDataMemberChanged("CustomerID");
                }
            }
        }
        private string _customerID;
        
        /// <summary>
        /// Gets or sets the 'EmployeeID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> EmployeeID
        {
            get
            {
                return this._employeeID;
            }
            set
            {
                // EmployeeID on an order is a plain nullable key here. No reference property on
                // Order is kept in step with it.
                if ((this._employeeID != value))
                {
                    this.RaiseDataMemberChanging("EmployeeID");
                    this.ValidateProperty("EmployeeID", value);
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }
        private System.Nullable<int> _employeeID;
        
        /// <summary>
        /// Gets or sets the 'Freight' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Freight
        {
            get
            {
                return this._freight;
            }
            set
            {
                if ((this._freight != value))
                {
                    this.RaiseDataMemberChanging("Freight");
                    this.ValidateProperty("Freight", value);
                    this._freight = value;
                    this.RaiseDataMemberChanged("Freight");
                }
            }
        }
        private System.Nullable<decimal> _freight;
        
        /// <summary>
        /// Gets or sets the 'MaxUnitPrice' value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        public decimal MaxUnitPrice
        {
            get
            {
                return this._maxUnitPrice;
            }
            set
            {
                // MaxUnitPrice is read-only and non-editable. It raises only PropertyChanged,
                // without data-member notifications, so setting it does not mark the order as
                // modified.
                if ((this._maxUnitPrice != value))
                {
                    this.ValidateProperty("MaxUnitPrice", value);
                    this._maxUnitPrice = value;
                    this.RaisePropertyChanged("MaxUnitPrice");
                }
            }
        }
        private decimal _maxUnitPrice;
        
        /// <summary>
        /// Gets the 'Order_Details' value.
        /// </summary>
        [XmlIgnore]
        [AssociationAttribute("Order_Order_Detail", "OrderID", "OrderID")]
        public EntityCollection<Order_Detail> Order_Details
        {
            get
            {
                if ((this._order_Details == null))
                {
                    // Created lazily. The attach and detach callbacks set or clear each detail
                    // line's Order when it is added to or removed from this collection.
                    this._order_Details = new EntityCollection<Order_Detail>(this, "Order_Details", this.FilterOrder_Details, this.AttachOrder_Details, this.DetachOrder_Details);
                }
                return this._order_Details;
            }
        }
        private EntityCollection<Order_Detail> _order_Details;
        
        /// <summary>
        /// Gets or sets the 'OrderDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> OrderDate
        {
            get
            {
                return this._orderDate;
            }
            set
            {
                if ((this._orderDate != value))
                {
                    this.RaiseDataMemberChanging("OrderDate");
                    this.ValidateProperty("OrderDate", value);
                    this._orderDate = value;
                    this.RaiseDataMemberChanged("OrderDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _orderDate;
        
        /// <summary>
        /// Gets or sets the 'OrderID' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int OrderID
        {
            get
            {
                return this._orderID;
            }
            set
            {
                // OrderID is the key and may be set only as an initial value. Like EmployeeID on
                // Employee, it raises no data-member Changing notification.
                if ((this._orderID != value))
                {
                    this.ValidateProperty("OrderID", value);
                    this._orderID = value;
                    this.RaisePropertyChanged("OrderID");
                }
            }
        }
        private int _orderID;
        
        /// <summary>
        /// Gets or sets the 'RequiredDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> RequiredDate
        {
            get
            {
                return this._requiredDate;
            }
            set
            {
                if ((this._requiredDate != value))
                {
                    this.RaiseDataMemberChanging("RequiredDate");
                    this.ValidateProperty("RequiredDate", value);
                    this._requiredDate = value;
                    this.RaiseDataMemberChanged("RequiredDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _requiredDate;
        
        /// <summary>
        /// Gets or sets the 'ShipAddress' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(60)]
        public string ShipAddress
        {
            get
            {
                return this._shipAddress;
            }
            set
            {
                if ((this._shipAddress != value))
                {
                    this.RaiseDataMemberChanging("ShipAddress");
                    this.ValidateProperty("ShipAddress", value);
                    this._shipAddress = value;
                    this.RaiseDataMemberChanged("ShipAddress");
                }
            }
        }
        private string _shipAddress;
        
        /// <summary>
        /// Gets or sets the 'ShipCity' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string ShipCity
        {
            get
            {
                return this._shipCity;
            }
            set
            {
                if ((this._shipCity != value))
                {
                    this.RaiseDataMemberChanging("ShipCity");
                    this.ValidateProperty("ShipCity", value);
                    this._shipCity = value;
                    this.RaiseDataMemberChanged("ShipCity");
                }
            }
        }
        private string _shipCity;
        
        /// <summary>
        /// Gets or sets the 'ShipCountry' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string ShipCountry
        {
            get
            {
                return this._shipCountry;
            }
            set
            {
                if ((this._shipCountry != value))
                {
                    this.RaiseDataMemberChanging("ShipCountry");
                    this.ValidateProperty("ShipCountry", value);
                    this._shipCountry = value;
                    this.RaiseDataMemberChanged("ShipCountry");
                }
            }
        }
        private string _shipCountry;
        
        /// <summary>
        /// Gets or sets the 'ShipName' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(40)]
        public string ShipName
        {
            get
            {
                return this._shipName;
            }
            set
            {
                if ((this._shipName != value))
                {
                    this.RaiseDataMemberChanging("ShipName");
                    this.ValidateProperty("ShipName", value);
                    this._shipName = value;
                    this.RaiseDataMemberChanged("ShipName");
                }
            }
        }
        private string _shipName;
        
        /// <summary>
        /// Gets or sets the 'ShippedDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> ShippedDate
        {
            get
            {
                return this._shippedDate;
            }
            set
            {
                if ((this._shippedDate != value))
                {
                    this.RaiseDataMemberChanging("ShippedDate");
                    this.ValidateProperty("ShippedDate", value);
                    this._shippedDate = value;
                    this.RaiseDataMemberChanged("ShippedDate");
                }
            }
        }
        private System.Nullable<System.DateTime> _shippedDate;
        
        /// <summary>
        /// Gets or sets the 'ShipPostalCode' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(10)]
        public string ShipPostalCode
        {
            get
            {
                return this._shipPostalCode;
            }
            set
            {
                if ((this._shipPostalCode != value))
                {
                    this.RaiseDataMemberChanging("ShipPostalCode");
                    this.ValidateProperty("ShipPostalCode", value);
                    this._shipPostalCode = value;
                    this.RaiseDataMemberChanged("ShipPostalCode");
                }
            }
        }
        private string _shipPostalCode;
        
        /// <summary>
        /// Gets or sets the 'ShipRegion' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(15)]
        public string ShipRegion
        {
            get
            {
                return this._shipRegion;
            }
            set
            {
                if ((this._shipRegion != value))
                {
                    this.RaiseDataMemberChanging("ShipRegion");
                    this.ValidateProperty("ShipRegion", value);
                    this._shipRegion = value;
                    this.RaiseDataMemberChanged("ShipRegion");
                }
            }
        }
        private string _shipRegion;
        
        /// <summary>
        /// Gets or sets the 'ShipVia' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ShipVia
        {
            get
            {
                return this._shipVia;
            }
            set
            {
                if ((this._shipVia != value))
                {
                    this.RaiseDataMemberChanging("ShipVia");
                    this.ValidateProperty("ShipVia", value);
                    this._shipVia = value;
                    this.RaiseDataMemberChanged("ShipVia");
                }
            }
        }
        private System.Nullable<int> _shipVia;
        #endregion

        #region Methods
        
        private void AttachOrder_Details(Order_Detail entity)
        {
            // Adding a detail line to an order points that line's Order at this order.
            entity.Order = this;
        }
        
        private void DetachOrder_Details(Order_Detail entity)
        {
            // Removing a detail line clears that line's Order.
            entity.Order = null;
        }
        
        private bool FilterOrder_Details(Order_Detail entity)
        {
            // A detail line belongs to this order when their OrderID values are equal.
            return (entity.OrderID == this.OrderID);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the OrderID key alone. Two instances with the same OrderID are treated
            // as the same entity by the container.
            return this._orderID;
        }
        #endregion
    }

    /// <summary>
    /// The 'Order_Detail' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Hierarchy_RIA.Web")]
    public sealed class Order_Detail : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Order_Detail"/> class.
        /// </summary>
        public Order_Detail()
        {
        }
        
        #region Properties
        
        /// <summary>
        /// Gets or sets the 'Order' value.
        /// </summary>
        [XmlIgnore]
        [AssociationAttribute("Order_Order_Detail", "OrderID", "OrderID", IsForeignKey=true)]
        public Order Order
        {
            get
            {
                if ((this._order == null))
                {
                    this._order = new EntityRef<Order>(this, "Order", this.FilterOrder);
                }
                return this._order.Entity;
            }
            set
            {
                Order previousValue = this.Order;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Order", value);
                    if ((previousValue != null))
                    {
                        this._order.Entity = null;
                        previousValue.Order_Details.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.OrderID = value.OrderID;
                    }
                    else
                    {
                        this.OrderID = default(int);
                    }
                    this._order.Entity = value;
                    if ((value != null))
                    {
                        value.Order_Details.Add(this);
                    }
                    this.RaisePropertyChanged("Order");
                }
            }
        }
        private EntityRef<Order> _order;
        
        /// <summary>
        /// Gets or sets the 'OrderID' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int OrderID
        {
            get
            {
                return this._orderID;
            }
            set
            {
                if ((this._orderID != value))
                {
                    this.ValidateProperty("OrderID", value);
                    this._orderID = value;
                    this.RaisePropertyChanged("OrderID");
                }
            }
        }
        private int _orderID;
        
        /// <summary>
        /// Gets or sets the 'ProductID' value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                if ((this._productID != value))
                {
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaisePropertyChanged("ProductID");
                }
            }
        }
        private int _productID;
        
        /// <summary>
        /// Gets or sets the 'UnitPrice' value.
        /// </summary>
        [DataMemberAttribute()]
        public decimal UnitPrice
        {
            get
            {
                return this._unitPrice;
            }
            set
            {
                if ((this._unitPrice != value))
                {
                    this.RaiseDataMemberChanging("UnitPrice");
                    this.ValidateProperty("UnitPrice", value);
                    this._unitPrice = value;
                    this.RaiseDataMemberChanged("UnitPrice");
                }
            }
        }
        private decimal _unitPrice;
        #endregion

        #region Methods
        
        private bool FilterOrder(Order entity)
        {
            return (entity.OrderID == this.OrderID);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return System.Tuple.Create(this._orderID, this._productID);
        }
        #endregion
    }

    #endregion
}
#pragma warning restore 1591
