/*
 * Maps one row of the dbo.Picture table to an object through LINQ to SQL attributes, with five
 * columns and no links to other tables. Every property setter follows the same steps: it compares
 * the new value with the stored one and, only on a real change, calls the matching Changing hook,
 * raises PropertyChanging, writes the backing field, raises PropertyChanged and calls the Changed
 * hook. The ColumnAttribute Storage names point LINQ to SQL at the private fields, so rows loaded
 * from the database fill the fields directly and skip these setters.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence.Comm
{
    /// <summary>
    /// 图片
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Picture")]
	public partial class Picture : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing field for the identity key; it stays 0 on a new object until the database
		/// assigns a value on insert and LINQ to SQL copies it back.
		/// </summary>
		private long pictureVideoId;
		
		private string pictureCode;
		
		private string pictureVideoFileName;
		
		private System.Nullable<int> pictureVideoType;
		
		private string pictureVideoFile;

        #region 可扩展性方法定义
        /// <summary>
        /// Partial hooks that another part of this class may implement; any hook left without a
        /// body has its calls removed by the C# compiler, so the setters then cost only the events.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnPictureVideoIdChanging(long value);
        partial void OnPictureVideoIdChanged();
        partial void OnPictureCodeChanging(string value);
        partial void OnPictureCodeChanged();
        partial void OnPictureVideoFileNameChanging(string value);
        partial void OnPictureVideoFileNameChanged();
        partial void OnPictureVideoTypeChanging(System.Nullable<int> value);
        partial void OnPictureVideoTypeChanged();
        partial void OnPictureVideoFileChanging(string value);
        partial void OnPictureVideoFileChanged();
        #endregion
		
		public Picture()
		{
			// Runs after every field has its default (0 or null), so an OnCreated body is the
			// place to set starting values.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="pictureVideoId", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
		public long PictureVideoId
		{
			get
			{
				return this.pictureVideoId;
			}
			set
			{
				// Assigning the value already held returns here with no hooks and no events.
				if ((this.pictureVideoId != value))
				{
					this.OnPictureVideoIdChanging(value);
					// PropertyChanging must be raised before the field is written so that a
					// DataContext tracking this object can still record the old value.
					this.SendPropertyChanging("PictureVideoId");
					this.pictureVideoId = value;
					this.SendPropertyChanged("PictureVideoId");
					this.OnPictureVideoIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width, so SQL Server pads shorter codes with trailing spaces, and a
		/// value read back may not equal the one that was written, for example "P1" returns as "P1"
		/// followed by eight spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="pictureCode", DbType="Char(10)")]
		public string PictureCode
		{
			get
			{
				return this.pictureCode;
			}
			set
			{
				if ((this.pictureCode != value))
				{
					this.OnPictureCodeChanging(value);
					this.SendPropertyChanging("PictureCode");
					this.pictureCode = value;
					this.SendPropertyChanged("PictureCode");
					this.OnPictureCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="pictureVideoFileName", DbType="VarChar(50)")]
		public string PictureVideoFileName
		{
			get
			{
				return this.pictureVideoFileName;
			}
			set
			{
				if ((this.pictureVideoFileName != value))
				{
					this.OnPictureVideoFileNameChanging(value);
					this.SendPropertyChanging("PictureVideoFileName");
					this.pictureVideoFileName = value;
					this.SendPropertyChanged("PictureVideoFileName");
					this.OnPictureVideoFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="pictureVideoType", DbType="Int")]
		public System.Nullable<int> PictureVideoType
		{
			get
			{
				return this.pictureVideoType;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and null versus 5 as different,
				// so clearing an already null type raises nothing.
				if ((this.pictureVideoType != value))
				{
					this.OnPictureVideoTypeChanging(value);
					this.SendPropertyChanging("PictureVideoType");
					this.pictureVideoType = value;
					this.SendPropertyChanged("PictureVideoType");
					this.OnPictureVideoTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="pictureVideoFile", DbType="VarChar(200)")]
		public string PictureVideoFile
		{
			get
			{
				return this.pictureVideoFile;
			}
			set
			{
				if ((this.pictureVideoFile != value))
				{
					this.OnPictureVideoFileChanging(value);
					this.SendPropertyChanging("PictureVideoFile");
					this.pictureVideoFile = value;
					this.SendPropertyChanged("PictureVideoFile");
					this.OnPictureVideoFileChanged();
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses no lock or local copy, so it checks the handler for subscribers before invoking it;
		/// with none attached the call does nothing, and subclasses may override it.
		/// </summary>
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
