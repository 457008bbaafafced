/*
 * Maps one row of dbo.VT_PayIn for LINQ to SQL and exposes, as a collection, the VT_Orders_PayIn
 * rows that share its PayInCode. Scalar setters raise PropertyChanging before and PropertyChanged
 * after a real change. The collection is built in the constructor with two callbacks. Adding a
 * VT_Orders_PayIn to it points that row's VT_PayIn back at this object, and removing one clears
 * that link. Both callbacks raise PropertyChanging on this parent first.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_PayIn")]
	public class VT_PayIn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _PayInCode;
		
		private System.Nullable<System.DateTime> _PayInDate;
		
		private System.Nullable<int> _PayInState;
		
		private System.Nullable<System.Guid> _PayInBy;
		
		private System.Nullable<int> _IsAvlid;
		
		private System.Nullable<decimal> _PayInSum;		
		
		private System.Nullable<int> _PayInType;
		
		private System.Nullable<int> _Channel;
		
		private EntitySet<VT_Orders_PayIn> _VT_Orders_PayIn;

		public VT_PayIn()
		{
			// The set has to exist before any load or Add, because the VT_Orders_PayIn getter
			// returns this field as it is; the attach and detach callbacks keep each child's
			// back-reference in step with its membership.
			this._VT_Orders_PayIn = new EntitySet<VT_Orders_PayIn>(new Action<VT_Orders_PayIn>(this.attach_VT_Orders_PayIn), new Action<VT_Orders_PayIn>(this.detach_VT_Orders_PayIn));
		}
		
		/// <summary>
		/// Generated by the database and read back after insert; a new object holds 0 until it is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// PayInCode is the ThisKey of the VT_Orders_PayIn association, so the related rows are
		/// those whose PayInCode equals this value; this setter leaves the children's own values
		/// untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PayInCode
		{
			get
			{
				return this._PayInCode;
			}
			set
			{
				if ((this._PayInCode != value))
				{
					this.SendPropertyChanging();
					this._PayInCode = value;
					this.SendPropertyChanged("PayInCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PayInDate
		{
			get
			{
				return this._PayInDate;
			}
			set
			{
				if ((this._PayInDate != value))
				{
					this.SendPropertyChanging();
					this._PayInDate = value;
					this.SendPropertyChanged("PayInDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInState", DbType="Int")]
		public System.Nullable<int> PayInState
		{
			get
			{
				return this._PayInState;
			}
			set
			{
				if ((this._PayInState != value))
				{
					this.SendPropertyChanging();
					this._PayInState = value;
					this.SendPropertyChanged("PayInState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> PayInBy
		{
			get
			{
				return this._PayInBy;
			}
			set
			{
				if ((this._PayInBy != value))
				{
					this.SendPropertyChanging();
					this._PayInBy = value;
					this.SendPropertyChanged("PayInBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int")]
		public System.Nullable<int> IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		/// <summary>
		/// decimal(18, 2) holds at most 16 digits before the point and 2 after, for example
		/// 1234.50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInSum", DbType="decimal(18, 2)")]
		public System.Nullable<decimal> PayInSum
		{
			get
			{
				return this._PayInSum;
			}
			set
			{
				if ((this._PayInSum != value))
				{
					this.SendPropertyChanging();
					this._PayInSum = value;
					this.SendPropertyChanged("PayInSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInType", DbType="int")]
		public System.Nullable<int> PayInType
		{
			get
			{
				return this._PayInType;
			}
			set
			{
				if ((this._PayInType != value))
				{
					this.SendPropertyChanging();
					this._PayInType = value;
					this.SendPropertyChanged("PayInType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Channel", DbType="int")]
		public System.Nullable<int> Channel
		{
			get
			{
				return this._Channel;
			}
			set
			{
				if ((this._Channel != value))
				{
					this.SendPropertyChanging();
					this._Channel = value;
					this.SendPropertyChanged("Channel");
				}
			}
		}
		
		/// <summary>
		/// Rows are matched by equal PayInCode on both sides, not by Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_PayIn_VT_Orders_PayIn", Storage="_VT_Orders_PayIn", ThisKey="PayInCode", OtherKey="PayInCode")]
		public EntitySet<VT_Orders_PayIn> VT_Orders_PayIn
		{
			get
			{
				return this._VT_Orders_PayIn;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in the
				// given EntitySet object, so the attach and detach callbacks wired in the
				// constructor stay in force.
				this._VT_Orders_PayIn.Assign(value);
			}
		}
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the shared empty-named args, so no allocation happens per call.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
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

		/// <summary>
		/// Runs when a row joins the collection: it raises PropertyChanging on this parent, then
		/// sets the child's VT_PayIn to this object so both ends agree.
		/// </summary>
		private void attach_VT_Orders_PayIn(VT_Orders_PayIn entity)
		{
			this.SendPropertyChanging();
			entity.VT_PayIn = this;
		}
		
		/// <summary>
		/// Runs when a row leaves the collection and clears the child's VT_PayIn, so the child no
		/// longer points at this parent.
		/// </summary>
		private void detach_VT_Orders_PayIn(VT_Orders_PayIn entity)
		{
			this.SendPropertyChanging();
			entity.VT_PayIn = null;
		}
	}
}
