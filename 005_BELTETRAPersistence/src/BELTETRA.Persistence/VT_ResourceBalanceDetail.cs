/*
 * Maps each row of the dbo.VT_ResourceBalanceDetail table to an object that LINQ to SQL can load,
 * track and save: an identity key plus three 50-character code columns. Each property setter
 * follows one pattern. It compares the new value with the stored field, and only when they differ
 * does it raise PropertyChanging, write the field, then raise PropertyChanged with the property
 * name. A tracking DataContext relies on that order to record the entity as modified before its
 * value changes, so that SubmitChanges later issues an UPDATE.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_ResourceBalanceDetail")]
	public class VT_ResourceBalanceDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// notification, so nothing is allocated per set. Listeners cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _Id;
		private string _ResourceDrawCode;
		private string _ResourceCheckCode;
		private string _OrdersCode;
		public VT_ResourceBalanceDetail()
		{
		}
		/// <summary>
		/// The database assigns this key. With AutoSync.OnInsert, LINQ to SQL writes the generated
		/// value straight into _Id after the insert, so a new row saved as 17 ends with Id 17.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceDrawCode", DbType="VarChar(50)")]
		public string ResourceDrawCode
		{
			get
			{
				return this._ResourceDrawCode;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string, or null over
				// null, raises no events and leaves the entity unmodified.
				if ((this._ResourceDrawCode != value))
				{
					this.SendPropertyChanging();
					this._ResourceDrawCode = value;
					this.SendPropertyChanged("ResourceDrawCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceCheckCode", DbType="VarChar(50)")]
		public string ResourceCheckCode
		{
			get
			{
				return this._ResourceCheckCode;
			}
			set
			{
				if ((this._ResourceCheckCode != value))
				{
					this.SendPropertyChanging();
					this._ResourceCheckCode = value;
					this.SendPropertyChanged("ResourceCheckCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50)")]
		public string OrdersCode
		{
			get
			{
				return this._OrdersCode;
			}
			set
			{
				if ((this._OrdersCode != value))
				{
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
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
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
