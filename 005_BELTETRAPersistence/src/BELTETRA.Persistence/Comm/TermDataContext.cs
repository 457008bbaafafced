/*
 * Exposes the CCTDB database through LINQ to SQL. Each table property returns a queryable Table<T>
 * for one mapped entity class, and two methods call stored procedures. Those wrappers pass their
 * arguments to ExecuteMethodCall, which matches them to database parameters by reading the
 * attributes on the current method. They then copy the output parameter back into the ref argument
 * and return the rows as an ISingleResult, which can be enumerated only once.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CCTDB")]
	public class TermDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Constructors that take no mapping source all use this one shared attribute-based source,
		/// so the mapping built from the entity attributes can be reused across contexts.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Connects with CCTDBConnectionString from the project settings; the other constructors
		/// take a connection string or an IDbConnection instead.
		/// </summary>
		public TermDataContext() : 
				base(global::BELTETRA.Persistence.Properties.Settings.Default.CCTDBConnectionString, mappingSource)
		{
		}
		
		public TermDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TermDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Lets a caller supply its own mapping source; inside this constructor the parameter hides
		/// the static field of the same name.
		/// </summary>
		public TermDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public TermDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Comm_Term_Object> Comm_Term_Object
		{
			get
			{
				return this.GetTable<Comm_Term_Object>();
			}
		}
		
		public System.Data.Linq.Table<Comm_Term_Relationships> Comm_Term_Relationships
		{
			get
			{
				return this.GetTable<Comm_Term_Relationships>();
			}
		}
		
		public System.Data.Linq.Table<Comm_Term_Taxonomy> Comm_Term_Taxonomy
		{
			get
			{
				return this.GetTable<Comm_Term_Taxonomy>();
			}
		}
		
		public System.Data.Linq.Table<Comm_Term_TaxonomyDetail> Comm_Term_TaxonomyDetail
		{
			get
			{
				return this.GetTable<Comm_Term_TaxonomyDetail>();
			}
		}
		
		public System.Data.Linq.Table<Comm_Terms> Comm_Terms
		{
			get
			{
				return this.GetTable<Comm_Terms>();
			}
		}
		
		public System.Data.Linq.Table<Comm_Term_Task> Comm_Term_Task
		{
			get
			{
				return this.GetTable<Comm_Term_Task>();
			}
		}
		
		public System.Data.Linq.Table<Comm_Term_Words> Comm_Term_Words
		{
			get
			{
				return this.GetTable<Comm_Term_Words>();
			}
		}
		
		/// <summary>
		/// Runs dbo.Comm_Term_RelationObj. The value passed in intReturnValue is overwritten with
		/// the procedure's output value, and each returned row carries one TaxonomyId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Comm_Term_RelationObj")]
		public ISingleResult<Comm_Term_RelationObjResult> Comm_Term_RelationObj([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(100)")] string strObjectId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(20)")] string strTaxonomy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(200)")] string strSlug, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(200)")] string strTermName, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> intTaxonomyId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> intSeq, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] ref System.Nullable<int> intReturnValue)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), strObjectId, strTaxonomy, strSlug, strTermName, intTaxonomyId, intSeq, intReturnValue);
			// Index 6 is the seventh argument, intReturnValue, counting from zero in the order
			// given to ExecuteMethodCall. Reordering the method's parameters would make this read
			// the wrong value.
			intReturnValue = ((System.Nullable<int>)(result.GetParameterValue(6)));
			return ((ISingleResult<Comm_Term_RelationObjResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Comm_Term_TaskInsert")]
		public ISingleResult<Comm_Term_TaskInsertResult> Comm_Term_TaskInsert([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(100)")] string strObjectId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> objTagId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(50)")] ref string taskTag)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), strObjectId, objTagId, taskTag);
			// Index 2 is taskTag, the third argument, so the caller's variable receives the tag
			// the procedure produced.
			taskTag = ((string)(result.GetParameterValue(2)));
			return ((ISingleResult<Comm_Term_TaskInsertResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
