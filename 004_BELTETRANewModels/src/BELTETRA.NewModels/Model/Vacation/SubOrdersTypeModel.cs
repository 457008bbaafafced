/*
 * Holds an Id with a code and a display name as three independent settable values; nothing ties
 * the code to the name, and Id reads 0 until assigned.
 */
namespace BELTETRA.NewModels.Model.Vacation
{
    public class SubOrdersTypeModel
    {
        private long _Id;
        private string _SubOrdersTypeCode;
        private string _SubOrdersTypeName;
        public long Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public string SubOrdersTypeCode
        {
            get { return this._SubOrdersTypeCode; }
            set { this._SubOrdersTypeCode = value;}
        }
        public string SubOrdersTypeName
        {
            get { return this._SubOrdersTypeName; }
            set { this._SubOrdersTypeName = value; }
        }
    }
}
