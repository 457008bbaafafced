/*
 * Maps rows of the dbo.CTI_T_AGENT table onto objects for LINQ to SQL, one instance per row, with
 * each column held in the private field named by its ColumnAttribute Storage. Each setter ignores
 * an assignment equal to the current value. Otherwise it raises PropertyChanging, writes the field
 * and then raises PropertyChanged with the property name, which is how a tracking DataContext
 * learns that the row must be updated on submit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CTI_T_AGENT")]
	public class CTI_T_AGENT : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every instance and every property, so changing notifications carry an empty
		/// property name. A PropertyChanging listener learns that some column is about to change
		/// but not which one; PropertyChanged supplies the name afterwards.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _AGENTID;

		private string _AGENT;

		private string _NAME;

		private string _PASSWORD;

		private bool _ISMONITOR;

		private byte _CATEGORY;

		public CTI_T_AGENT()
		{
		}

		/// <summary>
		/// AGENTID is the primary key and, like the other three string columns, is declared NOT
		/// NULL with CanBeNull=false. The setter itself accepts null, so a missing value is only
		/// rejected by the database when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AGENTID", DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string AGENTID
		{
			get
			{
				return this._AGENTID;
			}
			set
			{
				// String != compares contents, so assigning "A1" over "A1" raises no events and
				// leaves the row unmodified.
				if ((this._AGENTID != value))
				{
					this.SendPropertyChanging();
					this._AGENTID = value;
					this.SendPropertyChanged("AGENTID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AGENT", DbType="VarChar(16) NOT NULL", CanBeNull=false)]
		public string AGENT
		{
			get
			{
				return this._AGENT;
			}
			set
			{
				if ((this._AGENT != value))
				{
					this.SendPropertyChanging();
					this._AGENT = value;
					this.SendPropertyChanged("AGENT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="VarChar(32) NOT NULL", CanBeNull=false)]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PASSWORD", DbType="VarChar(16) NOT NULL", CanBeNull=false)]
		public string PASSWORD
		{
			get
			{
				return this._PASSWORD;
			}
			set
			{
				if ((this._PASSWORD != value))
				{
					this.SendPropertyChanging();
					this._PASSWORD = value;
					this.SendPropertyChanged("PASSWORD");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISMONITOR", DbType="Bit NOT NULL")]
		public bool ISMONITOR
		{
			get
			{
				return this._ISMONITOR;
			}
			set
			{
				if ((this._ISMONITOR != value))
				{
					this.SendPropertyChanging();
					this._ISMONITOR = value;
					this.SendPropertyChanged("ISMONITOR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CATEGORY", DbType="TinyInt NOT NULL")]
		public byte CATEGORY
		{
			get
			{
				return this._CATEGORY;
			}
			set
			{
				if ((this._CATEGORY != value))
				{
					this.SendPropertyChanging();
					this._CATEGORY = value;
					this.SendPropertyChanged("CATEGORY");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before the field is written, so a listener can still read the old value.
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
	}
}
