/*
 * Gives the LINQ to SQL Orders entity a one-to-many HotelOrder collection, matched on OrderNo.
 * Adding a child to the collection runs the attach callback and removing one runs the detach
 * callback. Each callback raises Orders' changing notice, then sets or clears that child's Orders
 * back-reference.
 */
namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System;

	/// <summary>
	/// 订单与酒店订单(HotelOrder.Orders)的关联
	/// </summary>
	public partial class Orders
	{
		
		private EntitySet<HotelOrder> _HotelOrder;
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Orders_HotelOrder", ThisKey="OrderNo", OtherKey="OrderNo")]
		public EntitySet<HotelOrder> HotelOrder
		{
			get
			{
				if ((this._HotelOrder == null))
				{
					this._HotelOrder = new EntitySet<HotelOrder>(new Action<HotelOrder>(this.attach_HotelOrder), new Action<HotelOrder>(this.detach_HotelOrder));
				}
				return this._HotelOrder;
			}
			set
			{
				// Assign replaces the contents of the lazily created set rather than the set
				// itself, so the callbacks fire for the entries that come and go.
				this.HotelOrder.Assign(value);
			}
		}
		
		private void attach_HotelOrder(HotelOrder entity)
		{
			this.SendPropertyChanging("HotelOrder");
			entity.Orders = this;
		}
		
		private void detach_HotelOrder(HotelOrder entity)
		{
			this.SendPropertyChanging("HotelOrder");
			entity.Orders = null;
		}
	}
}
