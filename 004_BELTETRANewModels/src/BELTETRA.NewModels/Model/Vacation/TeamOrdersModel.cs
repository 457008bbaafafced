/*
 * Holds a team number together with one order code and that order's details within the team. These
 * cover the product, source, team date, payment state and headcount, whether and when the booking
 * and departure notices were sent, ticket printing state and team state. Apart from Id, every
 * value is a nullable get/set property with no logic, so null means it was never set. The class
 * has no [Serializable] attribute, unlike several models beside it.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    public class TeamOrdersModel
    {
        #region Model
        private long _id;
        private string _teamorderscode;
        private string _teamnum;
        private string _productcode;
        private string _orderscode;
        private int? _ordersource;
        private DateTime? _teamdate;
        private int? _paystate;
        /// <summary>
        /// Number is int?, so a null headcount is distinct from 0, and no upper or lower bound is
        /// checked.
        /// </summary>
        private int? _number;
        /// <summary>
        /// Each notice flag and its date are separate fields. Setting IsClusteringInform to 1
        /// leaves ClusteringDate null until it is assigned too, and the same holds for
        /// IsOutTeamInform and OutTeamDate.
        /// </summary>
        private int? _isclusteringinform;
        private int? _isoutteaminform;
        private DateTime? _clusteringdate;
        private DateTime? _outteamdate;
        private int? _ticketprintstate;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string TeamOrdersCode
        {
            set { _teamorderscode = value; }
            get { return _teamorderscode; }
        }
        /// <summary>
        /// 团号
        /// </summary>
        public string TeamNum
        {
            set { _teamnum = value; }
            get { return _teamnum; }
        }
        public string ProductCode
        {
            set { _productcode = value; }
            get { return _productcode; }
        }
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        public int? OrderSource
        {
            set { _ordersource = value; }
            get { return _ordersource; }
        }
        public DateTime? TeamDate
        {
            set { _teamdate = value; }
            get { return _teamdate; }
        }
        public int? PayState
        {
            set { _paystate = value; }
            get { return _paystate; }
        }
        /// <summary>
        /// 人数限制
        /// </summary>
        public int? Number
        {
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 是否通知计调订位
        /// </summary>
        public int? IsClusteringInform
        {
            set { _isclusteringinform = value; }
            get { return _isclusteringinform; }
        }
        /// <summary>
        /// 是否通知计调出团
        /// </summary>
        public int? IsOutTeamInform
        {
            set { _isoutteaminform = value; }
            get { return _isoutteaminform; }
        }
        /// <summary>
        /// 订位通知时间
        /// </summary>
        public DateTime? ClusteringDate
        {
            set { _clusteringdate = value; }
            get { return _clusteringdate; }
        }
        /// <summary>
        /// 出团通知时间
        /// </summary>
        public DateTime? OutTeamDate
        {
            set { _outteamdate = value; }
            get { return _outteamdate; }
        }
        /// <summary>
        /// 出票状态
        /// </summary>
        public int? TicketPrintState
        {
            set { _ticketprintstate = value; }
            get { return _ticketprintstate; }
        }
        /// <summary>
        /// 发团状态
        /// </summary>
        private int? _TeamState;
        /// <summary>
        /// TeamState, PayState and TicketPrintState are separate int? fields; nothing here derives
        /// one from another, so changing the payment state leaves the team state as it was.
        /// </summary>
        public int? TeamState
        {
            get { return _TeamState; }
            set { _TeamState = value; }
        }
        #endregion Model

    }
}
