#pragma warning disable 1591

namespace BELTETRA.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	/// <summary>
	/// 摘要：Linq to sql datacontex 声明
	///</summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="renmelor")]
	public partial class RenmelorDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public RenmelorDataContext() : 
				base(global::BELTETRA.Persistence.Properties.Settings.Default.renmelorConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public RenmelorDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public RenmelorDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public RenmelorDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public RenmelorDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<RECORD_T_RECORDINGS> RECORD_T_RECORDINGS
		{
			get
			{
				return this.GetTable<RECORD_T_RECORDINGS>();
			}
		}
		
		public System.Data.Linq.Table<CTI_T_AGENT> CTI_T_AGENT
		{
			get
			{
				return this.GetTable<CTI_T_AGENT>();
			}
		}
		
		public System.Data.Linq.Table<CTI_T_AGENTGROUP> CTI_T_AGENTGROUP
		{
			get
			{
				return this.GetTable<CTI_T_AGENTGROUP>();
			}
		}
		
		public System.Data.Linq.Table<CTI_T_AGENTINGROUP> CTI_T_AGENTINGROUP
		{
			get
			{
				return this.GetTable<CTI_T_AGENTINGROUP>();
			}
		}
	}
}
#pragma warning restore 1591
