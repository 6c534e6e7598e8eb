using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
[assembly: EdmSchemaAttribute()]
namespace WpfObjectProviderWithLinqToSql
{
    #region Contexts
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class NorthwindEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new NorthwindEntities object using the connection string found in the 'NorthwindEntities' section of the application configuration file.
        /// </summary>
        public NorthwindEntities() : 
                base("name=NorthwindEntities", "NorthwindEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new NorthwindEntities object.
        /// </summary>
        public NorthwindEntities(string connectionString) : 
                base(connectionString, "NorthwindEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new NorthwindEntities object.
        /// </summary>
        public NorthwindEntities(EntityConnection connection) : 
                base(connection, "NorthwindEntities")
        {
        }
    
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Customers> Customers
        {
            get
            {
                if ((_Customers == null))
                {
                    _Customers = base.CreateQuery<Customers>("[Customers]");
                }
                return _Customers;
            }
        }
        private ObjectQuery<Customers> _Customers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Orders> Orders
        {
            get
            {
                if ((_Orders == null))
                {
                    _Orders = base.CreateQuery<Orders>("[Orders]");
                }
                return _Orders;
            }
        }
        private ObjectQuery<Orders> _Orders;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Method for adding a new object to the Customers EntitySet.
        /// </summary>
        public void AddToCustomers(Customers customers)
        {
            base.AddObject("Customers", customers);
        }
    
        /// <summary>
        /// Method for adding a new object to the Orders EntitySet.
        /// </summary>
        public void AddToOrders(Orders orders)
        {
            base.AddObject("Orders", orders);
        }

        #endregion
    }

    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Customers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Customers : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Customers object.
        /// </summary>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="companyName">Initial value of the CompanyName property.</param>
        public static Customers CreateCustomers(global::System.String customerID, global::System.String companyName)
        {
            Customers customers = new Customers();
            customers.CustomerID = customerID;
            customers.CompanyName = companyName;
            return customers;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                    this.ReportPropertyChanging("CustomerID");
                    _CustomerID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CustomerID");
            }
        }
        private global::System.String _CustomerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                    this.ReportPropertyChanging("CompanyName");
                    _CompanyName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CompanyName");
            }
        }
        private global::System.String _CompanyName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ContactName
        {
            get
            {
                return _ContactName;
            }
            set
            {
                    this.ReportPropertyChanging("ContactName");
                    _ContactName = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("ContactName");
            }
        }
        private global::System.String _ContactName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ContactTitle
        {
            get
            {
                return _ContactTitle;
            }
            set
            {
                    this.ReportPropertyChanging("ContactTitle");
                    _ContactTitle = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("ContactTitle");
            }
        }
        private global::System.String _ContactTitle;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                    this.ReportPropertyChanging("Address");
                    _Address = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                    this.ReportPropertyChanging("City");
                    _City = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("City");
            }
        }
        private global::System.String _City;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Region
        {
            get
            {
                return _Region;
            }
            set
            {
                    this.ReportPropertyChanging("Region");
                    _Region = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Region");
            }
        }
        private global::System.String _Region;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String PostalCode
        {
            get
            {
                return _PostalCode;
            }
            set
            {
                    this.ReportPropertyChanging("PostalCode");
                    _PostalCode = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("PostalCode");
            }
        }
        private global::System.String _PostalCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Country
        {
            get
            {
                return _Country;
            }
            set
            {
                    this.ReportPropertyChanging("Country");
                    _Country = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Country");
            }
        }
        private global::System.String _Country;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                    this.ReportPropertyChanging("Phone");
                    _Phone = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Phone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                    this.ReportPropertyChanging("Fax");
                    _Fax = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;

        #endregion
    }
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="NorthwindModel", Name="Orders")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Orders : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Orders object.
        /// </summary>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        public static Orders CreateOrders(global::System.Int32 orderID)
        {
            Orders orders = new Orders();
            orders.OrderID = orderID;
            return orders;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OrderID
        {
            get
            {
                return _OrderID;
            }
            set
            {
                    this.ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OrderID");
            }
        }
        private global::System.Int32 _OrderID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                    this.ReportPropertyChanging("CustomerID");
                    _CustomerID = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("CustomerID");
            }
        }
        private global::System.String _CustomerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                    this.ReportPropertyChanging("EmployeeID");
                    _EmployeeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EmployeeID");
            }
        }
        private Nullable<global::System.Int32> _EmployeeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OrderDate
        {
            get
            {
                return _OrderDate;
            }
            set
            {
                    this.ReportPropertyChanging("OrderDate");
                    _OrderDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("OrderDate");
            }
        }
        private Nullable<global::System.DateTime> _OrderDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RequiredDate
        {
            get
            {
                return _RequiredDate;
            }
            set
            {
                    this.ReportPropertyChanging("RequiredDate");
                    _RequiredDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RequiredDate");
            }
        }
        private Nullable<global::System.DateTime> _RequiredDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ShippedDate
        {
            get
            {
                return _ShippedDate;
            }
            set
            {
                    this.ReportPropertyChanging("ShippedDate");
                    _ShippedDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShippedDate");
            }
        }
        private Nullable<global::System.DateTime> _ShippedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ShipVia
        {
            get
            {
                return _ShipVia;
            }
            set
            {
                    this.ReportPropertyChanging("ShipVia");
                    _ShipVia = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShipVia");
            }
        }
        private Nullable<global::System.Int32> _ShipVia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Freight
        {
            get
            {
                return _Freight;
            }
            set
            {
                    this.ReportPropertyChanging("Freight");
                    _Freight = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Freight");
            }
        }
        private Nullable<global::System.Decimal> _Freight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ShipName
        {
            get
            {
                return _ShipName;
            }
            set
            {
                    this.ReportPropertyChanging("ShipName");
                    _ShipName = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("ShipName");
            }
        }
        private global::System.String _ShipName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ShipAddress
        {
            get
            {
                return _ShipAddress;
            }
            set
            {
                    this.ReportPropertyChanging("ShipAddress");
                    _ShipAddress = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("ShipAddress");
            }
        }
        private global::System.String _ShipAddress;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ShipCity
        {
            get
            {
                return _ShipCity;
            }
            set
            {
                    this.ReportPropertyChanging("ShipCity");
                    _ShipCity = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("ShipCity");
            }
        }
        private global::System.String _ShipCity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ShipRegion
        {
            get
            {
                return _ShipRegion;
            }
            set
            {
                    this.ReportPropertyChanging("ShipRegion");
                    _ShipRegion = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("ShipRegion");
            }
        }
        private global::System.String _ShipRegion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ShipPostalCode
        {
            get
            {
                return _ShipPostalCode;
            }
            set
            {
                    this.ReportPropertyChanging("ShipPostalCode");
                    _ShipPostalCode = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("ShipPostalCode");
            }
        }
        private global::System.String _ShipPostalCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String ShipCountry
        {
            get
            {
                return _ShipCountry;
            }
            set
            {
                    this.ReportPropertyChanging("ShipCountry");
                    _ShipCountry = StructuralObject.SetValidValue(value, true);
                    this.ReportPropertyChanged("ShipCountry");
            }
        }
        private global::System.String _ShipCountry;

        #endregion
    }

    #endregion
    
}
