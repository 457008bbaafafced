/*
 * Holds one notice-file record linked to an order by OrdersCode, as plain properties with no
 * validation. FilePath and FileName are separate strings that nothing combines or checks against
 * each other. CreateBy reads Guid.Empty and CreateDate reads DateTime.MinValue until they are set.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 团队出团通知书实体对象
    /// QFoundation.2013RC.Model.Vacation.TeamInGroupNoticeModel
	/// </summary>
    [Serializable]
	public class TeamInGroupNoticeModel
	{
        /// <summary>
        /// 构造函数
        /// </summary>
		public TeamInGroupNoticeModel()
		{}
		#region Model

        //标识

		private long _id;
		/// <summary>
		/// Id is a long and starts at 0, so an unsaved instance cannot be told apart from a record
		/// whose Id is 0.
		/// </summary>
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
        
		private string _innoticecode;
		public string InNoticeCode
		{
			set{ _innoticecode=value;}
			get{return _innoticecode;}
		}

        private string _orderscode;
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }

		
		private string _filepath;
		public string FilePath
		{
			set{ _filepath=value;}
			get{return _filepath;}
		}
		
		private string _filename;
		public string FileName
		{
			set{ _filename=value;}
			get{return _filename;}
		}
		
		private Guid _createby;
		public Guid CreateBy
		{
			set{ _createby=value;}
			get{return _createby;}
		}
		
		private string _createname;
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		
		private DateTime _createdate;
		public DateTime CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}

	

		#endregion Model

	}
}
