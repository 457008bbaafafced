/*
 * Serializable record of one operation on a card, holding who acted (id, name and IP), when, what
 * action, any remarks and the card build code. Each value lives in a private field behind a plain
 * property. OperateDate reads DateTime.MinValue and OperatorId reads Guid.Empty until set. No
 * property checks its input.
 */
using System;
namespace BELTETRA.NewModels.Model.MemTravelCard
{
	/// <summary>
	/// <para>Description:MemTravelCardOperateHistoryModel 数据实体。</para>
	/// <para>Module:BELTETRA.NewModel</para>
	/// <para>Version: 1.0 </para>
	/// <para>Create Date: 2017/5/3 19:18:17 星期三</para>
	/// </summary>
	[Serializable]
    public class MemTravelCardOperateHistoryModel
    {
		private long _id;
		private Guid _operatorid;
		private string _operatorname;
		/// <summary>
		/// OperatorIp is a free string, so no address format is checked.
		/// </summary>
		private string _operatorip;
		private DateTime _operatedate;
		private string _operateaction;
		private string _remarks;
		private string _cardbuildcode;
		public MemTravelCardOperateHistoryModel()
		{}
		#region Model
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Guid OperatorId
		{
			set{ _operatorid=value;}
			get{return _operatorid;}
		}
		public string OperatorName
		{
			set{ _operatorname=value;}
			get{return _operatorname;}
		}
		public string OperatorIp
		{
			set{ _operatorip=value;}
			get{return _operatorip;}
		}
		public DateTime OperateDate
		{
			set{ _operatedate=value;}
			get{return _operatedate;}
		}
		public string OperateAction
		{
			set{ _operateaction=value;}
			get{return _operateaction;}
		}
		public string Remarks
		{
			set{ _remarks=value;}
			get{return _remarks;}
		}
		public string CardBuildCode
		{
			set{ _cardbuildcode=value;}
			get{return _cardbuildcode;}
		}
		#endregion Model
    }
}
