/*
 * Links one relevance code to a sub-order type code and a sub-order detail code, with a numeric
 * Id. It is a Serializable property bag: the three codes are plain strings with no validation, and
 * all are null on a new instance.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// SubOrders_RelevanceModel
	/// </summary>
	[Serializable]
	public partial class SubOrdersRelevanceModel
	{
		public SubOrdersRelevanceModel()
		{}
		#region Model
		private long _id;
		private string _suborders_relevancecode;
		private string _suborderstypecode;
		private string _subordersdetailcode;
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 关联订单编号
		/// </summary>
		public string SubOrders_RelevanceCode
		{
			set{ _suborders_relevancecode=value;}
			get{return _suborders_relevancecode;}
		}
		/// <summary>
		/// 关联机票订单编号
		/// </summary>
		public string SubOrdersTypeCode
		{
			set{ _suborderstypecode=value;}
			get{return _suborderstypecode;}
		}
		/// <summary>
		/// 关联机票编号
		/// </summary>
		public string SubOrdersDetailCode
		{
			set{ _subordersdetailcode=value;}
			get{return _subordersdetailcode;}
		}
		#endregion Model

	}
}
