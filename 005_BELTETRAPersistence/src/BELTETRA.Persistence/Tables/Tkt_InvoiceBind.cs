/*
 * Maps dbo.Tkt_InvoiceBind, a link row that joins one Tkt_Invoice and one Tkt_Apply through the
 * InvoiceCode and ApplyCode string keys. Each key is present twice, as a plain column field and as
 * an EntityRef that holds the related object. While an EntityRef has a loaded or assigned value,
 * the key setter throws, and the association setter is the only way to change the key, because it
 * copies the key from the new parent. The association setters also keep the parent's
 * Tkt_InvoiceBind member in step by removing this row from the old parent and adding it to the new
 * one.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence.Ticket
{
    /// <summary>
    /// 发票邮寄申请绑定表（存储发票编号与申请表ID的绑定关系）
    ///</summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_InvoiceBind")]
	public partial class Tkt_InvoiceBind : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private int iD;
		
		private string invoiceCode;
		
		private string applyCode;
		
		/// <summary>
		/// EntityRef is a struct that holds the related Tkt_Apply once it is loaded or assigned;
		/// HasLoadedOrAssignedValue reports which state it is in.
		/// </summary>
		private EntityRef<Tkt_Apply> tkt_Apply;
		
		private EntityRef<Tkt_Invoice> tkt_Invoice;
		
		
		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnInvoiceCodeChanging(string value);
    partial void OnInvoiceCodeChanged();
    partial void OnApplyCodeChanging(string value);
    partial void OnApplyCodeChanged();
    #endregion
		
		public Tkt_InvoiceBind()
		{
			// Sets the struct to its empty state with no entity and nothing loaded or assigned,
			// which is the same as the field default.
			this.tkt_Apply = default(EntityRef<Tkt_Apply>);
			this.tkt_Invoice = default(EntityRef<Tkt_Invoice>);
			OnCreated();
		}
		
		/// <summary>
		/// Database-assigned identity key that is separate from the two string keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="iD", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
		public int ID
		{
			get
			{
				return this.iD;
			}
			set
			{
				if ((this.iD != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging("ID");
					this.iD = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="invoiceCode", DbType="VarChar(50)")]
		public string InvoiceCode
		{
			get
			{
				return this.invoiceCode;
			}
			set
			{
				if ((this.invoiceCode != value))
				{
					// Guard example: after Tkt_Invoice = inv whose InvoiceCode is "A1", setting
					// InvoiceCode = "B2" throws, because the column would no longer match the
					// object. Change the link through Tkt_Invoice instead.
					if (this.tkt_Invoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInvoiceCodeChanging(value);
					this.SendPropertyChanging("InvoiceCode");
					this.invoiceCode = value;
					this.SendPropertyChanged("InvoiceCode");
					this.OnInvoiceCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="applyCode", DbType="VarChar(50)")]
		public string ApplyCode
		{
			get
			{
				return this.applyCode;
			}
			set
			{
				if ((this.applyCode != value))
				{
					if (this.tkt_Apply.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnApplyCodeChanging(value);
					this.SendPropertyChanging("ApplyCode");
					this.applyCode = value;
					this.SendPropertyChanged("ApplyCode");
					this.OnApplyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Apply_Tkt_InvoiceBind", Storage="tkt_Apply", ThisKey="ApplyCode", OtherKey="ApplyCode", IsForeignKey=true)]
		public Tkt_Apply Tkt_Apply
		{
			get
			{
				return this.tkt_Apply.Entity;
			}
			set
			{
				Tkt_Apply previousValue = this.tkt_Apply.Entity;
				// The second test lets an assignment run even when it equals the current entity,
				// as long as nothing is loaded or assigned yet, for example setting null on a
				// fresh object, so that the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this.tkt_Apply.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tkt_Apply");
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so that if Remove calls back
						// into this setter with null, the setter finds null already stored and an
						// assigned value, and returns without doing anything.
						this.tkt_Apply.Entity = null;
						previousValue.Tkt_InvoiceBind.Remove(this);
					}
					this.tkt_Apply.Entity = value;
					if ((value != null))
					{
						value.Tkt_InvoiceBind.Add(this);
						// Writes the field and not ApplyCode, because that setter would throw now
						// that an entity is assigned; no ApplyCode change events are raised, only
						// the Tkt_Apply ones.
						this.applyCode = value.ApplyCode;
					}
					else
					{
						// Detaching the parent also clears the key to null, so the stored row no
						// longer points at any application.
						this.applyCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Apply");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Invoice_Tkt_InvoiceBind", Storage="tkt_Invoice", ThisKey="InvoiceCode", OtherKey="InvoiceCode", IsForeignKey=true)]
		public Tkt_Invoice Tkt_Invoice
		{
			get
			{
				return this.tkt_Invoice.Entity;
			}
			set
			{
				Tkt_Invoice previousValue = this.tkt_Invoice.Entity;
				if (((previousValue != value) 
							|| (this.tkt_Invoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tkt_Invoice");
					if ((previousValue != null))
					{
						this.tkt_Invoice.Entity = null;
						previousValue.Tkt_InvoiceBind.Remove(this);
					}
					this.tkt_Invoice.Entity = value;
					if ((value != null))
					{
						value.Tkt_InvoiceBind.Add(this);
						// Mirrors the Tkt_Apply branch: copying InvoiceCode from the new invoice
						// keeps the column equal to the object's key.
						this.invoiceCode = value.InvoiceCode;
					}
					else
					{
						this.invoiceCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Invoice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
