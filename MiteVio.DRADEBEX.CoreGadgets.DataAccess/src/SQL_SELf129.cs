namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Data.SqlClient;
    using System;


    [Serializable]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [XmlRoot(Namespace="", IsNullable=false)]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class SQL_SELf129 : QueryEvaluator, IEnumerable<SQL_SELf129Unit>
    {
        protected DataSet resultSet;

        private SQL_SELf129Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELf129";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT DENKONO, SYUBETUNO, LAYOUTNO, LAYOUTMEI, HEADCNT, RECCNT, ULFLG, ULCOLOR, MULTILINE, KOMOKUNO, "
                 + "KOMOKUMEI, BGCOLOR, KOMOKU_ROW, KOMOKU_COL, KOMOKU_WIDTH, KOMOKU_COLOR, KOMOKU_ALIGN, KOMOKU_FONTSIZE, "
                 + "KOMOKU_FONTSTYLE, KOMOKU_FONT, KOMOKU_FMT, KOMOKU_FLG FROM TBL_LAYOUT;"; 
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELf129Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELf129Unit> IEnumerable<SQL_SELf129Unit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf129Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
              
                adapter.Fill(resultSet);
                List<SQL_SELf129Unit> lstUnit = new List<SQL_SELf129Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf129Unit unit = new SQL_SELf129Unit();

                        lstUnit.Add(unit);
                        unit.DENKONO = ConvertToInt32(row["DENKONO"]);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        unit.LAYOUTNO = ConvertToInt32(row["LAYOUTNO"]);
                        unit.LAYOUTMEI = ConvertToString(row["LAYOUTMEI"]);
                        unit.HEADCNT = ConvertToInt32(row["HEADCNT"]);
                        unit.RECCNT = ConvertToInt32(row["RECCNT"]);
                        unit.ULFLG = ConvertToInt32(row["ULFLG"]);
                        unit.ULCOLOR = ConvertToInt32(row["ULCOLOR"]);
                        unit.MULTILINE = ConvertToInt32(row["MULTILINE"]);
                        unit.KOMOKUNO = ConvertToInt32(row["KOMOKUNO"]);
                        unit.KOMOKUMEI = ConvertToString(row["KOMOKUMEI"]);
                        unit.BGCOLOR = ConvertToInt32(row["BGCOLOR"]);
                        unit.KOMOKU_ROW = ConvertToInt32(row["KOMOKU_ROW"]);
                        unit.KOMOKU_COL = ConvertToInt32(row["KOMOKU_COL"]);
                        unit.KOMOKU_WIDTH = ConvertToInt32(row["KOMOKU_WIDTH"]);
                        unit.KOMOKU_COLOR = ConvertToInt32(row["KOMOKU_COLOR"]);
                        unit.KOMOKU_ALIGN = ConvertToInt32(row["KOMOKU_ALIGN"]);
                        unit.KOMOKU_FONTSIZE = ConvertToInt32(row["KOMOKU_FONTSIZE"]);
                        unit.KOMOKU_FONTSTYLE = ConvertToInt32(row["KOMOKU_FONTSTYLE"]);
                        unit.KOMOKU_FONT = ConvertToInt32(row["KOMOKU_FONT"]);
                        unit.KOMOKU_FMT = ConvertToString(row["KOMOKU_FMT"]);
                        unit.KOMOKU_FLG = ConvertToInt32(row["KOMOKU_FLG"]);
                    }

                    Items = lstUnit.ToArray();
                }
            }
            catch(Exception)
            {
                throw;
            }

            return 0;
        }

        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SELf129Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
