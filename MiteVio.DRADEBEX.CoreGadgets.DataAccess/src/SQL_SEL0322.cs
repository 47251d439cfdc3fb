namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System;
  using System.Collections;
  using System.Diagnostics;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using System.Data;
  using System.Data.SqlClient;
  using System.Collections.Generic;
  

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class SQL_SEL0322 : QueryEvaluator, IEnumerable<SQL_SEL0322Unit> {
    
    private SQL_SEL0322Parameters parameters;
    
    protected System.Data.DataSet resultSet;
    
    private SQL_SEL0322Unit[] itemsField;
    
    public override string Id {
        get {
            return "SQL_SEL0322";
        }
    }
    
    public override string Query {
        get {
            return "SELECT TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, KUMINONINZUU, HIDUKE, KAISI, SYOSYU, TYAKUDORI, PLUS, BASYO, TUKAKIROKU, KUMIWAKEFLG, ROL" +
                "LCALLFLG, KYOGIFLG, HOST,KAISILANE, LANESUU FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @R" +
                "OUNDNO";
        }
    }
    
    public SQL_SEL0322Parameters Parameters {
        get {
            return this.parameters;
        }
        set {
            this.parameters = value;
        }
    }
    
    public System.Data.DataSet ResultSet {
        get {
            return this.resultSet;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SEL0322Unit[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    public SQL_SEL0322Unit this[int index] {
        get {
            return this.Items[index];
        }
    }

    IEnumerator<SQL_SEL0322Unit> IEnumerable<SQL_SEL0322Unit>.GetEnumerator() {
        foreach ( SQL_SEL0322Unit item in this.Items ) {
            yield return item;
        }
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return ((IEnumerable<SQL_SEL0322Unit>)this).GetEnumerator();
    }

    public SQL_SEL0322( SQL_SEL0322Parameters parameters ) {
        this.parameters = parameters;
    }
    
    public override int ExecuteQuery() {
        resultSet = new DataSet();
    
        try {
            SqlDataAdapter adapter = new SqlDataAdapter( Query,Connection );
            SqlCommand     cmd     = adapter.SelectCommand;
            cmd.Transaction = this.Transaction;
            SqlParameterCollection parms = cmd.Parameters;
            
parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
parms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
parms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
parms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
            
            adapter.Fill( resultSet );

            List<SQL_SEL0322Unit> items_ = new List<SQL_SEL0322Unit>();
            if( resultSet.Tables.Count > 0 ) {
                foreach( DataRow dataRow in resultSet.Tables[0].Rows ) {
                    SQL_SEL0322Unit unit_ = new SQL_SEL0322Unit();
                    items_.Add( unit_ );

unit_.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
unit_.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
unit_.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
unit_.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
unit_.ROUNDMEI = ConvertToString(dataRow["ROUNDMEI"]);
unit_.KUMISUU = ConvertToInt32(dataRow["KUMISUU"]);
unit_.KUMINONINZUU = ConvertToInt32(dataRow["KUMINONINZUU"]);
unit_.HIDUKE = ConvertToString(dataRow["HIDUKE"]);
unit_.KAISI = ConvertToString(dataRow["KAISI"]);
unit_.SYOSYU = ConvertToString(dataRow["SYOSYU"]);
unit_.TYAKUDORI = ConvertToInt32(dataRow["TYAKUDORI"]);
unit_.PLUS = ConvertToInt32(dataRow["PLUS"]);
unit_.BASYO = ConvertToString(dataRow["BASYO"]);
unit_.TUKAKIROKU = ConvertToDecimal(dataRow["TUKAKIROKU"]);
unit_.KUMIWAKEFLG = ConvertToInt32(dataRow["KUMIWAKEFLG"]);
unit_.ROLLCALLFLG = ConvertToInt32(dataRow["ROLLCALLFLG"]);
unit_.KYOGIFLG = ConvertToInt32(dataRow["KYOGIFLG"]);
unit_.HOST = ConvertToString(dataRow["HOST"]);
unit_.KAISILANE = ConvertToInt32(dataRow["KAISILANE"]);
unit_.LANESUU = ConvertToInt32(dataRow["LANESUU"]);
                }
                Items = items_.ToArray();
            }
            return 0;
        } catch( System.Exception ) {
            throw;
        }
    }
}

public class SQL_SEL0322Parameters {
    
    private int TAIKAINO_;
    
    private int KYOGINO_;
    
    private int SUBNO_;
    
    private int ROUNDNO_;

    public int TAIKAINO {
        get {
            return this.TAIKAINO_;
        }
        set {
            this.TAIKAINO_ = value;
        }
    }
    
    public int KYOGINO {
        get {
            return this.KYOGINO_;
        }
        set {
            this.KYOGINO_ = value;
        }
    }
    
    public int SUBNO {
        get {
            return this.SUBNO_;
        }
        set {
            this.SUBNO_ = value;
        }
    }
    
    public int ROUNDNO {
        get {
            return this.ROUNDNO_;
        }
        set {
            this.ROUNDNO_ = value;
        }
    }
}
}
