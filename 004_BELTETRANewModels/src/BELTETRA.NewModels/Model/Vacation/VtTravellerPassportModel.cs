/*
 * Holds one traveller's passport: its number, the traveller code it belongs to, place and date of
 * issue, expiry and birthplace. Both dates are nullable, so a passport can be stored before they
 * are known. Nothing compares Validity against IssueDate or against the current date.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// VtTravellerPassport:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class VtTravellerPassportModel
	{
		public VtTravellerPassportModel()
		{}
		#region Model
		private long _id;
		private string _passportcode;
		/// <summary>
		/// TravellerCode is the link back to the traveller; it is a string and stays null until
		/// set.
		/// </summary>
		private string _travellercode;
		private string _issueat;
		private DateTime? _issuedate;
		private DateTime? _validity;
		private string _birthplace;
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}        
		public string PassportCode
		{
			set{ _passportcode=value;}
			get{return _passportcode;}
		}        
		/// <summary>
		/// 客人编码
		/// </summary>
		public string TravellerCode
		{
			set{ _travellercode=value;}
			get{return _travellercode;}
		}        
		/// <summary>
		/// 签发地
		/// </summary>
		public string IssueAt
		{
			set{ _issueat=value;}
			get{return _issueat;}
		}        
		/// <summary>
		/// 有效期
		/// </summary>
		public DateTime? Validity
		{
			set{ _validity=value;}
			get{return _validity;}
		}        
		public string Birthplace
		{
			set{ _birthplace=value;}
			get{return _birthplace;}
		}
        /// <summary>
        /// 签发日期
        /// </summary>
        public DateTime? IssueDate
        {
            set { _issuedate = value; }
            get { return _issuedate; }
        }
		#endregion Model

	}
}
