/*
 * Adds a supplier code column and its foreign-key link to Crm_Supplier on the quota resource
 * entity. The two properties stay in step: assigning the supplier entity rewrites the code. The
 * code can be set directly only while no supplier has been loaded or assigned.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
    /// <summary>
    /// 团期的资源:该团期向哪个供应商采购这项资源
    /// </summary>
    public partial class Hot_Quota_Resources
    {
        
        /// <summary>
        /// Backing field for the SupplierCode column, tied to it by the Storage name in the
        /// attribute.
        /// </summary>
        private string _SupplierCode;
        
        /// <summary>
        /// Holds the supplier reference. Its HasLoadedOrAssignedValue flag tells both setters
        /// whether an entity is already in place.
        /// </summary>
        private EntityRef<Crm_Supplier> _Crm_Supplier;
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierCode", DbType="VarChar(50)")]
        public string SupplierCode
        {
            get
            {
                return this._SupplierCode;
            }
            set
            {
                if ((this._SupplierCode != value))
                {
                    // Once a supplier is loaded or assigned, a directly changed key would
                    // contradict it, so the setter throws. Change Crm_Supplier instead.
                    if (this._Crm_Supplier.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SupplierCode = value;
                    this.SendPropertyChanged("SupplierCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Crm_Supplier_Hot_Quota_Resources", Storage="_Crm_Supplier", ThisKey="SupplierCode", OtherKey="SupplierCode", IsForeignKey=true)]
        public Crm_Supplier Crm_Supplier
        {
            get
            {
                return this._Crm_Supplier.Entity;
            }
            set
            {
                Crm_Supplier previousValue = this._Crm_Supplier.Entity;
                // The second test lets a first assignment through even when the value equals the
                // current, not yet loaded one.
                if (((previousValue != value) 
                            || (this._Crm_Supplier.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    this._Crm_Supplier.Entity = value;
                    if ((value != null))
                    {
                        // The key follows the entity: a supplier copies in its SupplierCode, and
                        // null clears the code.
                        this._SupplierCode = value.SupplierCode;
                    }
                    else
                    {
                        this._SupplierCode = default(string);
                    }
                    this.SendPropertyChanged("Crm_Supplier");
                }
            }
        }
    }
}
