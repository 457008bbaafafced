/*
 * Defines the LINQ to SQL context for the CCTDB database and entity classes for its visa item and
 * country tables. Every constructor passes a mapping source to DataContext: the shared
 * attribute-based one, or one the caller supplies. The table properties return the context's
 * Table<T> for querying and queuing changes. The entities raise PropertyChanging before and
 * PropertyChanged after each real value change, which the context uses to track edits between
 * loading and SubmitChanges.
 */
namespace BELTETRA.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using BELTETRA.Core.Linq;
    using BELTETRA.Core.Linq.Ex;
    using BELTETRA.Core;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CCTDB")]
	public class VisaDbDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Static, so every context instance reuses one AttributeMappingSource, which builds the
		/// model from the Table and Column attributes once per type rather than once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Takes its connection string from the project settings entry CCTDBConnectionString1.
		/// </summary>
		public VisaDbDataContext() : 
				base(global::BELTETRA.Persistence.Properties.Settings.Default.CCTDBConnectionString1, mappingSource) {
		}
		
		public VisaDbDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public VisaDbDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// Lets a caller supply a different mapping source, such as an XML mapping, in place of the
		/// attributes.
		/// </summary>
		public VisaDbDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public VisaDbDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// GetTable returns the same Table instance on every call for one context, so this property
		/// and GetTable&lt;Visa_Item&gt; elsewhere share queries and pending inserts.
		/// </summary>
		public System.Data.Linq.Table<Visa_Item> Visa_Item {
			get {
				return this.GetTable<Visa_Item>();
			}
		}
		
		public System.Data.Linq.Table<Visa_Country> Visa_Country {
			get {
				return this.GetTable<Visa_Country>();
			}
		}

        public System.Data.Linq.Table<Visa_Info> Visa_Info
        {
            get
            {
                return this.GetTable<Visa_Info>();
            }
        }
	}
    #region Visa_Item
    /// <summary>
    /// The key is composite: VISAITEM_ID, REC_NO and ITEM_ID together identify a row, and the
    /// context's identity cache keys entities on all three values.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Visa_Item")]
	public class Visa_Item : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared, allocation-free args; the changing event reports no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _VISAITEM_ID;
		
		private string _REC_NO;
		
		private int _ITEM_ID;
		
		private string _OUTLINE;
		
		private int _NUM;
		
		private System.Nullable<int> _SORT_ORDER;
		
		private System.Nullable<char> _DEL;
		
		private System.Nullable<char> _NEED;

		public Visa_Item() {
		}
		
		/// <summary>
		/// IsDbGenerated means the database assigns this identity, so a value set before
		/// InsertOnSubmit is not sent. AutoSync.OnInsert copies the new value back into the entity
		/// after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VISAITEM_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int VISAITEM_ID {
			get {
				return this._VISAITEM_ID;
			}
			set {
				if ((this._VISAITEM_ID != value)) {
					this.SendPropertyChanging();
					this._VISAITEM_ID = value;
					this.SendPropertyChanged("VISAITEM_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REC_NO", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string REC_NO {
			get {
				return this._REC_NO;
			}
			set {
				if ((this._REC_NO != value)) {
					this.SendPropertyChanging();
					this._REC_NO = value;
					this.SendPropertyChanged("REC_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ITEM_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ITEM_ID {
			get {
				return this._ITEM_ID;
			}
			set {
				if ((this._ITEM_ID != value)) {
					this.SendPropertyChanging();
					this._ITEM_ID = value;
					this.SendPropertyChanged("ITEM_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OUTLINE", DbType="VarChar(5000)")]
		public string OUTLINE {
			get {
				return this._OUTLINE;
			}
			set {
				if ((this._OUTLINE != value)) {
					this.SendPropertyChanging();
					this._OUTLINE = value;
					this.SendPropertyChanged("OUTLINE");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int, so an entity inserted without setting NUM stores 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUM", DbType="Int NOT NULL")]
		public int NUM {
			get {
				return this._NUM;
			}
			set {
				if ((this._NUM != value)) {
					this.SendPropertyChanging();
					this._NUM = value;
					this.SendPropertyChanged("NUM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SORT_ORDER", DbType="Int")]
		public System.Nullable<int> SORT_ORDER {
			get {
				return this._SORT_ORDER;
			}
			set {
				if ((this._SORT_ORDER != value)) {
					this.SendPropertyChanging();
					this._SORT_ORDER = value;
					this.SendPropertyChanged("SORT_ORDER");
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to char?: null when the column is NULL, otherwise a single character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEL", DbType="Char(1)")]
		public System.Nullable<char> DEL {
			get {
				return this._DEL;
			}
			set {
				if ((this._DEL != value)) {
					this.SendPropertyChanging();
					this._DEL = value;
					this.SendPropertyChanged("DEL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEED", DbType="Char(1)")]
		public System.Nullable<char> NEED {
			get {
				return this._NEED;
			}
			set {
				if ((this._NEED != value)) {
					this.SendPropertyChanging();
					this._NEED = value;
					this.SendPropertyChanged("NEED");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this just before writing; it does nothing when no one subscribes.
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
	#endregion
    #region Visa_Country

    /// <summary>
    /// Keyed only by the two-character CODE. The other columns are nullable values, and this class
    /// assigns them no defaults.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Visa_Country")]
	public class Visa_Country : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CODE;
		
		private string _I_CODE;
		
		private string _CN_NAME;
		
		private string _EN_NAME;
		
		private string _CONTINENT_ID;
		
		private System.Nullable<char> _TRAV_KEY;
		
		private System.Nullable<char> _OP_KEY;
		
		private string _OP_USER;
		
		/// <summary>
		/// Nullable because the column allows NULL. DateTime.MinValue lies outside the SQL datetime
		/// range and fails when submitted.
		/// </summary>
		private System.Nullable<System.DateTime> _OP_DATE;

		public Visa_Country() {
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CODE", DbType="VarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CODE {
			get {
				return this._CODE;
			}
			set {
				if ((this._CODE != value)) {
					this.SendPropertyChanging();
					this._CODE = value;
					this.SendPropertyChanged("CODE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_I_CODE", DbType="VarChar(3)")]
		public string I_CODE {
			get {
				return this._I_CODE;
			}
			set {
				if ((this._I_CODE != value)) {
					this.SendPropertyChanging();
					this._I_CODE = value;
					this.SendPropertyChanged("I_CODE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CN_NAME", DbType="VarChar(16)")]
		public string CN_NAME {
			get {
				return this._CN_NAME;
			}
			set {
				if ((this._CN_NAME != value)) {
					this.SendPropertyChanging();
					this._CN_NAME = value;
					this.SendPropertyChanged("CN_NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EN_NAME", DbType="VarChar(30)")]
		public string EN_NAME {
			get {
				return this._EN_NAME;
			}
			set {
				if ((this._EN_NAME != value)) {
					this.SendPropertyChanging();
					this._EN_NAME = value;
					this.SendPropertyChanged("EN_NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTINENT_ID", DbType="VarChar(1)")]
		public string CONTINENT_ID {
			get {
				return this._CONTINENT_ID;
			}
			set {
				if ((this._CONTINENT_ID != value)) {
					this.SendPropertyChanging();
					this._CONTINENT_ID = value;
					this.SendPropertyChanged("CONTINENT_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRAV_KEY", DbType="Char(1)")]
		public System.Nullable<char> TRAV_KEY {
			get {
				return this._TRAV_KEY;
			}
			set {
				if ((this._TRAV_KEY != value)) {
					this.SendPropertyChanging();
					this._TRAV_KEY = value;
					this.SendPropertyChanged("TRAV_KEY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OP_KEY", DbType="Char(1)")]
		public System.Nullable<char> OP_KEY {
			get {
				return this._OP_KEY;
			}
			set {
				if ((this._OP_KEY != value)) {
					this.SendPropertyChanging();
					this._OP_KEY = value;
					this.SendPropertyChanged("OP_KEY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OP_USER", DbType="VarChar(4)")]
		public string OP_USER {
			get {
				return this._OP_USER;
			}
			set {
				if ((this._OP_USER != value)) {
					this.SendPropertyChanging();
					this._OP_USER = value;
					this.SendPropertyChanged("OP_USER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OP_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> OP_DATE {
			get {
				return this._OP_DATE;
			}
			set {
				// != on DateTime? treats null and a value as different, so clearing a date raises
				// both events.
				if ((this._OP_DATE != value)) {
					this.SendPropertyChanging();
					this._OP_DATE = value;
					this.SendPropertyChanged("OP_DATE");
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
		/// Allocates new args on each call because, unlike the changing event, this one reports the
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
}
