/*
 * Maps one row of the dbo.HotelContract table to an object for LINQ to SQL, with one property per
 * column and a Supplier reference that is resolved through SupplierId. Every setter acts only when
 * the new value differs from the stored one. It raises PropertyChanging before writing its field
 * and PropertyChanged after, so a DataContext tracking this object can record the original value
 * and later write back only the changed columns. The Supplier reference and the SupplierId key
 * share state. Once the reference is loaded or assigned, the key can change only by assigning
 * Supplier, which also moves this contract between the suppliers' Contract collections.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace BELTETRA.Persistence.Ticket
{
	[Table(Name="dbo.HotelContract")]
	public class Contract : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing field for the identity primary key; on a new object it stays 0 until the
		/// database assigns a value on insert.
		/// </summary>
		private int contractId;
		
		private string contractNo;
		
		/// <summary>
		/// Foreign key to the supplier; the Supplier setter writes this field directly, bypassing
		/// the guard in the SupplierId setter.
		/// </summary>
		private int supplierId;
		
		private System.Nullable<int> state;
		
		private System.Nullable<System.DateTime> signTime;
		
		private System.Nullable<System.DateTime> effectTime;
		
		private System.Nullable<System.DateTime> finishTime;
		
		private string accessory;
		
		private string contractName;
		
		private string reviewAccountDate;
		
		private System.Nullable<int> balanceMode;
		
		private System.Nullable<int> presell;
		
		private System.Nullable<int> currencyGenus;
		
		private string balanceAccount;
		
		private string invoiceTitle;
		
		private string invoiceContent;
		
		private System.Nullable<int> reviewMode;
		
		private string reviewEmail;
		
		private string reviewFax;
		
		private System.Nullable<System.Guid> createBy;
		
		private System.Nullable<System.DateTime> createTime;
		
		private System.Nullable<System.Guid> modifyBy;
		
		private System.Nullable<System.DateTime> modifyTime;
		
		private string remark;
		
		private string returnNote;
		
		/// <summary>
		/// Lazily resolved supplier reference; its HasLoadedOrAssignedValue flag decides whether
		/// SupplierId may still be set on its own.
		/// </summary>
		private EntityRef<Supplier> supplier;
		
		public Contract()
		{
			// Starts the reference empty, so HasLoadedOrAssignedValue is false and SupplierId can
			// be set freely until a supplier is loaded or assigned.
			this.supplier = default(EntityRef<Supplier>);
		}
		
		/// <summary>
		/// IsDbGenerated means the value is read back from the database after an insert rather than
		/// taken from this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ContractId", Storage="contractId", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ContractId
		{
			get
			{
				return this.contractId;
			}
            set
            {
			    // The equality check skips both notifications when the same value is written
			    // again, so reassigning an unchanged key does not mark the object as modified.
			    if ((this.contractId != value))
			    {
                    // Raising PropertyChanging before the write lets a change tracker snapshot the
                    // old value; reversing the order would make it record the new value as the
                    // original.
                    this.SendPropertyChanging("ContractId");
			        this.contractId = value;
                    this.SendPropertyChanged("ContractId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ContractNo", Storage="contractNo", CanBeNull=true, DbType="VarChar(50)")]
		public string ContractNo
		{
			get
			{
				return this.contractNo;
			}
            set
            {
			    // String != compares content, so assigning "A01" over an equal but separate "A01"
			    // string raises no events.
			    if ((this.contractNo != value))
			    {
                    this.SendPropertyChanging("ContractNo");
			        this.contractNo = value;
                    this.SendPropertyChanged("ContractNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SupplierId", Storage="supplierId", CanBeNull=false, DbType="Int NOT NULL")]
		public int SupplierId
		{
			get
			{
				return this.supplierId;
			}
            set
            {
			    if ((this.supplierId != value))
			    {
					// Once the reference holds an entity, changing only the key would leave the
					// key and the entity disagreeing, so the setter throws and the change must go
					// through the Supplier property.
					if (this.supplier.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging("SupplierId");
			        this.supplierId = value;
                    this.SendPropertyChanged("SupplierId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="State", Storage="state", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> State
		{
			get
			{
				return this.state;
			}
            set
            {
			    // Lifted nullable comparison: null != null is false and null != 3 is true, so
			    // clearing an already null State raises nothing, while setting it to 3 raises both
			    // events.
			    if ((state != value))
			    {
                    this.SendPropertyChanging("State");
			        this.state = value;
                    this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SignTime", Storage="signTime", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> SignTime
		{
			get
			{
				return this.signTime;
			}
            set
            {
			    if ((signTime != value))
			    {
                    this.SendPropertyChanging("SignTime");
			        this.signTime = value;
                    this.SendPropertyChanged("SignTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EffectTime", Storage="effectTime", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> EffectTime
		{
			get
			{
				return this.effectTime;
			}
            set
            {
			    if ((effectTime != value))
			    {
                    this.SendPropertyChanging("EffectTime");
			        this.effectTime = value;
                    this.SendPropertyChanged("EffectTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FinishTime", Storage="finishTime", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> FinishTime
		{
			get
			{
				return this.finishTime;
			}
            set
            {
			    if ((finishTime != value))
			    {
                    this.SendPropertyChanging("FinishTime");
			        this.finishTime = value;
                    this.SendPropertyChanged("FinishTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Accessory", Storage="accessory", CanBeNull=true, DbType="VarChar(350)")]
		public string Accessory
		{
			get
			{
				return this.accessory;
			}
            set
            {
			    if ((this.accessory != value))
			    {
                    this.SendPropertyChanging("Accessory");
			        this.accessory = value;
                    this.SendPropertyChanged("Accessory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ContractName", Storage="contractName", CanBeNull=true, DbType="VarChar(50)")]
		public string ContractName
		{
			get
			{
				return this.contractName;
			}
            set
            {
			    if ((this.contractName != value))
			    {
                    this.SendPropertyChanging("ContractName");
			        this.contractName = value;
                    this.SendPropertyChanged("ContractName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ReviewAccountDate", Storage="reviewAccountDate", CanBeNull=true, DbType="VarChar(50)")]
		public string ReviewAccountDate
		{
			get
			{
				return this.reviewAccountDate;
			}
            set
            {
			    if ((this.reviewAccountDate != value))
			    {
                    this.SendPropertyChanging("ReviewAccountDate");
			        this.reviewAccountDate = value;
                    this.SendPropertyChanged("ReviewAccountDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="BalanceMode", Storage="balanceMode", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> BalanceMode
		{
			get
			{
				return this.balanceMode;
			}
            set
            {
			    if ((balanceMode != value))
			    {
                    this.SendPropertyChanging("BalanceMode");
			        this.balanceMode = value;
                    this.SendPropertyChanged("BalanceMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Presell", Storage="presell", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> Presell
		{
			get
			{
				return this.presell;
			}
            set
            {
			    if ((presell != value))
			    {
                    this.SendPropertyChanging("Presell");
			        this.presell = value;
                    this.SendPropertyChanged("Presell");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CurrencyGenus", Storage="currencyGenus", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> CurrencyGenus
		{
			get
			{
				return this.currencyGenus;
			}
            set
            {
			    if ((currencyGenus != value))
			    {
                    this.SendPropertyChanging("CurrencyGenus");
			        this.currencyGenus = value;
                    this.SendPropertyChanged("CurrencyGenus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="BalanceAccount", Storage="balanceAccount", CanBeNull=true, DbType="VarChar(50)")]
		public string BalanceAccount
		{
			get
			{
				return this.balanceAccount;
			}
            set
            {
			    if ((this.balanceAccount != value))
			    {
                    this.SendPropertyChanging("BalanceAccount");
			        this.balanceAccount = value;
                    this.SendPropertyChanged("BalanceAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="InvoiceTitle", Storage="invoiceTitle", CanBeNull=true, DbType="VarChar(50)")]
		public string InvoiceTitle
		{
			get
			{
				return this.invoiceTitle;
			}
            set
            {
			    if ((this.invoiceTitle != value))
			    {
                    this.SendPropertyChanging("InvoiceTitle");
			        this.invoiceTitle = value;
                    this.SendPropertyChanged("InvoiceTitle");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of conflict detection: its original value
		/// is not compared when the row is updated, though the new value is still written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="InvoiceContent", Storage="invoiceContent", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string InvoiceContent
		{
			get
			{
				return this.invoiceContent;
			}
            set
            {
			    if ((this.invoiceContent != value))
			    {
                    this.SendPropertyChanging("InvoiceContent");
			        this.invoiceContent = value;
                    this.SendPropertyChanged("InvoiceContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ReviewMode", Storage="reviewMode", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> ReviewMode
		{
			get
			{
				return this.reviewMode;
			}
            set
            {
			    if ((reviewMode != value))
			    {
                    this.SendPropertyChanging("ReviewMode");
			        this.reviewMode = value;
                    this.SendPropertyChanged("ReviewMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ReviewEmail", Storage="reviewEmail", CanBeNull=true, DbType="VarChar(50)")]
		public string ReviewEmail
		{
			get
			{
				return this.reviewEmail;
			}
            set
            {
			    if ((this.reviewEmail != value))
			    {
                    this.SendPropertyChanging("ReviewEmail");
			        this.reviewEmail = value;
                    this.SendPropertyChanged("ReviewEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ReviewFax", Storage="reviewFax", CanBeNull=true, DbType="VarChar(50)")]
		public string ReviewFax
		{
			get
			{
				return this.reviewFax;
			}
            set
            {
			    if ((this.reviewFax != value))
			    {
                    this.SendPropertyChanging("ReviewFax");
			        this.reviewFax = value;
                    this.SendPropertyChanged("ReviewFax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreateBy", Storage="createBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreateBy
		{
			get
			{
				return this.createBy;
			}
            set
            {
			    if ((createBy != value))
			    {
                    this.SendPropertyChanging("CreateBy");
			        this.createBy = value;
                    this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreateTime", Storage="createTime", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this.createTime;
			}
            set
            {
			    if ((createTime != value))
			    {
                    this.SendPropertyChanging("CreateTime");
			        this.createTime = value;
                    this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifyBy", Storage="modifyBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifyBy
		{
			get
			{
				return this.modifyBy;
			}
            set
            {
			    if ((modifyBy != value))
			    {
                    this.SendPropertyChanging("ModifyBy");
			        this.modifyBy = value;
                    this.SendPropertyChanged("ModifyBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifyTime", Storage="modifyTime", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this.modifyTime;
			}
            set
            {
			    if ((modifyTime != value))
			    {
                    this.SendPropertyChanging("ModifyTime");
			        this.modifyTime = value;
                    this.SendPropertyChanged("ModifyTime");
				}
			}
		}
		
		/// <summary>
		/// As with InvoiceContent, the original Remark value is not compared during update conflict
		/// detection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="remark", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this.remark;
			}
            set
            {
			    if ((this.remark != value))
			    {
                    this.SendPropertyChanging("Remark");
			        this.remark = value;
                    this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ReturnNote", Storage="returnNote", CanBeNull=true, DbType="VarChar(2000)")]
		public string ReturnNote
		{
			get
			{
				return this.returnNote;
			}
            set
            {
			    if ((this.returnNote != value))
			    {
                    this.SendPropertyChanging("ReturnNote");
			        this.returnNote = value;
                    this.SendPropertyChanged("ReturnNote");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the one holding the key, pairing SupplierId here with
		/// SupplierId on Supplier.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Supplier_Contract", Storage="supplier", ThisKey="SupplierId", OtherKey="SupplierId", IsForeignKey=true)]
		public Supplier Supplier
		{
			get
			{
				return this.supplier.Entity;
			}
            set
            {
                // Captured before any change so the old supplier's collection can still be reached
                // after the reference is swapped.
                Supplier previousValue = this.supplier.Entity;
			    // The second condition lets the first assignment through even when the old and new
			    // values are both null. For example, assigning null to a fresh contract still runs
			    // the body, sets the key to 0 and marks the reference as assigned, so SupplierId
			    // is guarded from then on.
			    if (((previousValue != value) 
						|| (this.supplier.HasLoadedOrAssignedValue == false)))
			    {
                    this.SendPropertyChanging("Supplier");
                    if ((previousValue != null))
					{
						// The reference is cleared before this contract is removed from the old
						// supplier's Contract collection, so during that removal this contract no
						// longer points at the old supplier.
						this.supplier.Entity = null;
						previousValue.Contract.Remove(this);
					}
					// The new entity is stored before this contract is added to its collection, so
					// the reference is already set when the other side reacts to the add.
					this.supplier.Entity = value;
					if ((value != null))
					{
						value.Contract.Add(this);
						// Writes the field rather than the SupplierId property, because the
						// reference now has an assigned value and that setter would throw.
						this.supplierId = value.SupplierId;
					}
					else
					{
						// With no supplier the key falls back to 0, the int default, since the NOT
						// NULL column has no null to hold instead.
						this.supplierId = default(int);
					}
                    this.SendPropertyChanged("Supplier");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// 属性值变更通知
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void SendPropertyChanging(string propertyName)
		{
			// With no subscribers the event is null and nothing is raised; the check avoids
			// invoking a null delegate.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		/// <summary>
		/// 属性值已变更通知
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Runs after the field is written, so handlers read the new value.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
