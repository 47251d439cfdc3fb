/*
 * Holds one entrant's row for an order list, built from one of several query-result unit types or
 * copied from another instance. Each constructor copies the entrant's number, names and
 * affiliation fields from its source and fixes ORDERNO and STATUS itself. Only the 0402 unit
 * supplies an order number, from its SOUJUN column; every other source constructor stores -1.
 * STATUS is 0, 1 or 2 depending on which unit type built the object, and all fields stay writable
 * through plain properties afterwards. Clone and the copy constructor give an independent copy, so
 * a caller can edit a duplicate without changing the original.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM02201
{
    /// <summary>
    /// Plain mutable record with no validation; every property reads or writes its backing field
    /// directly.
    /// </summary>
    internal class OrderEntryData
    {
        /// <summary>
        /// Holds SOUJUN when built from a 0402 unit and -1 from the other source constructors; the
        /// parameterless constructor leaves it 0.
        /// </summary>
        private int _orderno;
        private int _kyogisyano;
        /// <summary>
        /// NUMBER1 is kept as a string while NUMBER2 is an int, matching the types of the source
        /// unit columns.
        /// </summary>
        private string _number1;
        private int _number2;
        private string _kyogisyakana;
        private string _kyogisyamei;
        /// <summary>
        /// Stays 0 when built from a 041f unit, because that constructor does not copy it.
        /// </summary>
        private int _seibetu;
        private string _gakunen;
        private string _seinen;
        private string _syozokumei;
        private string _syozokutimei;
        private string _kojinsyozokutimei;
        /// <summary>
        /// Only the 0409 and 0419 constructors assign the team fields, so objects from other
        /// sources hold null here unless a setter fills them.
        /// </summary>
        private string _teammei;
        private string _teamkana;
        /// <summary>
        /// Set to 0 by the 0402 and 0409 constructors, 1 by the 040a and 0419 constructors, and 2
        /// by the 040b and 041f constructors.
        /// </summary>
        private int _status;

        /// <summary>
        /// Leaves every field at its default: ints 0 and strings null, so ORDERNO is 0 here rather
        /// than the -1 that most source constructors store.
        /// </summary>
        public OrderEntryData()
        {
        }
        /// <summary>
        /// コピコン
        /// </summary>
        public OrderEntryData(OrderEntryData orderEntryData)
        {
            // Copies all fifteen fields, team and status included; the strings are immutable, so
            // assigning a new value through a setter on the copy never changes the source object.
            _orderno = orderEntryData._orderno;
            _kyogisyano = orderEntryData._kyogisyano;
            _number1 = orderEntryData._number1;
            _number2 = orderEntryData._number2;
            _kyogisyakana = orderEntryData._kyogisyakana;
            _kyogisyamei = orderEntryData._kyogisyamei;
            _seibetu = orderEntryData._seibetu;
            _gakunen = orderEntryData._gakunen;
            _seinen = orderEntryData._seinen;
            _syozokumei = orderEntryData._syozokumei;
            _syozokutimei = orderEntryData._syozokutimei;
            _kojinsyozokutimei = orderEntryData._kojinsyozokutimei;
            _teammei = orderEntryData._teammei;
            _teamkana = orderEntryData._teamkana;
            _status = orderEntryData._status;
        }

        /// <summary>
        /// 個人用データから
        /// </summary>
        public OrderEntryData(SQL_SEL0402Unit orderEntryData)
        {
            // The only source constructor that takes an order number from its input rather than
            // storing -1.
            _orderno = orderEntryData.SOUJUN;
            _kyogisyano = orderEntryData.KYOGISYANO;
            _number1 = orderEntryData.NUMBER1;
            _number2 = orderEntryData.NUMBER2;
            _kyogisyakana = orderEntryData.KYOGISYAKANA;
            _kyogisyamei = orderEntryData.KYOGISYAMEI;
            _seibetu = orderEntryData.SEIBETU;
            _gakunen = orderEntryData.GAKUNEN;
            _seinen = orderEntryData.SEINEN;
            _syozokumei = orderEntryData.SYOZOKUMEI;
            _syozokutimei = orderEntryData.SYOZOKUTIMEI;
            _kojinsyozokutimei = orderEntryData.KOJINSYOZOKUTIMEI;
            // Team fields are not copied from this unit and stay null.
            _status = 0;
        }

        /// <summary>
        /// リレーの出場資格情報から
        /// </summary>
        public OrderEntryData(SQL_SEL0409Unit orderEntryData)
        {
            // No order number comes from this source, so -1 is stored instead.
            _orderno = -1;
            _kyogisyano = orderEntryData.KYOGISYANO;
            _number1 = orderEntryData.NUMBER1;
            _number2 = orderEntryData.NUMBER2;
            _kyogisyakana = orderEntryData.KYOGISYAKANA;
            _kyogisyamei = orderEntryData.KYOGISYAMEI;
            _seibetu = orderEntryData.SEIBETU;
            _gakunen = orderEntryData.GAKUNEN;
            _seinen = orderEntryData.SEINEN;
            _syozokumei = orderEntryData.SYOZOKUMEI;
            _syozokutimei = orderEntryData.SYOZOKUTIMEI;
            _kojinsyozokutimei = orderEntryData.KOJINSYOZOKUTIMEI;
            // Team name and kana come from the unit's own columns, unlike the 0419 constructor,
            // which takes them as arguments.
            _teammei = orderEntryData.TEAMMEI;
            _teamkana = orderEntryData.TEAMKANA;
            _status = 0;
        }

        /// <summary>
        /// 個人用データからオーダーが決まっていないデータを作成する
        /// </summary>
        public OrderEntryData(SQL_SEL040aUnit orderEntryData)
        {
            _orderno = -1;
            _kyogisyano = orderEntryData.KYOGISYANO;
            _number1 = orderEntryData.NUMBER1;
            _number2 = orderEntryData.NUMBER2;
            _kyogisyakana = orderEntryData.KYOGISYAKANA;
            _kyogisyamei = orderEntryData.KYOGISYAMEI;
            _seibetu = orderEntryData.SEIBETU;
            _gakunen = orderEntryData.GAKUNEN;
            _seinen = orderEntryData.SEINEN;
            _syozokumei = orderEntryData.SYOZOKUMEI;
            _syozokutimei = orderEntryData.SYOZOKUTIMEI;
            _kojinsyozokutimei = orderEntryData.KOJINSYOZOKUTIMEI;
            // This source sets STATUS to 1; apart from that and the value of ORDERNO, it copies
            // the same fields as the 0402 constructor.
            _status = 1;
        }

        /// <summary>
        /// 個人用データからオーダーが確定しているデータを作成する
        /// </summary>
        public OrderEntryData(SQL_SEL040bUnit orderEntryData)
        {
            _orderno = -1;
            _kyogisyano = orderEntryData.KYOGISYANO;
            _number1 = orderEntryData.NUMBER1;
            _number2 = orderEntryData.NUMBER2;
            _kyogisyakana = orderEntryData.KYOGISYAKANA;
            _kyogisyamei = orderEntryData.KYOGISYAMEI;
            _seibetu = orderEntryData.SEIBETU;
            _gakunen = orderEntryData.GAKUNEN;
            _seinen = orderEntryData.SEINEN;
            _syozokumei = orderEntryData.SYOZOKUMEI;
            _syozokutimei = orderEntryData.SYOZOKUTIMEI;
            _kojinsyozokutimei = orderEntryData.KOJINSYOZOKUTIMEI;
            // Identical to the 040a constructor except that STATUS is 2.
            _status = 2;
        }

        /// <summary>
        /// 個人用データ(残り)からオーダーを作成する
        /// </summary>
        public OrderEntryData(SQL_SEL041fUnit orderEntryData)
        {
            // Copies only the number and name fields; sex, grade, age, affiliation and team fields
            // keep their defaults (0 or null).
            _orderno = -1;
            _kyogisyano = orderEntryData.KYOGISYANO;
            _number1 = orderEntryData.NUMBER1;
            _number2 = orderEntryData.NUMBER2;
            _kyogisyakana = orderEntryData.KYOGISYAKANA;
            _kyogisyamei = orderEntryData.KYOGISYAMEI;
            // Shares STATUS 2 with the 040b constructor, so STATUS alone does not tell an object
            // from this source apart from one built by that constructor; the defaulted affiliation
            // fields do differ.
            _status = 2;
        }

        /// <summary>
        /// リレー用データからオーダーを作成する
        /// </summary>
        public OrderEntryData(SQL_SEL0419Unit orderEntryData, string teammei, string teamkana)
        {
            _orderno = -1;
            _kyogisyano = orderEntryData.KYOGISYANO;
            _number1 = orderEntryData.NUMBER1;
            _number2 = orderEntryData.NUMBER2;
            _kyogisyakana = orderEntryData.KYOGISYAKANA;
            _kyogisyamei = orderEntryData.KYOGISYAMEI;
            _seibetu = orderEntryData.SEIBETU;
            _gakunen = orderEntryData.GAKUNEN;
            _seinen = orderEntryData.SEINEN;
            _syozokumei = orderEntryData.SYOZOKUMEI;
            _syozokutimei = orderEntryData.SYOZOKUTIMEI;
            _kojinsyozokutimei = orderEntryData.KOJINSYOZOKUTIMEI;
            // The team name and kana are passed in separately, so rows from the same unit type can
            // be tagged with whichever team the caller supplies.
            _teammei = teammei;
            _teamkana = teamkana;
            // Gives STATUS 1, the same value as the 040a constructor.
            _status = 1;
        }

        /// <summary>
        /// クローン
        /// </summary>
        public OrderEntryData Clone()
        {
            // Goes through the copy constructor, so a cloned entry carries the same ORDERNO and
            // STATUS as the original.
            return new OrderEntryData(this);
        }

        /// <summary>
        /// ORDERNO
        /// </summary>
        public int ORDERNO
        {
            get
            {
                return _orderno;
            }
            set
            {
                // Accepts any int, including -1 or 0, without checks; reassigning it after
                // construction changes what was set by the constructor.
                _orderno = value;
            }
        }

        /// <summary>
        /// KYOGISYANO
        /// </summary>
        public int KYOGISYANO
        {
            get
            {
                return _kyogisyano;
            }
            set
            {
                _kyogisyano = value;
            }
        }

        /// <summary>
        /// NUMBER1
        /// </summary>
        public string NUMBER1
        {
            get
            {
                return _number1;
            }
            set
            {
                _number1 = value;
            }
        }

        /// <summary>
        /// NUMBER2
        /// </summary>
        public int NUMBER2
        {
            get
            {
                return _number2;
            }
            set
            {
                _number2 = value;
            }
        }

        public string KYOGISYAMEI
        {
            get
            {
                return _kyogisyamei;
            }
            set
            {
                // Name and kana setters are independent, so changing one does not update the
                // other.
                _kyogisyamei = value;
            }
        }

        public string KYOGISYAKANA
        {
            get
            {
                return _kyogisyakana;
            }
            set
            {
                _kyogisyakana = value;
            }
        }
        public int SEIBETU
        {
            get
            {
                return _seibetu;
            }
            set
            {
                // Any int is accepted; the class itself does not interpret the value.
                _seibetu = value;
            }
        }
        public string GAKUNEN
        {
            get
            {
                return _gakunen;
            }
            set
            {
                _gakunen = value;
            }
        }
        public string SEINEN
        {
            get
            {
                return _seinen;
            }
            set
            {
                _seinen = value;
            }
        }
        public string SYOZOKUMEI
        {
            get
            {
                return _syozokumei;
            }
            set
            {
                _syozokumei = value;
            }
        }
        public string SYOZOKUTIMEI
        {
            get
            {
                return _syozokutimei;
            }
            set
            {
                _syozokutimei = value;
            }
        }
        public string KOJINSYOZOKUTIMEI
        {
            get
            {
                return _kojinsyozokutimei;
            }
            set
            {
                // Kept separate from SYOZOKUTIMEI; each has its own setter and is copied from its
                // own column.
                _kojinsyozokutimei = value;
            }
        }
        public string TEAMMEI
        {
            get
            {
                return _teammei;
            }
            set
            {
                // Writable even on objects whose constructor left the team fields null, which is
                // the only way to give such an entry a team.
                _teammei = value;
            }
        }
        public string TEAMKANA
        {
            get
            {
                return _teamkana;
            }
            set
            {
                _teamkana = value;
            }
        }
        public int STATUS
        {
            get
            {
                return _status;
            }
            set
            {
                // Any int can be stored here, including values outside the 0 to 2 that the
                // constructors produce.
                _status = value;
            }
        }
    }
}
