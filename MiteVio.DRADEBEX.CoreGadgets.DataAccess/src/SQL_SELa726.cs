using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class SQL_SELa726: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa726Unit>, System.Collections.IEnumerable
    {
        private SQL_SELa726Unit[] itemsField;
        private SQL_SELa726Parameters parameters;
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa726Unit[] Items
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

        public override string Id
        {
            get
            {
                return "SQL_SELa726";
            }
        }
        public override string Query
        {
            get
            {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE, LAPNO,LAPID,KYOGISYANO,KYOGISYAMEI,KUKANJYUNI FROM VW_RESULTLIST_EKIDEN_JUINI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }

        public SQL_SELa726Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }
        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public SQL_SELa726Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa726Unit> System.Collections.Generic.IEnumerable<SQL_SELa726Unit>.GetEnumerator()
        {
            for (int i = 0; i < this.Items.Length; ++i) yield return this.Items[i];
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa726Unit>)this).GetEnumerator();
        }

        public SQL_SELa726(SQL_SELa726Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = dataAdapter.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = cmd.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                dataAdapter.Fill(resultSet);

                List<SQL_SELa726Unit> unitList = new List<SQL_SELa726Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa726Unit unit = new SQL_SELa726Unit();
                        unitList.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
                        unit.LANE = ConvertToInt32(dataRow["LANE"]);
                        unit.LAPNO = ConvertToInt32(dataRow["LAPNO"]);
                        unit.LAPID = ConvertToInt32(dataRow["LAPID"]);
                        unit.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        unit.KUKANJYUNI = ConvertToString(dataRow["KUKANJYUNI"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception exception)
            {
                throw;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class SQL_SELa726Unit
    {

        private int tAIKAINOField;

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        private int lANEField;

        private bool lANEFieldSpecified;

        private int lAPNOField;

        private int lAPIDField;

        private bool lAPIDFieldSpecified;

        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;

        private string kYOGISYAMEIField;

        private string kUKANJYUNIField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return this.tAIKAINOField;
            }
            set
            {
                this.tAIKAINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified
        {
            get
            {
                return this.kUMINOFieldSpecified;
            }
            set
            {
                this.kUMINOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE
        {
            get
            {
                return this.lANEField;
            }
            set
            {
                this.lANEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified
        {
            get
            {
                return this.lANEFieldSpecified;
            }
            set
            {
                this.lANEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO
        {
            get
            {
                return this.lAPNOField;
            }
            set
            {
                this.lAPNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPID
        {
            get
            {
                return this.lAPIDField;
            }
            set
            {
                this.lAPIDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPIDSpecified
        {
            get
            {
                return this.lAPIDFieldSpecified;
            }
            set
            {
                this.lAPIDFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO
        {
            get
            {
                return this.kYOGISYANOField;
            }
            set
            {
                this.kYOGISYANOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified
        {
            get
            {
                return this.kYOGISYANOFieldSpecified;
            }
            set
            {
                this.kYOGISYANOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI
        {
            get
            {
                return this.kYOGISYAMEIField;
            }
            set
            {
                this.kYOGISYAMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUKANJYUNI
        {
            get
            {
                return this.kUKANJYUNIField;
            }
            set
            {
                this.kUKANJYUNIField = value;
            }
        }
    }
}
