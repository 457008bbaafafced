/*
 * Serializable holder pairing an object-tag id and a tag id with a tag text, a table name and a
 * description, all through plain get/set properties with no checks.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// <para>Description:CommTermObjModel 数据实体。</para>
	/// <para>Module:BELTETRA.NewModel</para>
	/// <para>Version: 1.0 </para>
	/// <para>Create Date: 2016/9/23 15:37:49 星期五</para>
	/// </summary>
	[Serializable]
    public class CommTermObjModel
    {
		private int _objecttagid;
		private int _tagid;
		private string _tag;
		/// <summary>
		/// TableName is only stored here; nothing in this class uses it to build a query.
		/// </summary>
		private string _tablename;
		private string _description;
		public CommTermObjModel()
		{}
		public int ObjectTagId
		{
			set{ _objecttagid=value;}
			get{return _objecttagid;}
		}
		public int TagId
		{
			set{ _tagid=value;}
			get{return _tagid;}
		}
		public string Tag
		{
			set{ _tag=value;}
			get{return _tag;}
		}
		public string TableName
		{
			set{ _tablename=value;}
			get{return _tablename;}
		}
		public string Description
		{
			set{ _description=value;}
			get{return _description;}
		}
    }
}
