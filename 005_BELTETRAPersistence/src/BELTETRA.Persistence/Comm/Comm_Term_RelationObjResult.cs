/*
 * Holds one row returned by the dbo.Comm_Term_RelationObj stored procedure, mapping its BigInt
 * TaxonomyId column to a long through the Storage binding.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Comm
{
	public class Comm_Term_RelationObjResult
	{
		
		private long _TaxonomyId;
		
		public Comm_Term_RelationObjResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxonomyId", DbType="BigInt")]
		public long TaxonomyId
		{
			get
			{
				return this._TaxonomyId;
			}
			set
			{
				if ((this._TaxonomyId != value))
				{
					this._TaxonomyId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
