/*
 * Maps rows of dbo.Note for LINQ to SQL: a target, a text body, an optional send time and an
 * optional send state, keyed by NoteId. Each setter skips values equal to the current one and
 * otherwise brackets the field write with PropertyChanging and PropertyChanged, so a DataContext
 * attached to those events records the edit. The two protected senders do nothing while no handler
 * is attached.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Note")]
	public class Note : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int noteId;
		
		private string affirmTarget;
		
		private string affirmContent;
		
		private System.Nullable<System.DateTime> sendTime;
		
		private System.Nullable<int> sendState;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Marked database-generated, so LINQ to SQL leaves this column out of the insert and fills
		/// the field from the database afterwards; a value set here before insert is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteId", Storage="noteId", CanBeNull=false, DbType="Int NOT NULL", IsDbGenerated=true, IsPrimaryKey=true)]
		public int NoteId
		{
			get
			{
				return this.noteId;
			}
			set
			{
				if ((this.noteId != value))
				{
					this.SendPropertyChanging("NoteId");
					this.noteId = value;
					this.SendPropertyChanged("NoteId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AffirmTarget", Storage="affirmTarget", CanBeNull=true, DbType="VarChar(50)")]
		public string AffirmTarget
		{
			get
			{
				return this.affirmTarget;
			}
			set
			{
				if ((this.affirmTarget != value))
				{
					this.SendPropertyChanging("AffirmTarget");
					this.affirmTarget = value;
					this.SendPropertyChanged("AffirmTarget");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic concurrency check on
		/// update and delete, so only the other mapped columns are compared against their original
		/// values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AffirmContent", Storage="affirmContent", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string AffirmContent
		{
			get
			{
				return this.affirmContent;
			}
			set
			{
				if ((this.affirmContent != value))
				{
					this.SendPropertyChanging("AffirmContent");
					this.affirmContent = value;
					this.SendPropertyChanged("AffirmContent");
				}
			}
		}
		
		/// <summary>
		/// Null maps to a database NULL; the != test on two nullables treats null and null as
		/// equal, so clearing a value that is already null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SendTime", Storage="sendTime", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> SendTime
		{
			get
			{
				return this.sendTime;
			}
			set
			{
				if ((this.sendTime != value))
				{
					this.SendPropertyChanging("SendTime");
					this.sendTime = value;
					this.SendPropertyChanged("SendTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SendState", Storage="sendState", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> SendState
		{
			get
			{
				return this.sendState;
			}
			set
			{
				if ((this.sendState != value))
				{
					this.SendPropertyChanging("SendState");
					this.sendState = value;
					this.SendPropertyChanged("SendState");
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
