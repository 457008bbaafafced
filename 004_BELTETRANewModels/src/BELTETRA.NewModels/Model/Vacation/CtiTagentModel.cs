/*
 * Carries one agent record as a serializable data object: ids, name, password, a monitor flag, a
 * category number and a group id, each kept in a private field behind a plain get/set property
 * with no checks.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class CtiTagentModel
    {
        public CtiTagentModel()
        {
        }
        private string _agentid;
        private string _agent;
        private string _name;
        private string _password;
        private bool _ismonitor;
        private int _category;


        public string Agentid
        {
            get { return _agentid; }
            set { _agentid = value; }
        }

        public string Agent
        {
            get { return _agent; }
            set { _agent = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public bool Ismonitor
        {
            get { return _ismonitor; }
            set { _ismonitor = value; }
        }

        public int Category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// GroupId follows the same pattern: on a new instance it and the other strings are null
        /// until set, while Ismonitor starts false and Category starts at 0.
        /// </summary>
        private string _groupId;

        public string GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
    }
}
