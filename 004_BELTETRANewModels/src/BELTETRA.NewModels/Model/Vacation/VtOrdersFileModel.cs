/*
 * Serializable record of a file attached to an order. It holds an id, a code, the order code, a
 * name, a URL, the creation and latest download dates, a visa flag, a file type and a download
 * count, all stored through plain properties. DownCount is nullable and is never incremented in
 * this class, so a caller must read it, add one and write it back. That step needs a null check,
 * because null + 1 is null in C#.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// <para>Description:VtOrdersFileModel 数据实体。</para>
	/// <para>Module:全网销售系统</para>
	/// <para>Version: 1.0 </para>
	/// <para>Create Date: 2016/1/14 15:45:47 星期四</para>
	/// </summary>
	[Serializable]
    public class VtOrdersFileModel
    {
		private long _fileid;
		private string _filecode;
		private string _orderscode;
		/// <summary>
		/// Declared as System.DateTime, the same type as DateTime elsewhere in the file; it reads
		/// DateTime.MinValue until set.
		/// </summary>
		private System.DateTime _createdate;
		private string _filename;
		private string _fileurl;
		private DateTime? _newdownloaddate;
        private int _isvisa;
        private int? _filetype;
        private int? _DownCount;

        public int? DownCount
        {
            get { return _DownCount; }
            set { _DownCount = value; }
        }
        public VtOrdersFileModel()
		{}

		public long FileId
		{
			set{ _fileid=value;}
			get{return _fileid;}
		}
		public string FileCode
		{
			set{ _filecode=value;}
			get{return _filecode;}
		}
		/// <summary>
		/// 订单编码
		/// </summary>
		public string OrdersCode
		{
			set{ _orderscode=value;}
			get{return _orderscode;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		/// <summary>
		/// 文件名称
		/// </summary>
        public string FileName
		{
			set{ _filename=value;}
			get{return _filename;}
		}
		/// <summary>
		/// 文件URL
		/// </summary>
		public string FileUrl
		{
			set{ _fileurl=value;}
			get{return _fileurl;}
		}
		/// <summary>
		/// 下载时间
		/// </summary>
		public DateTime? NewDownLoadDate
		{
			set{ _newdownloaddate=value;}
			get{return _newdownloaddate;}
		}
        public int IsVisa
        {
            set { _isvisa = value; }
            get { return _isvisa; }
        }
        public int? FileType
        {
            set { _filetype = value; }
            get { return _filetype; }
        }
    }
}
