/*
 * Holds one group-leading notice record for a team as a serializable data object. It stores the
 * notice code and team number, the path and name of the notice file and of a balance file, the
 * operator id, name and time, and an order code. Properties simply pass values to and from their
 * fields.
 */
using System;
using BELTETRA.Core;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// TeamOutGroupNoticeModel 
    /// </summary>
    [Serializable]
    public class TeamOutGroupNoticeModel
    {
        /// <summary>
        /// Id, CreateBy and CreateDate are non-nullable. If unset, they read 0, Guid.Empty and
        /// DateTime.MinValue rather than null.
        /// </summary>
        private long _id;
        private string _outnoticecode;
        private string _teamnum;
        /// <summary>
        /// FilePath and FileName, and likewise BalanceFilePath and BalanceFileName, are separate
        /// strings. Nothing here builds one from the other or checks that a file exists.
        /// </summary>
        private string _filepath;
        private string _filename;
        private string _balancefilepath;
        private string _balancefilename;
        private Guid _createby;
        private string _createname;
        private DateTime _createdate;

        /// <summary>
        /// .ctor
        /// </summary>
        public TeamOutGroupNoticeModel() { }

        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 带团通知书编号
        /// </summary>
        public string OutNoticeCode
        {
            get { return _outnoticecode; }
            set { _outnoticecode = value; }
        }

        /// <summary>
        /// 团号
        /// </summary>
        public string TeamNum
        {
            get { return _teamnum; }
            set { _teamnum = value; }
        }

        /// <summary>
        /// 带团通知书文件URL
        /// </summary>
        public string FilePath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }

        /// <summary>
        /// 带团通知书文件名
        /// </summary>
        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        /// <summary>
        /// 水单文件USL
        /// </summary>
        public string BalanceFilePath
        {
            get { return _balancefilepath; }
            set { _balancefilepath = value; }
        }

        /// <summary>
        /// 水单文件名
        /// </summary>
        public string BalanceFileName
        {
            get { return _balancefilename; }
            set { _balancefilename = value; }
        }

        /// <summary>
        /// 操作人编号
        /// </summary>
        public Guid CreateBy
        {
            get { return _createby; }
            set { _createby = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public string CreateName
        {
            get { return _createname; }
            set { _createname = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        /// <summary>
        /// 订单编码
        /// </summary>
        private string _ordersCode;
        /// <summary>
        /// OrdersCode is declared after the other members but is serialized like them, because
        /// [Serializable] covers every instance field regardless of position.
        /// </summary>
        public string OrdersCode
        {
            get { return _ordersCode; }
            set { _ordersCode = value; }
        }
    }
}
