/*
 * Maps one row of dbo.Hot_Quota_Resources as a LINQ to SQL entity that links a Hot_Quota to a
 * Hot_Resources through the string codes QuotaNum and ResourceNum. Every column setter follows one
 * sequence: it returns early if the value is unchanged, then calls the partial Changing hook,
 * raises PropertyChanging, writes the field, raises PropertyChanged and calls the partial Changed
 * hook. The two association properties keep both sides of each link in step. They move this row
 * between the parents' Hot_Quota_Resources collections and copy the parent's code into the
 * matching key field. Once a parent reference is loaded or assigned, the key column can only
 * change through the association property.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
    // Define the entity
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Quota_Resources")]
    public partial class Hot_Quota_Resources : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance, with an empty property name, is passed on every PropertyChanging
        /// raise, so listeners are told a change is coming but not which property it affects.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        private int _Quota_ResourceId;
        
        private string _Qutao_ResourceCode;
        
        private string _QuotaNum;
        
        private string _ResourceNum;
        
        private System.Guid _CreateBy;
        
        private System.DateTime _CreateTime;
        
        /// <summary>
        /// Holds the parent quota. Its HasLoadedOrAssignedValue flag decides whether QuotaNum may
        /// still be set directly.
        /// </summary>
        private EntityRef<Hot_Quota> _Hot_Quota;
        
        private EntityRef<Hot_Resources> _Hot_Resources;
        
        /// <summary>
        /// Partial hooks; any that no other part of the class implements are removed by the
        /// compiler along with their calls.
        /// </summary>
        partial void OnCreated();
        partial void OnQuota_ResourceIdChanging(int value);
        partial void OnQuota_ResourceIdChanged();
        partial void OnQutao_ResourceCodeChanging(string value);
        partial void OnQutao_ResourceCodeChanged();
        partial void OnQuotaNumChanging(string value);
        partial void OnQuotaNumChanged();
        partial void OnResourceNumChanging(string value);
        partial void OnResourceNumChanged();
        partial void OnCreateByChanging(System.Guid value);
        partial void OnCreateByChanged();
        partial void OnCreateTimeChanging(System.DateTime value);
        partial void OnCreateTimeChanged();
        
        public Hot_Quota_Resources()
        {
            // Both references start in their default state, neither loaded nor assigned, before
            // the OnCreated hook runs.
            this._Hot_Quota = default(EntityRef<Hot_Quota>);
            this._Hot_Resources = default(EntityRef<Hot_Resources>);
            OnCreated();
        }
        
        /// <summary>
        /// The database generates the identity key, and AutoSync.OnInsert refreshes this member
        /// from the database after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quota_ResourceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Quota_ResourceId
        {
            get
            {
                return this._Quota_ResourceId;
            }
            set
            {
                // Assigning the current value raises no events and calls no hooks.
                if ((this._Quota_ResourceId != value))
                {
                    this.OnQuota_ResourceIdChanging(value);
                    // PropertyChanging fires before the field is written, so a change tracker
                    // listening to it can still see the old state.
                    this.SendPropertyChanging();
                    this._Quota_ResourceId = value;
                    this.SendPropertyChanged("Quota_ResourceId");
                    this.OnQuota_ResourceIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qutao_ResourceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Qutao_ResourceCode
        {
            get
            {
                return this._Qutao_ResourceCode;
            }
            set
            {
                // C# string != compares contents, so assigning an equal string held in a different
                // instance changes nothing.
                if ((this._Qutao_ResourceCode != value))
                {
                    this.OnQutao_ResourceCodeChanging(value);
                    this.SendPropertyChanging();
                    this._Qutao_ResourceCode = value;
                    this.SendPropertyChanged("Qutao_ResourceCode");
                    this.OnQutao_ResourceCodeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string QuotaNum
        {
            get
            {
                return this._QuotaNum;
            }
            set
            {
                if ((this._QuotaNum != value))
                {
                    // After the parent quota is loaded or assigned, setting a different code here
                    // throws ForeignKeyReferenceAlreadyHasValueException. The key must then be
                    // changed by assigning Hot_Quota instead.
                    if (this._Hot_Quota.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnQuotaNumChanging(value);
                    this.SendPropertyChanging();
                    this._QuotaNum = value;
                    this.SendPropertyChanged("QuotaNum");
                    this.OnQuotaNumChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string ResourceNum
        {
            get
            {
                return this._ResourceNum;
            }
            set
            {
                if ((this._ResourceNum != value))
                {
                    // Same rule as QuotaNum: once Hot_Resources is loaded or assigned, the code
                    // can only change through that property.
                    if (this._Hot_Resources.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnResourceNumChanging(value);
                    this.SendPropertyChanging();
                    this._ResourceNum = value;
                    this.SendPropertyChanged("ResourceNum");
                    this.OnResourceNumChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
        public System.Guid CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            set
            {
                if ((this._CreateBy != value))
                {
                    this.OnCreateByChanging(value);
                    this.SendPropertyChanging();
                    this._CreateBy = value;
                    this.SendPropertyChanged("CreateBy");
                    this.OnCreateByChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime NOT NULL")]
        public System.DateTime CreateTime
        {
            get
            {
                return this._CreateTime;
            }
            set
            {
                if ((this._CreateTime != value))
                {
                    this.OnCreateTimeChanging(value);
                    this.SendPropertyChanging();
                    this._CreateTime = value;
                    this.SendPropertyChanged("CreateTime");
                    this.OnCreateTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Joins this row's QuotaNum to the parent's QuotaCode; this side holds the foreign key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Quota_Hot_Quota_Resources", Storage="_Hot_Quota", ThisKey="QuotaNum", OtherKey="QuotaCode", IsForeignKey=true)]
        public Hot_Quota Hot_Quota
        {
            get
            {
                return this._Hot_Quota.Entity;
            }
            set
            {
                Hot_Quota previousValue = this._Hot_Quota.Entity;
                // The body runs when the parent differs or when the reference was never loaded or
                // assigned. The second case lets a first assignment, even of null or of an equal
                // value, go through and mark the reference as assigned.
                if (((previousValue != value) 
                            || (this._Hot_Quota.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before Remove is called. If that removal sets this
                    // property back to null, the nested setter finds no change and stops.
                    if ((previousValue != null))
                    {
                        this._Hot_Quota.Entity = null;
                        previousValue.Hot_Quota_Resources.Remove(this);
                    }
                    this._Hot_Quota.Entity = value;
                    if ((value != null))
                    {
                        // For example, assigning a quota whose QuotaCode is "Q1" adds this row to
                        // that quota's collection and sets the key field to "Q1". The field is
                        // written directly, so the QuotaNum setter's guard and events are bypassed
                        // and only "Hot_Quota" is announced.
                        value.Hot_Quota_Resources.Add(this);
                        this._QuotaNum = value.QuotaCode;
                    }
                    else
                    {
                        // Detaching the parent also clears the key field to null.
                        this._QuotaNum = default(string);
                    }
                    this.SendPropertyChanged("Hot_Quota");
                }
            }
        }
        
        /// <summary>
        /// Joins ResourceNum to the parent's ResourcesCode, with the same sync logic as Hot_Quota.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Resources_Hot_Quota_Resources", Storage="_Hot_Resources", ThisKey="ResourceNum", OtherKey="ResourcesCode", IsForeignKey=true)]
        public Hot_Resources Hot_Resources
        {
            get
            {
                return this._Hot_Resources.Entity;
            }
            set
            {
                Hot_Resources previousValue = this._Hot_Resources.Entity;
                if (((previousValue != value) 
                            || (this._Hot_Resources.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Hot_Resources.Entity = null;
                        previousValue.Hot_Quota_Resources.Remove(this);
                    }
                    this._Hot_Resources.Entity = value;
                    if ((value != null))
                    {
                        value.Hot_Quota_Resources.Add(this);
                        // Copies the resource's code into the key field directly, skipping the
                        // ResourceNum setter's guard and events.
                        this._ResourceNum = value.ResourcesCode;
                    }
                    else
                    {
                        this._ResourceNum = default(string);
                    }
                    this.SendPropertyChanged("Hot_Resources");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging only when there are subscribers, always passing the shared
        /// nameless arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new event-argument object naming the changed property is created on every raise, and
        /// only when there are subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
