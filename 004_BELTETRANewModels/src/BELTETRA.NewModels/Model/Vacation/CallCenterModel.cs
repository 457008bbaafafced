/*
 * Holds the details of one incoming call in call-center mode as six text values, with no logic
 * between them. Because the class is Serializable, binary serialization writes the private
 * the_gc... fields, so renaming one changes the stored form even if the property name stays.
 */
using BELTETRA.QModel;
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 来电模式接听来电信息
    /// </summary>
    [Serializable]
    public class CallCenterModel
    {
        /// <summary>
        /// All six fields start as null and accept any string, including null or empty, with no
        /// checks in the setters.
        /// </summary>
        private string the_gcTel;
        public string GcTel
        {
            get { return the_gcTel; }
            set { the_gcTel = value; }
        }
        private string the_gcName;
        public string GcName
        {
            get { return the_gcName; }
            set { the_gcName = value; }
        }
        private string the_gcState;
        public string GcState
        {
            get { return the_gcState; }
            set { the_gcState = value; }
        }
        private string the_gcGroup;
        public string GcGroup
        {
            get { return the_gcGroup; }
            set { the_gcGroup = value; }
        }
        private string the_gcSeat;
        public string GcSeat
        {
            get { return the_gcSeat; }
            set { the_gcSeat = value; }
        }
        private string the_gcCode;
        public string GcCode
        {
            get { return the_gcCode; }
            set { the_gcCode = value; }
        }
    }
}
