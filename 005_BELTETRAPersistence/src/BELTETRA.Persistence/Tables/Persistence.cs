/*
 * Maps three LINQ to SQL tables to change-tracked entity classes: Privilege, Object_Picture and
 * Picture. Each class keeps its column values in private fields, and its setters raise
 * PropertyChanging before a write and PropertyChanged after it, so a DataContext can track edits.
 * Links between rows are held in EntityRef fields. The association setters keep both ends of a
 * link in step and copy the related row's key into the local foreign-key field. Once an
 * association is loaded or assigned, the matching key column can only change through the
 * association property.
 */
namespace BELTETRA.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// One row of dbo.Privilege. It is linked to a HotelDetail row through RoomId, and the
	/// HotelDetail side lists it in its Privilege collection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Privilege")]
	public class Privilege : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by every PropertyChanging call, so listeners learn that the object is about to
		/// change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PrivilegeId;
		
		private System.Nullable<int> _HotelId;
		
		private System.Nullable<int> _RoomId;
		
		private string _Condition;
		
		private string _SaleTo;
		
		private string _SaleChannel;
		
		private string _SaleContent;
		
		private System.Nullable<System.DateTime> _SaleBeginTime;
		
		private System.Nullable<System.DateTime> _SaleEndTime;
		
		/// <summary>
		/// Holds the related HotelDetail. It starts unassigned, so the first write to HotelDetail
		/// always runs its body, even when the value is null.
		/// </summary>
		private EntityRef<HotelDetail> _HotelDetail;

		public Privilege() {
			this._HotelDetail = default(EntityRef<HotelDetail>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrivilegeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PrivilegeId {
			get {
				return this._PrivilegeId;
			}
			set {
				// The equality test skips the events when the same value is written again, so no
				// false change is recorded.
				if ((this._PrivilegeId != value)) {
					this.SendPropertyChanging();
					this._PrivilegeId = value;
					this.SendPropertyChanged("PrivilegeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int")]
		public System.Nullable<int> HotelId {
			get {
				return this._HotelId;
			}
			set {
				if ((this._HotelId != value)) {
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", DbType="Int")]
		public System.Nullable<int> RoomId {
			get {
				return this._RoomId;
			}
			set {
				if ((this._RoomId != value)) {
					// RoomId is the foreign key of the HotelDetail association, so after that link
					// is loaded or assigned it can only change by setting HotelDetail. A direct
					// write would leave the key and the linked object out of step.
					if (this._HotelDetail.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Condition", DbType="VarChar(50)")]
		public string Condition {
			get {
				return this._Condition;
			}
			set {
				if ((this._Condition != value)) {
					this.SendPropertyChanging();
					this._Condition = value;
					this.SendPropertyChanged("Condition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTo", DbType="VarChar(50)")]
		public string SaleTo {
			get {
				return this._SaleTo;
			}
			set {
				if ((this._SaleTo != value)) {
					this.SendPropertyChanging();
					this._SaleTo = value;
					this.SendPropertyChanged("SaleTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleChannel", DbType="VarChar(50)")]
		public string SaleChannel {
			get {
				return this._SaleChannel;
			}
			set {
				if ((this._SaleChannel != value)) {
					this.SendPropertyChanging();
					this._SaleChannel = value;
					this.SendPropertyChanged("SaleChannel");
				}
			}
		}
		
		/// <summary>
		/// Text columns are left out of the optimistic concurrency check that LINQ to SQL adds to
		/// UPDATE and DELETE statements. That check compares columns by equality, and the Text type
		/// does not support that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleContent", DbType="Text", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string SaleContent {
			get {
				return this._SaleContent;
			}
			set {
				if ((this._SaleContent != value)) {
					this.SendPropertyChanging();
					this._SaleContent = value;
					this.SendPropertyChanged("SaleContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleBeginTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SaleBeginTime {
			get {
				return this._SaleBeginTime;
			}
			set {
				if ((this._SaleBeginTime != value)) {
					this.SendPropertyChanging();
					this._SaleBeginTime = value;
					this.SendPropertyChanged("SaleBeginTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEndTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SaleEndTime {
			get {
				return this._SaleEndTime;
			}
			set {
				if ((this._SaleEndTime != value)) {
					this.SendPropertyChanging();
					this._SaleEndTime = value;
					this.SendPropertyChanged("SaleEndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelDetail_Privilege", Storage="_HotelDetail", ThisKey="RoomId", OtherKey="RoomId", IsForeignKey=true)]
		public HotelDetail HotelDetail {
			get {
				return this._HotelDetail.Entity;
			}
			set {
				// Detaches this Privilege from the old HotelDetail's collection before attaching
				// it to the new one, so it never sits in two lists. Then RoomId is copied from the
				// new row, or reset to null when unlinking. This writes the field directly, so it
				// skips the guard in the RoomId setter and raises only a "HotelDetail"
				// notification.
				HotelDetail previousValue = this._HotelDetail.Entity;
				if (((previousValue != value) 
							|| (this._HotelDetail.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._HotelDetail.Entity = null;
						previousValue.Privilege.Remove(this);
					}
					this._HotelDetail.Entity = value;
					if ((value != null)) {
						value.Privilege.Add(this);
						// For example, assigning a HotelDetail whose RoomId is 7 makes this row's
						// RoomId 7 without a separate write.
						this._RoomId = value.RoomId;
					}
					else {
						this._RoomId = default(Nullable<int>);
					}
					this.SendPropertyChanged("HotelDetail");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The DataContext listens to this event to capture original values before a change, so
		/// each setter calls it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.Object_Picture. It links a Hotel, by HotelId, to a Picture, by
	/// pictureVidueId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Object_Picture")]
	public class Object_Picture : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Hotel_pictureId;
		
		private int _HotelId;
		
		private long _pictureVidueId;
		
		private int _Type;
		
		private string _Remark;
		
		private EntityRef<Picture> _Picture;
		
		private EntityRef<Hotel> _Hotel;

		public Object_Picture() {
			this._Picture = default(EntityRef<Picture>);
			this._Hotel = default(EntityRef<Hotel>);
		}
		
		/// <summary>
		/// The key is generated by the database identity. AutoSync.OnInsert reads the new value
		/// back into this field after the insert is submitted, so the value before submit is only a
		/// placeholder.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hotel_pictureId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Hotel_pictureId {
			get {
				return this._Hotel_pictureId;
			}
			set {
				if ((this._Hotel_pictureId != value)) {
					this.SendPropertyChanging();
					this._Hotel_pictureId = value;
					this.SendPropertyChanged("Hotel_pictureId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int NOT NULL")]
		public int HotelId {
			get {
				return this._HotelId;
			}
			set {
				if ((this._HotelId != value)) {
					// HotelId is the foreign key behind the Hotel association and is locked the
					// same way as Privilege.RoomId once Hotel is loaded or assigned.
					if (this._Hotel.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		/// <summary>
		/// This value is matched against Picture.PictureVideoId. The Picture side copies it into
		/// its own key when the two are linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pictureVidueId", DbType="BigInt NOT NULL")]
		public long pictureVidueId {
			get {
				return this._pictureVidueId;
			}
			set {
				if ((this._pictureVidueId != value)) {
					this.SendPropertyChanging();
					this._pictureVidueId = value;
					this.SendPropertyChanged("pictureVidueId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type {
			get {
				return this._Type;
			}
			set {
				if ((this._Type != value)) {
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="Text", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Remark {
			get {
				return this._Remark;
			}
			set {
				if ((this._Remark != value)) {
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey is false here: this row holds the referenced key, and Picture holds the
		/// foreign key. So this setter only wires the objects together and does not change
		/// pictureVidueId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Object_Picture_Picture", Storage="_Picture", ThisKey="pictureVidueId", OtherKey="PictureVideoId", IsUnique=true, IsForeignKey=false)]
		public Picture Picture {
			get {
				return this._Picture.Entity;
			}
			set {
				// Setting Picture.Object_Picture back to this row calls the other setter, which
				// calls this one again. That inner call finds the same value already assigned and
				// returns, so the mutual update stops after one round.
				Picture previousValue = this._Picture.Entity;
				if (((previousValue != value) 
							|| (this._Picture.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Picture.Entity = null;
						previousValue.Object_Picture = null;
					}
					this._Picture.Entity = value;
					if ((value != null)) {
						value.Object_Picture = this;
					}
					this.SendPropertyChanged("Picture");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_Object_Picture", Storage="_Hotel", ThisKey="HotelId", OtherKey="HotelId", IsForeignKey=true)]
		public Hotel Hotel {
			get {
				return this._Hotel.Entity;
			}
			set {
				// Same pattern as Privilege.HotelDetail: remove from the old Hotel's
				// Object_Picture collection, add to the new one, then copy HotelId. Unlinking sets
				// HotelId to 0, because the column is NOT NULL and has no null value.
				Hotel previousValue = this._Hotel.Entity;
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Hotel.Entity = null;
						previousValue.Object_Picture.Remove(this);
					}
					this._Hotel.Entity = value;
					if ((value != null)) {
						value.Object_Picture.Add(this);
						this._HotelId = value.HotelId;
					}
					else {
						this._HotelId = default(int);
					}
					this.SendPropertyChanged("Hotel");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.Picture. Its primary key doubles as the foreign key to
	/// Object_Picture.pictureVidueId, giving at most one Object_Picture per Picture.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Picture")]
	public class Picture : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _PictureVideoId;
		
		private string _PictureVideoFileName;
		
		private System.Nullable<int> _PictureVideoType;
		
		private string _PictureVideoFile;
		
		/// <summary>
		/// Starts unassigned. Until Object_Picture is loaded or set, PictureVideoId can be written
		/// freely.
		/// </summary>
		private EntityRef<Object_Picture> _Object_Picture;

		public Picture() {
			this._Object_Picture = default(EntityRef<Object_Picture>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureVideoId", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long PictureVideoId {
			get {
				return this._PictureVideoId;
			}
			set {
				if ((this._PictureVideoId != value)) {
					// Because the primary key is also the association key, it is frozen once
					// Object_Picture is loaded or assigned, and changes only by relinking.
					if (this._Object_Picture.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PictureVideoId = value;
					this.SendPropertyChanged("PictureVideoId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureVideoFileName", DbType="VarChar(50)")]
		public string PictureVideoFileName {
			get {
				return this._PictureVideoFileName;
			}
			set {
				if ((this._PictureVideoFileName != value)) {
					this.SendPropertyChanging();
					this._PictureVideoFileName = value;
					this.SendPropertyChanged("PictureVideoFileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureVideoType", DbType="Int")]
		public System.Nullable<int> PictureVideoType {
			get {
				return this._PictureVideoType;
			}
			set {
				if ((this._PictureVideoType != value)) {
					this.SendPropertyChanging();
					this._PictureVideoType = value;
					this.SendPropertyChanged("PictureVideoType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureVideoFile", DbType="VarChar(50)")]
		public string PictureVideoFile {
			get {
				return this._PictureVideoFile;
			}
			set {
				if ((this._PictureVideoFile != value)) {
					this.SendPropertyChanging();
					this._PictureVideoFile = value;
					this.SendPropertyChanged("PictureVideoFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Object_Picture_Picture", Storage="_Object_Picture", ThisKey="PictureVideoId", OtherKey="pictureVidueId", IsForeignKey=true)]
		public Object_Picture Object_Picture {
			get {
				return this._Object_Picture.Entity;
			}
			set {
				// Clearing previousValue.Picture goes back through Object_Picture.Picture. By then
				// this side's reference is already null, so that call ends without undoing the new
				// link.
				Object_Picture previousValue = this._Object_Picture.Entity;
				if (((previousValue != value) 
							|| (this._Object_Picture.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Object_Picture.Entity = null;
						previousValue.Picture = null;
					}
					this._Object_Picture.Entity = value;
					if ((value != null)) {
						value.Picture = this;
						// For example, linking an Object_Picture whose pictureVidueId is 42 sets
						// this Picture's key to 42. Unlinking resets the key to 0, which would
						// change the primary key of a row that is already stored.
						this._PictureVideoId = value.pictureVidueId;
					}
					else {
						this._PictureVideoId = default(long);
					}
					this.SendPropertyChanged("Object_Picture");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built for each call so that listeners receive the name
		/// of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}	
