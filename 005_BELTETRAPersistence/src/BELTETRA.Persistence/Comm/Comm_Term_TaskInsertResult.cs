/*
 * Holds one row returned by the dbo.Comm_Term_TaskInsert stored procedure; the Char(50) TaskTag
 * column is written straight into the backing field.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Comm
{
	public class Comm_Term_TaskInsertResult
	{
		
		private string _TaskTag;
		public Comm_Term_TaskInsertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskTag", DbType="Char(50)")]
		public string TaskTag
		{
			get
			{
				return this._TaskTag;
			}
			set
			{
				if ((this._TaskTag != value))
				{
					this._TaskTag = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
