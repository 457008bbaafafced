/*
 * Maps each row of dbo.Map_TicketTheme to an object for LINQ to SQL, pairing a ThemeId with a
 * TicketCode under a database-generated ID. Every setter first compares the new value with the
 * stored field. Only when they differ does it raise PropertyChanging before the write and
 * PropertyChanged after it, which lets a DataContext that listens to these events track the edit.
 */
namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Map_TicketTheme")]
	public class Map_TicketTheme : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int iD;
		
		private string themeId;
		
		private string ticketCode;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// IsDbGenerated means the database assigns the identity on insert and LINQ to SQL reads it
		/// back, so a new object holds 0 here until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="iD", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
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
					this.SendPropertyChanging("ID");
					this.iD = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width, so a shorter value such as "T1" comes back from the database
		/// padded with spaces to ten characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ThemeId", Storage="themeId", CanBeNull=true, DbType="Char(10)")]
		public string ThemeId
		{
			get
			{
				return this.themeId;
			}
			set
			{
				if ((this.themeId != value))
				{
					this.SendPropertyChanging("ThemeId");
					this.themeId = value;
					this.SendPropertyChanged("ThemeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TicketCode", Storage="ticketCode", CanBeNull=true, DbType="VarChar(20)")]
		public string TicketCode
		{
			get
			{
				return this.ticketCode;
			}
			set
			{
				if ((this.ticketCode != value))
				{
					this.SendPropertyChanging("TicketCode");
					this.ticketCode = value;
					this.SendPropertyChanged("TicketCode");
				}
			}
		}
		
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
