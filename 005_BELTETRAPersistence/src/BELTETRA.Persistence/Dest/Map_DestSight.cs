/*
 * Maps one row of the dbo.Map_DestSight table for LINQ to SQL, pairing an area code with a sight
 * id. Each column property raises PropertyChanging before and PropertyChanged after a store, and
 * does so only when the new value differs, so a DataContext tracking the object sees real edits
 * only. The two key columns are tied to EntityRef associations. Assigning an association moves
 * this row from the old parent's Map_DestSight collection to the new one's and copies the parent's
 * key into the matching field. Once an association is loaded or assigned, writing its key column
 * directly throws, so the key and the reference cannot drift apart.
 */
namespace BELTETRA.Persistence.Dest {
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name = "dbo.Map_DestSight")]
	public class Map_DestSight : INotifyPropertyChanging, INotifyPropertyChanged {
		private int id;
		private string areaCode;
		private string sightId;
		/// <summary>
		/// Holds the parent entity once it is loaded or assigned; its HasLoadedOrAssignedValue flag
		/// is what the SightId setter checks before it allows a raw key write.
		/// </summary>
		private EntityRef<Dest_Sight> dest_Sight;
		private EntityRef<Comm_Area> comm_Area;

        /// <summary>
        /// Initializes a new instance of the <see cref="Map_DestSight"/> class.
        /// </summary>
		public Map_DestSight()
		{
			dest_Sight = default(EntityRef<Dest_Sight>);
			comm_Area = default(EntityRef<Comm_Area>);
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Wrapper for Id field.</summary>
		[Column(Name = "Id", Storage = "id", CanBeNull = false, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, IsPrimaryKey = true)]
		public int Id {
			get {
				return id;
			}
			set {
				if (id != value) {
					SendPropertyChanging("Id");
					id = value;
					SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>Wrapper for AreaCode field.</summary>
		[Column(Name = "AreaCode", Storage = "areaCode", CanBeNull = false, DbType = "VarChar(10) NOT NULL")]
		public string AreaCode {
			get {
				return areaCode;
			}
			set {
				if (areaCode != value) {
					// After Comm_Area has been loaded or assigned, the area can only be changed
					// through that property. This keeps areaCode equal to the referenced area's
					// Code.
					if (comm_Area.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("AreaCode");
					areaCode = value;
					SendPropertyChanged("AreaCode");
				}
			}
		}

		/// <summary>Wrapper for SightId field.</summary>
		[Column(Name = "SightId", Storage = "sightId", CanBeNull = false, DbType = "Char(10) NOT NULL")]
		public string SightId {
			get {
				return sightId;
			}
			set {
				if (sightId != value) {
					if (dest_Sight.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("SightId");
					sightId = value;
					SendPropertyChanged("SightId");
				}
			}
		}

		/// <summary>Wrapper for Dest_Sight field.</summary>
		[Association(Name = "Dest_Sight_Map_DestSight", Storage = "dest_Sight", ThisKey = "SightId", OtherKey = "SightId", IsForeignKey = true)]
		public Dest_Sight Dest_Sight {
			get {
				return dest_Sight.Entity;
			}
			set {
				Dest_Sight previousValue = dest_Sight.Entity;
				// The second test lets a first assignment through even when it equals the current
				// entity. For example, on a fresh row with SightId "A" and nothing loaded,
				// assigning null still runs, marks the reference assigned and clears sightId.
				if (previousValue != value || !dest_Sight.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Dest_Sight");
					if (previousValue != null) {
						// The reference is emptied before Remove is called. If the parent's Remove
						// leads back into this setter, the setter then finds null with the
						// assigned flag set and does nothing.
						dest_Sight.Entity = null;
						previousValue.Map_DestSight.Remove(this);
					}
					dest_Sight.Entity = value;
					if (value != null) {
						value.Map_DestSight.Add(this);
						// Writes the backing field, not SightId, because the reference now counts
						// as assigned and that setter would throw.
						sightId = value.SightId;
					} else {
						sightId = null;
					}
					SendPropertyChanged("Dest_Sight");
				}
			}
		}

		/// <summary>Wrapper for Comm_Area field.</summary>
		[Association(Name = "Comm_Area_Map_DestSight", Storage = "comm_Area", ThisKey = "AreaCode", OtherKey = "Code", IsForeignKey = true)]
		public Comm_Area Comm_Area {
			get {
				return comm_Area.Entity;
			}
			set {
				Comm_Area previousValue = comm_Area.Entity;
				if (previousValue != value || !comm_Area.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Comm_Area");
					if (previousValue != null) {
						comm_Area.Entity = null;
						previousValue.Map_DestSight.Remove(this);
					}
					comm_Area.Entity = value;
					if (value != null) {
						value.Map_DestSight.Add(this);
						areaCode = value.Code;
					} else {
						areaCode = null;
					}
					SendPropertyChanged("Comm_Area");
				}
			}
		}

		protected virtual void SendPropertyChanging(string propertyName)
		{
			if (PropertyChanging != null) {
				PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
