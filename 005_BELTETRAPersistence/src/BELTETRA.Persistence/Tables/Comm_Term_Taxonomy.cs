/*
 * Maps rows of dbo.Comm_ClickNumber, each holding an integer Num for a CommCode and Type, and
 * notifies listeners when any property changes. Unlike the entities in the Comm namespace, its
 * PropertyChanging event names the property, using a new args object on every change.
 */
#pragma warning disable 1591
 
namespace BELTETRA.Persistence.Dest
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_ClickNumber")]
	public class Comm_ClickNumber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _Id;
		private string _CommCode;
		private int _Type;
		private int _Num;
		public Comm_ClickNumber()
		{
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Id, CommCode and Type all carry IsPrimaryKey, so LINQ to SQL identifies a row by the
		/// three values together. Id is also an identity that the database generates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging("Id");
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		/// <summary>
		/// The setter compares strings ordinally, so a value that differs only in letter case still
		/// counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CommCode", Storage="_CommCode", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CommCode
		{
			get
			{
				return this._CommCode;
			}
			set
			{
				if ((this._CommCode != value))
				{
					this.SendPropertyChanging("CommCode");
					this._CommCode = value;
					this.SendPropertyChanged("CommCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Type", Storage="_Type", CanBeNull=false, DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging("Type");
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Num", Storage="_Num", CanBeNull=false, DbType="Int NOT NULL")]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this.SendPropertyChanging("Num");
					this._Num = value;
					this.SendPropertyChanged("Num");
				}
			}
		} 
		/// <summary>
		/// Takes the property name, so each call allocates new event args naming the field that is
		/// about to change.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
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
#pragma warning restore 1591
