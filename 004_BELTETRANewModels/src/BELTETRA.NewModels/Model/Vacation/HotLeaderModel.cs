/*
 * Holds one leader record as a serializable data object: code, name, contact numbers, identity and
 * passport data, birth and issuing details, plus sex and validity codes. Both codes have a
 * SysDictionary companion, SexName and IsValidName, that holds the matching dictionary entry. Each
 * code and its entry are stored apart, and nothing here keeps them in step.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class HotLeaderModel
    {
        /// <summary>
        /// Sex and IsValid start at -1 instead of the int default of 0, so a freshly built instance
        /// can be told apart from one explicitly set to 0.
        /// </summary>
        public HotLeaderModel()
        {
            Sex = -1;
            IsValid = -1;
        }
        private int _leaderid;
        private string _leadercode;
        private string _leadername;
        private int _sex;
        private string _phone;
        private string _mobile;
        private int _isvalid;
        private string _idnumber;
        private string _passport;
        private string _passportperiod;

        public int LeaderId
        {
            get { return _leaderid; }
            set { _leaderid = value; }
        }

        public string LeaderCode
        {
            get { return _leadercode; }
            set { _leadercode = value; }
        }

        public string LeaderName
        {
            get { return _leadername; }
            set { _leadername = value; }
        }

        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        public int IsValid
        {
            get { return _isvalid; }
            set { _isvalid = value; }
        }

        public string IdNumber
        {
            get { return _idnumber; }
            set { _idnumber = value; }
        }

        public string Passport
        {
            get { return _passport; }
            set { _passport = value; }
        }

        /// <summary>
        /// PassportPeriod is a free string, not a date, so no date check or comparison applies to
        /// it. Birthday and Issuing_Date below are nullable DateTime values by contrast.
        /// </summary>
        public string PassportPeriod
        {
            get { return _passportperiod; }
            set { _passportperiod = value; }
        }
        private DateTime? _birthday;
        public DateTime? Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }
        private string _birthplace;
        public string Birthplace
        {
            get { return _birthplace; }
            set { _birthplace = value; }
        }
        private DateTime? _issuing_date;
        public DateTime? Issuing_Date
        {
            get { return _issuing_date; }
            set { _issuing_date = value; }
        }
        private string _issuing_address;
        public string Issuing_Address
        {
            get { return _issuing_address; }
            set { _issuing_address = value; }
        }
        private string _leadernum;
        public string LeaderNum
        {
            get { return _leadernum; }
            set { _leadernum = value; }
        }
        /// <summary>
        /// The display entries are null until assigned, and setting Sex or IsValid does not update
        /// them.
        /// </summary>
        private SysDictionary _sexname;
        private SysDictionary _isvalidname;
        public SysDictionary SexName
        {
            get { return _sexname; }
            set { _sexname = value; }
        }
        public SysDictionary IsValidName
        {
            get { return _isvalidname; }
            set { _isvalidname = value; }
        }
    }
}
