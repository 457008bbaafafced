/*
 * Maps rows of the dbo.Crm_HeavyBuyerNum table onto a LINQ to SQL entity, and each property wraps
 * a private storage field named in its Column attribute. Each setter first compares the old and
 * new values. Only on a real change does it raise PropertyChanging, write the field and then raise
 * PropertyChanged with the property name, so a DataContext tracking the entity learns of the edit
 * before the value is overwritten. Id is produced by the database on insert, not by callers.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_HeavyBuyerNum")]
	public class Crm_HeavyBuyerNum : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging raise,
		/// so a change costs no allocation, but listeners cannot tell from it which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _Id;
		
		private string _CardNum;
		
		private System.Nullable<System.Guid> _OrganId;
		
		private System.DateTime _CreateDate;
		
		private string _Remark;

		private string _SourceCode;

		/// <summary>
		/// Because the column is IDENTITY and IsDbGenerated, inserts leave Id out, and
		/// AutoSync.OnInsert copies the generated value back into _Id after the insert is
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
				// Assigning the value already held raises no events, so a no-op set does not mark
				// a tracked entity as modified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The setter itself accepts null; the NOT NULL rule is declared here only as part of the
		/// column mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CardNum
		{
			get
			{
				return this._CardNum;
			}
			set
			{
				if ((this._CardNum != value))
				{
					this.SendPropertyChanging();
					this._CardNum = value;
					this.SendPropertyChanged("CardNum");
				}
			}
		}
		
		/// <summary>
		/// The lifted != on Guid? treats two nulls as equal, so setting null on a null OrganId
		/// raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OrganId
		{
			get
			{
				return this._OrganId;
			}
			set
			{
				if ((this._OrganId != value))
				{
					this.SendPropertyChanging();
					this._OrganId = value;
					this.SendPropertyChanged("OrganId");
				}
			}
		}
		
		/// <summary>
		/// CreateDate is a non-nullable DateTime, so a new instance holds DateTime.MinValue until
		/// it is set, and that value lies below the range of a SQL Server datetime column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(200)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceCode", DbType="VarChar(50)")]
		public string SourceCode
		{
			get
			{
				return this._SourceCode;
			}
			set
			{
				if ((this._SourceCode != value))
				{
					this.SendPropertyChanging();
					this._SourceCode = value;
					this.SendPropertyChanged("SourceCode");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field is written, so handlers still read the old value.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each raise allocates new args that carry the property name.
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
