/*
 * Holds one quota-resource record as plain properties. QuotaNum and ResourceNum are strings rather
 * than numbers, so any arithmetic needs a parse, which can fail on empty or non-numeric text.
 * CreateBy reads Guid.Empty and CreateTime reads DateTime.MinValue until they are assigned.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 平回游@配额占有量实体对象
	/// </summary>
	[Serializable]
	public class HotQuotaResourcesModel
	{
		public HotQuotaResourcesModel()
		{}
		#region Model

        //标识
        private int _quota_resourceid;
        /// <summary>
        /// 标识
        /// </summary>
        public int Quota_ResourceId
        {
            set { _quota_resourceid = value; }
            get { return _quota_resourceid; }
        }
		/// <summary>
		/// The misspelled Qutao prefix is part of the public property name, so code that binds to
		/// this member must use it exactly as written.
		/// </summary>
		private string _qutao_resourcecode;
		/// <summary>
		/// 编码
		/// </summary>
		public string Qutao_ResourceCode
		{
			set{ _qutao_resourcecode=value;}
			get{return _qutao_resourcecode;}
		}
		
		private string _quotanum;
		/// <summary>
		/// 配额数量
		/// </summary>
		public string QuotaNum
		{
			set{ _quotanum=value;}
			get{return _quotanum;}
		}
		
		private string _resourcenum;
		/// <summary>
		/// 资源数
		/// </summary>
		public string ResourceNum
		{
			set{ _resourcenum=value;}
			get{return _resourcenum;}
		}
		
		private Guid _createby;
		/// <summary>
		/// 操作人id
		/// </summary>
		public Guid CreateBy
		{
			set{ _createby=value;}
			get{return _createby;}
		}
		
		private DateTime _createtime;
		/// <summary>
		/// 操作时间
		/// </summary>
		public DateTime CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		#endregion Model

	}
}
