/*
 * Maps each row of the dbo.Hot_Information_Remarks table to an object that LINQ to SQL can load,
 * track and save, and links the row to its parent Hot_Information through the InformationCode key.
 * Every property setter follows the same order: it returns early if the value is unchanged, raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property name. The
 * foreign key can be set either as the raw InformationCode string or through the Hot_Information
 * reference. Once the reference has been loaded or assigned, only the reference path may change
 * the key.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information_Remarks")]
	public class Hot_Information_Remarks : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RemarksId;
		
		private string _RemarksCode;
		
		private string _InformationCode;
		
		private string _Remarks;
		
		private System.Guid _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private int _State;
		
		/// <summary>
		/// Holds the parent Hot_Information. At its default it counts as neither loaded nor
		/// assigned until it is set or fetched.
		/// </summary>
		private EntityRef<Hot_Information> _Hot_Information;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
		#region 生成模板1

		public Hot_Information_Remarks()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert makes LINQ to SQL copy
		/// it back into the object after an insert, so a new row reads 0 here until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemarksId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RemarksId
		{
			get
			{
				return this._RemarksId;
			}
			set
			{
				if ((this._RemarksId != value))
				{
					this.SendPropertyChanging();
					this._RemarksId = value;
					this.SendPropertyChanged("RemarksId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemarksCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string RemarksCode
		{
			get
			{
				return this._RemarksCode;
			}
			set
			{
				if ((this._RemarksCode != value))
				{
					this.SendPropertyChanging();
					this._RemarksCode = value;
					this.SendPropertyChanged("RemarksCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InformationCode
		{
			get
			{
				return this._InformationCode;
			}
			set
			{
				if ((this._InformationCode != value))
				{
					// Once the parent reference is loaded or assigned, the key can't be changed on
					// its own, because it would then disagree with the referenced parent; change
					// Hot_Information instead.
					if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InformationCode = value;
					this.SendPropertyChanged("InformationCode");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// that LINQ to SQL makes on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Remarks
		{
			get
			{
				return this._Remarks;
			}
			set
			{
				if ((this._Remarks != value))
				{
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="int NOT NULL")]
		public int State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Remarks", Storage="_Hot_Information", ThisKey="InformationCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				// Also runs when the value is unchanged but the reference was never loaded or
				// assigned, so setting null on a fresh row still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// Hot_Information_Remarks collection, so it never points at a parent that
						// no longer lists it.
						this._Hot_Information.Entity = null;
						previousValue.Hot_Information_Remarks.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Remarks.Add(this);
						// The field is written directly because the InformationCode setter would
						// throw now that the reference is assigned. Assigning a parent whose
						// InformationCode is "A" makes this row's key "A", and assigning null sets
						// the key to null.
						this._InformationCode = value.InformationCode;
					}
					else
					{
						this._InformationCode = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			// Raised only when some handler is attached; with none, the setters just write the
			// field.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
