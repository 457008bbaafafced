/*
 * Holds one recommendation-module record as plain get and set properties, with no validation.
 * IsValid is an int flag rather than a bool, so any integer is accepted. LocationCount is a count
 * that starts at 0.
 */
using System;


namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 推荐模块实体对象
	/// </summary>
	[Serializable]
	public class HotRecommendModuleModel
	{
		public HotRecommendModuleModel()
		{}
		#region Model

        //推荐模块[标识]
		private int _recommendmoduleid;
		/// <summary>
		/// 推荐模块[标识]
		/// </summary>
		public int RecommendModuleId
		{
			set{ _recommendmoduleid=value;}
			get{return _recommendmoduleid;}
		}
		

		/// <summary>
		/// RecommendModuleCode has no summary and no default, so it reads null until assigned.
		/// </summary>
		private string _recommendmodulecode;
		public string RecommendModuleCode
		{
			set{ _recommendmodulecode=value;}
			get{return _recommendmodulecode;}
		}
		
		private string _recommendmodulename;
		/// <summary>
		/// 推荐模块[名称]
		/// </summary>
		public string RecommendModuleName
		{
			set{ _recommendmodulename=value;}
			get{return _recommendmodulename;}
		}
		
		private int _locationcount;
		/// <summary>
		/// 推荐模块[位置]
		/// </summary>
		public int LocationCount
		{
			set{ _locationcount=value;}
			get{return _locationcount;}
		}
		
		private int _isvalid;
		/// <summary>
		/// 是否可用
		/// </summary>
		public int IsValid
		{
			set{ _isvalid=value;}
			get{return _isvalid;}
		}
		#endregion Model

	}
}
