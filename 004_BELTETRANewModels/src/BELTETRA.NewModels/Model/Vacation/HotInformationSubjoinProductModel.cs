/*
 * Serializable link record joining an information code to a subjoin product code, with its own int
 * id and code. The properties only store and return values.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// <para>Description:HotInformationSubjoinProductModel 数据实体。</para>
	/// <para>Module:BELTETRA.NewModel</para>
	/// <para>Version: 1.0 </para>
	/// <para>Create Date: 2015/7/27 16:04:05 星期一</para>
	/// </summary>
	[Serializable]
    public class HotInformationSubjoinProductModel
    {
		/// <summary>
		/// ISId is an int, unlike the long Id used by several sibling models, so it tops out at
		/// 2,147,483,647.
		/// </summary>
		private int _isid;
		private string _iscode;
		private string _infomationcode;
		private string _subjoinproductcode;
		public HotInformationSubjoinProductModel()
		{}
		public int ISId
		{
			set{ _isid=value;}
			get{return _isid;}
		}
		public string ISCode
		{
			set{ _iscode=value;}
			get{return _iscode;}
		}
		public string InfomationCode
		{
			set{ _infomationcode=value;}
			get{return _infomationcode;}
		}
		public string SubjoinProductCode
		{
			set{ _subjoinproductcode=value;}
			get{return _subjoinproductcode;}
		}
    }
}
