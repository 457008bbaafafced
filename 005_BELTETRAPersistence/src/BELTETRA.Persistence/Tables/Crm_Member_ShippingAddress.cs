/*
 * Maps rows of dbo.Crm_Member_ShippingAddress to objects that LINQ to SQL can read, insert and
 * track. Each setter returns early on an unchanged value, then calls the partial Changing hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged with the property name and
 * calls the partial Changed hook. PropertyChanging passes one shared event-args instance, while
 * PropertyChanged builds new args naming the property.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_Member_ShippingAddress")]
public partial class Crm_Member_ShippingAddress : INotifyPropertyChanging, INotifyPropertyChanged
{
		
		/// <summary>
		/// Created once and reused for every PropertyChanging event, so no allocation happens per
		/// change and handlers cannot learn from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _MemCode;
		
		private string _ShippingAddress;
		
		private string _PostNum;
		
		private string _LinkMan;
		
		private int _IsDefult;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIdChanging(long value);
        partial void OnIdChanged();
        partial void OnMemCodeChanging(string value);
        partial void OnMemCodeChanged();
        partial void OnShippingAddressChanging(string value);
        partial void OnShippingAddressChanged();
        partial void OnPostNumChanging(string value);
        partial void OnPostNumChanged();
        partial void OnLinkManChanging(string value);
        partial void OnLinkManChanged();
        partial void OnIsDefultChanging(int value);
        partial void OnIsDefultChanged();
        #endregion
    public Crm_Member_ShippingAddress()
		{
			// Gives a partial-class extension a place to set up a new instance; if no
			// implementation of OnCreated exists, the call does nothing.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns Id as an identity value, and AutoSync.OnInsert reads the generated
		/// number back into _Id after the row is inserted, so a new object's Id stays 0 until its
		/// insert is submitted.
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
					this.OnIdChanging(value);
					// Raised before the field changes, so the DataContext can capture the original
					// value before it is overwritten.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MemCode
		{
			get
			{
				return this._MemCode;
			}
			set
			{
				if ((this._MemCode != value))
				{
					this.OnMemCodeChanging(value);
					this.SendPropertyChanging();
					this._MemCode = value;
					this.SendPropertyChanged("MemCode");
					this.OnMemCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 500 characters and rejects null, so a longer or null address
		/// fails when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingAddress", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string ShippingAddress
		{
			get
			{
				return this._ShippingAddress;
			}
			set
			{
				if ((this._ShippingAddress != value))
				{
					this.OnShippingAddressChanging(value);
					this.SendPropertyChanging();
					this._ShippingAddress = value;
					this.SendPropertyChanged("ShippingAddress");
					this.OnShippingAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostNum", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string PostNum
		{
			get
			{
				return this._PostNum;
			}
			set
			{
				if ((this._PostNum != value))
				{
					this.OnPostNumChanging(value);
					this.SendPropertyChanging();
					this._PostNum = value;
					this.SendPropertyChanged("PostNum");
					this.OnPostNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkMan", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LinkMan
		{
			get
			{
				return this._LinkMan;
			}
			set
			{
				if ((this._LinkMan != value))
				{
					this.OnLinkManChanging(value);
					this.SendPropertyChanging();
					this._LinkMan = value;
					this.SendPropertyChanged("LinkMan");
					this.OnLinkManChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain int rather than a bit, so nothing in this class limits it to 0 or 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefult", DbType="Int NOT NULL")]
		public int IsDefult
		{
			get
			{
				return this._IsDefult;
			}
			set
			{
				if ((this._IsDefult != value))
				{
					this.OnIsDefultChanging(value);
					this.SendPropertyChanging();
					this._IsDefult = value;
					this.SendPropertyChanged("IsDefult");
					this.OnIsDefultChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this creates new args carrying the property name for each
		/// notification.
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
#pragma warning restore 1591
