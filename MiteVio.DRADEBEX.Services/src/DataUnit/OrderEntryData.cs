/*
 * Holds one order entry: an order number, a competitor number, two number fields, name and kana,
 * gender code, school year, age group, affiliation and affiliation area, personal affiliation
 * area, team name and kana, and a remarks text. An entry is built in one of two ways: from a
 * SQL_SEL0402Unit query row, or as a copy of another entry through Clone. Every field is an int or
 * a string. Because .NET strings cannot be changed, a copy made by Clone can be edited through its
 * setters without affecting the source.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.Services.DataUnit
{
    public class OrderEntryData
    {
        private int _orderno;
        private int _kyogisyano;
        private string _number1;
        private int _number2;
        private string _kyogisyamei;
        private string _kyogisyakana;
        private int _seibetu;
        private string _gakunen;
        private string _seinen;
        private string _syozokumei;
        private string _syozokutimei;
        private string _kojinsyozokutimei;
        private string _teammei;
        private string _teamkana;
        private string _biko;
        /// <summary>
        /// Copies each of the fifteen backing fields, including the team name and kana, which the
        /// query-row constructor leaves unset. Passing null throws when the first field is read.
        /// </summary>
        public OrderEntryData(OrderEntryData orderEntryData)
        {
            _orderno            = orderEntryData._orderno;
            _kyogisyano         = orderEntryData._kyogisyano;
            _number1            = orderEntryData._number1;
            _number2            = orderEntryData._number2;
            _kyogisyamei        = orderEntryData._kyogisyamei;
            _kyogisyakana       = orderEntryData._kyogisyakana;
            _seibetu            = orderEntryData._seibetu;
            _gakunen            = orderEntryData._gakunen;  
            _seinen             = orderEntryData._seinen;
            _syozokumei         = orderEntryData._syozokumei;
            _syozokutimei       = orderEntryData._syozokutimei;
            _kojinsyozokutimei  = orderEntryData._kojinsyozokutimei;
            _teammei            = orderEntryData._teammei;
            _teamkana           = orderEntryData._teamkana;
            _biko               = orderEntryData._biko;
        }
        /// <summary>
        /// Maps a query row into a new entry. ORDERNO is taken from the row's SOUJUN field, not
        /// from a field of the same name. TEAMMEI and TEAMKANA are not assigned, so they stay null
        /// until a setter is called.
        /// </summary>
        public OrderEntryData(SQL_SEL0402Unit unit)
        {
            ORDERNO         = unit.SOUJUN;
            KYOGISYANO      = unit.KYOGISYANO;
            NUMBER1         = unit.NUMBER1;
            NUMBER2         = unit.NUMBER2;
            KYOGISYAMEI     = unit.KYOGISYAMEI;
            KYOGISYAKANA    = unit.KYOGISYAKANA;
            SEIBETU         = unit.SEIBETU;
            GAKUNEN         = unit.GAKUNEN;
            SEINEN          = unit.SEINEN;
            SYOZOKUMEI      = unit.SYOZOKUMEI;
            SYOZOKUTIMEI    = unit.SYOZOKUTIMEI;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            // Remarks start as an empty string rather than null, so code that reads BIKO from an
            // entry built from a query row gets a usable string.
            BIKO            = String.Empty;
        }
        /// <summary>
        /// Returns an independent entry by way of the copy constructor. Changing the copy's fields
        /// leaves this entry as it is.
        /// </summary>
        public OrderEntryData Clone()
        {
            return new OrderEntryData(this);
        }

        public int ORDERNO
        {
            set { _orderno = value; }
            get { return _orderno; }
        }

        public int KYOGISYANO
        {
            set { _kyogisyano = value; }
            get { return _kyogisyano; }
        }

        public string NUMBER1
        {
            set { _number1 = value; }
            get { return _number1; }
        }

        public int NUMBER2
        {
            set { _number2 = value; }
            get { return _number2; }
        }

        public string KYOGISYAMEI
        {
            set { _kyogisyamei = value; }
            get { return _kyogisyamei; }
        }

        public string KYOGISYAKANA
        {
            set { _kyogisyakana = value; }
            get { return _kyogisyakana; }
        }

        public int SEIBETU
        {
            set { _seibetu = value; }
            get { return _seibetu; }
        }

        public string GAKUNEN
        {
            set { _gakunen = value; }
            get { return _gakunen; }
        }

        public string SEINEN
        {
            set { _seinen = value; }
            get { return _seinen; }
        }

        public string SYOZOKUMEI
        {
            set { _syozokumei = value; }
            get { return _syozokumei; }
        }

        public string SYOZOKUTIMEI
        {
            set { _syozokutimei = value; }
            get { return _syozokutimei; }
        }

        public string KOJINSYOZOKUTIMEI
        {
            set { _kojinsyozokutimei = value; }
            get { return _kojinsyozokutimei; }
        }

        public string TEAMMEI
        {
            get { return _teammei; }
            set { _teammei = value; }
        }

        public string TEAMKANA
        {
            get { return _teamkana; }
            set { _teamkana = value; }
        }

        public string BIKO
        {
            get { return _biko; }
            set { _biko = value; }
        }
    }
}
