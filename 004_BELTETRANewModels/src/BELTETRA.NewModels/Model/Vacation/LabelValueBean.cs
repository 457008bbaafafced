/*
 * Pairs a label string with a value string, set either by the two-argument constructor or by the
 * properties after the empty one; LevelName and MemberName are separate SysDictionary slots that
 * neither constructor sets.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public  class LabelValueBean
    {
        private string _label;

        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }
        private string _value;

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public LabelValueBean(string label, string value)
        {
            this._label = label;
            this._value = value;
        }
        public LabelValueBean()
        { 
        
        }

        public SysDictionary LevelName { get; set; }

        public SysDictionary MemberName { get; set; }
    }
}
