/*
 * Holds one itinerary entry: an integer id, a code, a day count, a title, free-text strings for
 * transport, meals, stay, hotel, room type, shopping and content, an information number, and a
 * creator name with a creation time. Transport and meals each come as a pair, Traffic with
 * TrafficValue and Diet with DietVlaue, which callers set independently. CurrentOperatorType sits
 * apart from the itinerary fields and defaults to 0.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class HotTravelModel
    {
        private int _travelid;
        private string _travelcode;
        /// <summary>
        /// Days is a plain int with no range check, so zero or negative values are accepted.
        /// </summary>
        private int _days;
        private string _title;
        private string _traffic;
        /// <summary>
        /// The Value strings are stored beside Traffic and Diet without being derived from them, so
        /// a caller changing one of a pair must update the other.
        /// </summary>
        private string _trafficValue;
        private string _diet;
        /// <summary>
        /// Field and property keep the spelling DietVlaue, so any name-based binding must use it
        /// exactly.
        /// </summary>
        private string _dietVlaue;
        private string _stay;
        private string _hotel;
        private string _roomtype;
        private string _shopping;
        private string _travelcontent;
        private string _informationnum;
        private string _createby;
        /// <summary>
        /// Non-nullable, so an entry built without a time reports DateTime.MinValue.
        /// </summary>
        private DateTime _createtime;

        public HotTravelModel()
        { }
        public int TravelId
        {
            set { _travelid = value; }
            get { return _travelid; }
        }
        public string TravelCode
        {
            set { _travelcode = value; }
            get { return _travelcode; }
        }
        public int Days
        {
            set { _days = value; }
            get { return _days; }
        }
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }
        public string Traffic
        {
            set { _traffic = value; }
            get { return _traffic; }
        }
        public string TrafficValue
        {
            set { _trafficValue = value; }
            get { return _trafficValue; }
        }
        public string Diet
        {
            set { _diet = value; }
            get { return _diet; }
        }
        public string DietVlaue
        {
            set { _dietVlaue = value; }
            get { return _dietVlaue; }
        }
        public string Stay
        {
            set { _stay = value; }
            get { return _stay; }
        }
        public string Hotel
        {
            set { _hotel = value; }
            get { return _hotel; }
        }
        public string RoomType
        {
            set { _roomtype = value; }
            get { return _roomtype; }
        }
        public string Shopping
        {
            set { _shopping = value; }
            get { return _shopping; }
        }
        public string TravelContent
        {
            set { _travelcontent = value; }
            get { return _travelcontent; }
        }
        public string InformationNum
        {
            set { _informationnum = value; }
            get { return _informationnum; }
        }
        public string CreateBy
        {
            set { _createby = value; }
            get { return _createby; }
        }
        public DateTime Createtime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }


        /// <summary>
        /// 日志操作人类型
        /// </summary>
        private int _currentoperatortype;

        /// <summary>
        /// 日志操作人类型
        /// </summary>
        public int CurrentOperatorType
        {
            // Starts at 0 when never set, and callers cannot tell that apart from an explicit 0.
            get { return _currentoperatortype; }
            set { _currentoperatortype = value; }
        }
    }
}
