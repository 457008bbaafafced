/*
 * A serializable record of one view of an information item. It carries a long browse id, the item
 * code, a text description of the client IP location, an optional view date and a destination
 * code. Every member is a plain field-backed property, with no validation and no derived values.
 */
using System;
using BELTETRA.Core;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 资讯浏览对象
	/// </summary>
	[Serializable]
	public class HotInformationBrowseModel
	{
		public HotInformationBrowseModel()
		{}


		#region Model

        private long _browseid;
        private string _informationcode;
        private string _iplocation;
        /// <summary>
        /// The date is nullable, so a record can exist without a view date. Code that reads SeeDate
        /// must handle null instead of relying on DateTime.MinValue.
        /// </summary>
        private DateTime? _seedate;
        /// <summary>
        /// Held as text with no format check here, so any string, including null, is accepted.
        /// </summary>
        private string _destinationcode;

        /// <summary>
        /// 浏览ID
        /// </summary>
        public long BrowseId
        {
            set { _browseid = value; }
            get { return _browseid; }
        }
        /// <summary>
        /// 资讯编码(单信息)
        /// </summary>
        public string InformationCode
        {
            set { _informationcode = value; }
            get { return _informationcode; }
        }
        /// <summary>
        /// 客户IP地点
        /// </summary>
        public string IpLocation
        {
            set { _iplocation = value; }
            get { return _iplocation; }
        }
        /// <summary>
        /// 浏览日期
        /// </summary>
        public DateTime? SeeDate
        {
            set { _seedate = value; }
            get { return _seedate; }
        }
        /// <summary>
        /// 目的地编号
        /// </summary>
        public string DestinationCode
        {
            set { _destinationcode = value; }
            get { return _destinationcode; }
        }

        #endregion Model

	}
}
