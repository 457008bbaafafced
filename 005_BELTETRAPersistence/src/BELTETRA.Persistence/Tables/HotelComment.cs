#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelComment")]
	public partial class HotelComment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event. The event carries no name, so a single static object serves all setters and
		/// instances without a new allocation on each call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CommentId;
		
		private string _Assessment;
		
		private string _CommentContent;
		
		private System.Nullable<System.DateTime> _CommentTime;
		
		private string _Commenter;
		
		private string _CommenterName;
		
		private int _HotelId;
		
		private string _HotelOrderNo;
		
		private string _Impression;
		
		private string _Rcontent;
		
		private System.Nullable<System.DateTime> _ReplyTime;
		
		private int _RoomId;
		
		private System.Nullable<int> _Statue;
		
		public HotelComment()
		{
		}
		
		/// <summary>
		/// The database assigns this identity primary key (IsDbGenerated), and AutoSync.OnInsert
		/// reads the generated value back after an insert. Any value set before SubmitChanges is
		/// replaced by the one the server produces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CommentId
		{
			get
			{
				return this._CommentId;
			}
			set
			{
				// Assigning the value that is already stored raises no events, so a tracking
				// DataContext does not treat the entity as changed.
				if ((this._CommentId != value))
				{
					// PropertyChanging must fire before the field is overwritten so a listener can
					// still capture the old value. PropertyChanged follows the write.
					this.SendPropertyChanging();
					this._CommentId = value;
					this.SendPropertyChanged("CommentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assessment", DbType="VarChar(10)")]
		public string Assessment
		{
			get
			{
				return this._Assessment;
			}
			set
			{
				if ((this._Assessment != value))
				{
					this.SendPropertyChanging();
					this._Assessment = value;
					this.SendPropertyChanged("Assessment");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency comparison
		/// on update and delete. Concurrent edits to this column alone therefore raise no
		/// ChangeConflictException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentContent", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string CommentContent
		{
			get
			{
				return this._CommentContent;
			}
			set
			{
				if ((this._CommentContent != value))
				{
					this.SendPropertyChanging();
					this._CommentContent = value;
					this.SendPropertyChanged("CommentContent");
				}
			}
		}
		
		/// <summary>
		/// On Nullable&lt;DateTime&gt; the != operator is lifted. Going from null to a date, or
		/// from a date to null, counts as a change, while null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommentTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CommentTime
		{
			get
			{
				return this._CommentTime;
			}
			set
			{
				if ((this._CommentTime != value))
				{
					this.SendPropertyChanging();
					this._CommentTime = value;
					this.SendPropertyChanged("CommentTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Commenter", DbType="VarChar(50)")]
		public string Commenter
		{
			get
			{
				return this._Commenter;
			}
			set
			{
				if ((this._Commenter != value))
				{
					this.SendPropertyChanging();
					this._Commenter = value;
					this.SendPropertyChanged("Commenter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommenterName", DbType="NVarChar(200)")]
		public string CommenterName
		{
			get
			{
				return this._CommenterName;
			}
			set
			{
				if ((this._CommenterName != value))
				{
					this.SendPropertyChanging();
					this._CommenterName = value;
					this.SendPropertyChanged("CommenterName");
				}
			}
		}
		
		/// <summary>
		/// This is a plain int key with no association property in this class. Setting it only
		/// changes the stored number and notifies listeners.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int NOT NULL")]
		public int HotelId
		{
			get
			{
				return this._HotelId;
			}
			set
			{
				if ((this._HotelId != value))
				{
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderNo", DbType="NVarChar(200)")]
		public string HotelOrderNo
		{
			get
			{
				return this._HotelOrderNo;
			}
			set
			{
				if ((this._HotelOrderNo != value))
				{
					this.SendPropertyChanging();
					this._HotelOrderNo = value;
					this.SendPropertyChanged("HotelOrderNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Impression", DbType="NVarChar(200)")]
		public string Impression
		{
			get
			{
				return this._Impression;
			}
			set
			{
				if ((this._Impression != value))
				{
					this.SendPropertyChanging();
					this._Impression = value;
					this.SendPropertyChanged("Impression");
				}
			}
		}
		
		/// <summary>
		/// Like CommentContent, this Text column has UpdateCheck.Never, so it is not compared
		/// during concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rcontent", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Rcontent
		{
			get
			{
				return this._Rcontent;
			}
			set
			{
				if ((this._Rcontent != value))
				{
					this.SendPropertyChanging();
					this._Rcontent = value;
					this.SendPropertyChanged("Rcontent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReplyTime
		{
			get
			{
				return this._ReplyTime;
			}
			set
			{
				if ((this._ReplyTime != value))
				{
					this.SendPropertyChanging();
					this._ReplyTime = value;
					this.SendPropertyChanged("ReplyTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", DbType="Int NOT NULL")]
		public int RoomId
		{
			get
			{
				return this._RoomId;
			}
			set
			{
				if ((this._RoomId != value))
				{
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
				}
			}
		}
		
		/// <summary>
		/// The nullable int column follows the same change rule: only a different value, including
		/// a switch between null and a number, raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statue", DbType="Int")]
		public System.Nullable<int> Statue
		{
			get
			{
				return this._Statue;
			}
			set
			{
				if ((this._Statue != value))
				{
					this.SendPropertyChanging();
					this._Statue = value;
					this.SendPropertyChanged("Statue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method is virtual, so a partial or derived class can hook into change tracking. It
		/// is a no-op when no handler is subscribed, and it always passes the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one allocates arguments that carry the property name.
		/// The literal each setter passes must match the property name exactly, or bound listeners
		/// will not see the change.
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
