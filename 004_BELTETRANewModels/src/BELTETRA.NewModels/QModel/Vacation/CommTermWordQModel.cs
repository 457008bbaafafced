/*
 * Carries one CommTermWordModel, a list of them and the paging and query flags between layers. It
 * inherits BaseQModel and adds no logic, so every member is a plain stored value.
 */
using System.Collections.Generic;

using BELTETRA.QModel;
using BELTETRA.NewModels.Model.Vacation;


namespace BELTETRA.NewModels.QModel.Vacation
{
	public class CommTermWordQModel: BaseQModel
	{
	    #region 模型声明
	
		private CommTermWordModel _wordModel;
		/// <summary>
		/// 对象模型
		/// </summary>
		public CommTermWordModel WordModel
		{
			get
			{
				return _wordModel;
			}
			set
			{
				this._wordModel = value;
			}
		}
		
		private IList<CommTermWordModel> _list;
		/// <summary>
		/// 对象集合
		/// </summary>
		public IList<CommTermWordModel> List
		{
			get
			{
			    return _list;
			}
			set
			{
			    this._list = value;
			}
		} 

	    #endregion

	    #region 查询属性

		/// <summary>
		/// Total is set separately from List, and nothing ties it to List.Count, so a paged result
		/// can hold fewer items than Total.
		/// </summary>
		private int _total;
		/// <summary>
		/// 总数，用于分页器
		/// </summary>
		public int Total
		{
			get
			{
				return _total;
			}
			set
			{
				this._total = value;
			}
		}

		private bool _isNameLike;
		/// <summary>
		/// 模糊查询，用于SQL方式
		/// </summary>
		public bool IsNameLike
		{
		    get
		    {
				return _isNameLike;
			}
			set
			{
				this._isNameLike = value;
			}
		}
	    #endregion
	}
}
