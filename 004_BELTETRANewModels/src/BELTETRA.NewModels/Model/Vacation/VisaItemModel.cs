using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// VisaItemModel:签证材料清单
	/// </summary>
	[Serializable]
	public class VisaItemModel
	{
		public VisaItemModel()
		{}
		#region Model
		private int _visaitem_id;
		private string _rec_no;
		private int _item_id;
		private string _outline;
		/// <summary>
		/// The number of copies is 0 until it is set.
		/// </summary>
		private int _num;
		/// <summary>
		/// This is nullable, so null means no display order was given, which is different from an
		/// order of 0.
		/// </summary>
		private int? _sort_order;
		private string _need;
		/// <summary>
		/// DEL starts as "N", so a new item begins as not deleted. Every other field starts at its
		/// type default.
		/// </summary>
		private string _del="N";
		/// <summary>
		/// 签证材料ID
		/// </summary>
		public int VISAITEM_ID
		{
			set{ _visaitem_id=value;}
			get{return _visaitem_id;}
		}
		/// <summary>
		/// 签证ID
		/// </summary>
		public string REC_NO
		{
			set{ _rec_no=value;}
			get{return _rec_no;}
		}
		/// <summary>
		/// 签证材料模版ID
		/// </summary>
		public int ITEM_ID
		{
			set{ _item_id=value;}
			get{return _item_id;}
		}
		/// <summary>
		/// 签证材料名称
		/// </summary>
		public string OUTLINE
		{
			set{ _outline=value;}
			get{return _outline;}
		}
		/// <summary>
		/// 签证材料份数
		/// </summary>
		public int NUM
		{
			set{ _num=value;}
			get{return _num;}
		}
		/// <summary>
		/// 显示排序
		/// </summary>
		public int? SORT_ORDER
		{
			set{ _sort_order=value;}
			get{return _sort_order;}
		}
		/// <summary>
		/// 是否删除
		/// </summary>
		public string DEL
		{
			set{ _del=value;}
			get{return _del;}
		}
		/// <summary>
		/// 需要程度
		/// </summary>
		public string NEED
		{
			set{ _need=value;}
			get{return _need;}
		}
		#endregion Model

	}
}
