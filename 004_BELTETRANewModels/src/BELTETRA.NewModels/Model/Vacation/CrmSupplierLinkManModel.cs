/*
 * Describes one contact person tied to a supplier code. It holds identity codes, a type int with a
 * SysDictionary companion, a name, and an optional sex, birthday and card type. It also holds
 * phone numbers, a card number, an address, IsAvlid, and a creator Guid and time. Each property is
 * a bare get/set over its private field with no checks, so every consistency rule between fields
 * rests on whoever fills the object. [Serializable] serializes the private fields.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class CrmSupplierLinkManModel
    {
        /// <summary>
        /// Sets nothing; strings start null, ints 0, nullable fields null and CreateTime
        /// DateTime.MinValue.
        /// </summary>
        public CrmSupplierLinkManModel() {}

        private int _supplierlinkmanid;
        private string _supplierlinkmancode;
        private string _suppliercode;
        private int _linkmantype;
        private string _linkmanname;
        /// <summary>
        /// LinkManSex, Birthday and CardType are nullable, so null can mean "not given"; there, 0
        /// is a real value distinct from null, unlike in the non-nullable LinkManType and IsAvlid.
        /// </summary>
        private int? _linkmansex;
        private DateTime? _birthday;
        private string _linkmantel;
        private string _linkmanphone;
        private int? _cardtype;
        /// <summary>
        /// CardNum is a free string kept apart from CardType, and nothing checks that the two
        /// agree.
        /// </summary>
        private string _cardnum;
        private string _address;
        /// <summary>
        /// IsAvlid has no range check; a fresh object reads it as 0.
        /// </summary>
        private int _isavlid;
        /// <summary>
        /// CreateBy and CreateTime are non-nullable, so an unset pair reads as the type defaults,
        /// with DateTime.MinValue for the time, instead of null.
        /// </summary>
        private Guid _createby;
        private DateTime _createtime;

        /// <summary>
        /// SupplierName has no link to SupplierCode: assigning a new SupplierCode leaves
        /// SupplierName unchanged.
        /// </summary>
        private string _suppliername;
        /// <summary>
        /// LinkManTypeValue is a separate field from LinkManType. Assigning either one never
        /// updates the other, so code that sets the int must also set the SysDictionary if both are
        /// read later.
        /// </summary>
        private Core.Tools.SysDictionary _linkmantypevalue;
        public string SupplierName
        {
            get { return _suppliername; }
            set { _suppliername = value; }
        }

        public int SupplierLinkManId
        {
            get
            {
                return _supplierlinkmanid;
            }
            set
            {
                _supplierlinkmanid = value;
            }
        }

        public string SupplierLinkManCode
        {
            get
            {
                return _supplierlinkmancode;
            }
            set
            {
                _supplierlinkmancode = value;
            }
        }

        public string SupplierCode
        {
            get
            {
                return _suppliercode;
            }
            set
            {
                _suppliercode = value;
            }
        }

        public int LinkManType
        {
            get
            {
                return _linkmantype;
            }
            set
            {
                _linkmantype = value;
            }
        }

        public Core.Tools.SysDictionary LinkManTypeValue
        {
            get { return _linkmantypevalue; }
            set { _linkmantypevalue = value; }
        }

        public string LinkManName
        {
            get
            {
                return _linkmanname;
            }
            set
            {
                _linkmanname = value;
            }
        }

        public int? LinkManSex
        {
            get
            {
                return _linkmansex;
            }
            set
            {
                _linkmansex = value;
            }
        }

        public DateTime? Birthday
        {
            get
            {
                return _birthday;
            }
            set
            {
                _birthday = value;
            }
        }

        public string LinkManTel
        {
            get
            {
                return _linkmantel;
            }
            set
            {
                _linkmantel = value;
            }
        }

        public string LinkManPhone
        {
            get
            {
                return _linkmanphone;
            }
            set
            {
                _linkmanphone = value;
            }
        }

        public int? CardType
        {
            get
            {
                return _cardtype;
            }
            set
            {
                _cardtype = value;
            }
        }

        public string CardNum
        {
            get
            {
                return _cardnum;
            }
            set
            {
                _cardnum = value;
            }
        }

        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        public int IsAvlid
        {
            get
            {
                return _isavlid;
            }
            set
            {
                _isavlid = value;
            }
        }

        public Guid CreateBy
        {
            get
            {
                return _createby;
            }
            set
            {
                _createby = value;
            }
        }

        public DateTime CreateTime
        {
            get
            {
                return _createtime;
            }
            set
            {
                _createtime = value;
            }
        }
    }
}
