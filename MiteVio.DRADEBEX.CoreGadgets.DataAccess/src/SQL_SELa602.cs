using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
  public class SQL_SELa602 : QueryEvaluator, IEnumerable<SQL_SELa602Unit>
  {
    private SQL_SELa602Unit[] itemsField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SELa602Unit[] Items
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

    //-----------------------------------------------------
    /// <summary>
    /// 問い合わせID
    /// </summary>
    public override string Id
    {
      get
      {
        return "SQL_SELa602";
      }
    }
    //-----------------------------------------------------
    /// <summary>
    /// 問い合わせ文
    /// </summary>
    public override string Query
    {
      get
      {
        return @"SELECT TAIKAIMEI,SYOSAI, SOUMU,SINPAN_TRACK,SINPAN_JUMP, SINPAN_THROW,SINPAN_KONSEI,SINPAN_KYOSO, SINPAN_KYOHO,SINPAN_SYOSYUJO,KIROKU_SYUNIN FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
      }
    }
    //-----------------------------------------------------
    /// <summary>
    /// 問い合わせのパラメータ
    /// </summary>
    SQL_SELa602Parameters parameters;
    public SQL_SELa602Parameters Parameters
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
    //-----------------------------------------------------
    /// <summary>
    /// 問い合わせの結果セット
    /// </summary>
    protected DataSet resultSet;
    public DataSet ResultSet
    {
      get
      {
        return this.resultSet;
      }
    }
    //------------------------------------------
    /// <summary>
    /// 配列要素の取り出しに利用します
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public SQL_SELa602Unit this[int index]
    {
      get
      {
        return this.Items[index];
      }
    }
    //-----------------------------------------------------
    //IEnumerable<SQL_SELa602Unit>の実装声明により、GetEnumeratorの実装が必須となる
    IEnumerator<SQL_SELa602Unit> IEnumerable<SQL_SELa602Unit>.GetEnumerator()
    {
      //返却用のユニット列を生成する
      foreach (SQL_SELa602Unit unit in this.Items)
      {
        yield return unit;
      }
      yield break;
    }
    //-----------------------------------------------------
    //IEnumerableの実装声明により、GetEnumeratorの実装が必須となる
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return ((IEnumerable<SQL_SELa602Unit>)this).GetEnumerator();
    }
    /// <summary>
    /// クエリーに必要なパラメータを与えて生成
    /// </summary>
    /// <param name="parameters"></param>
    public SQL_SELa602(SQL_SELa602Parameters parameters)
    {
      this.parameters = parameters;
    }
    //------------------------------------------
    /// <summary>
    /// 問い合わせの実行
    /// アダプターによってDataSetにフィルする
    /// コネクションとトランザクションはすでに設定されていること
    /// </summary>
    public override int ExecuteQuery()
    {
      this.resultSet = new DataSet();
      try
      {
        //アダプターのフィル操作によってResultSetにデータを格納する
        SqlDataAdapter myAdapter = new SqlDataAdapter(this.Query, this.Connection);
        SqlCommand command = myAdapter.SelectCommand;
        command.Transaction = this.Transaction; //トランザクションのセット
        SqlParameterCollection prm = command.Parameters;
        prm.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

        myAdapter.Fill(this.resultSet);
        List<SQL_SELa602Unit> temp_results = new List<SQL_SELa602Unit>();
        if (this.resultSet.Tables.Count > 0)
        {
          foreach (DataRow row in this.resultSet.Tables[0].Rows)
          {
            SQL_SELa602Unit unit = new SQL_SELa602Unit();
            temp_results.Add(unit);
            unit.TAIKAIMEI = QueryEvaluator.ConvertToString(row["TAIKAIMEI"]);
            unit.SYOSAI = QueryEvaluator.ConvertToString(row["SYOSAI"]);
            unit.SOUMU = QueryEvaluator.ConvertToString(row["SOUMU"]);
            unit.SINPAN_TRACK = QueryEvaluator.ConvertToString(row["SINPAN_TRACK"]);
            unit.SINPAN_JUMP = QueryEvaluator.ConvertToString(row["SINPAN_JUMP"]);
            unit.SINPAN_THROW = QueryEvaluator.ConvertToString(row["SINPAN_THROW"]);
            unit.SINPAN_KONSEI = QueryEvaluator.ConvertToString(row["SINPAN_KONSEI"]);
            unit.SINPAN_KYOSO = QueryEvaluator.ConvertToString(row["SINPAN_KYOSO"]);
            unit.SINPAN_KYOHO = QueryEvaluator.ConvertToString(row["SINPAN_KYOHO"]);
            unit.SINPAN_SYOSYUJO = QueryEvaluator.ConvertToString(row["SINPAN_SYOSYUJO"]);
            unit.KIROKU_SYUNIN = QueryEvaluator.ConvertToString(row["KIROKU_SYUNIN"]);

          }//for
          //Unitの配列を作成する
          this.Items = temp_results.ToArray();
        }
        return 0;
      }
      catch (Exception)
      {
        throw;
      }
    }
  }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class SQL_SELa602Unit
  {
    private string tAIKAIMEIField;
    private string sYOSAIField;
    private string sOUMUField;
    private string sINPAN_TRACKField;
    private string sINPAN_JUMPField;
    private string sINPAN_THROWField;
    private string sINPAN_KONSEIField;
    private string sINPAN_KYOSOField;
    private string sINPAN_KYOHOField;
    private string sINPAN_SYOSYUJOField;
    private string kIROKU_SYUNINField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TAIKAIMEI
    {
      get
      {
        return this.tAIKAIMEIField;
      }
      set
      {
        this.tAIKAIMEIField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SYOSAI
    {
      get
      {
        return this.sYOSAIField;
      }
      set
      {
        this.sYOSAIField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SOUMU
    {
      get
      {
        return this.sOUMUField;
      }
      set
      {
        this.sOUMUField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SINPAN_TRACK
    {
      get
      {
        return this.sINPAN_TRACKField;
      }
      set
      {
        this.sINPAN_TRACKField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SINPAN_JUMP
    {
      get
      {
        return this.sINPAN_JUMPField;
      }
      set
      {
        this.sINPAN_JUMPField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SINPAN_THROW
    {
      get
      {
        return this.sINPAN_THROWField;
      }
      set
      {
        this.sINPAN_THROWField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SINPAN_KONSEI
    {
      get
      {
        return this.sINPAN_KONSEIField;
      }
      set
      {
        this.sINPAN_KONSEIField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SINPAN_KYOSO
    {
      get
      {
        return this.sINPAN_KYOSOField;
      }
      set
      {
        this.sINPAN_KYOSOField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SINPAN_KYOHO
    {
      get
      {
        return this.sINPAN_KYOHOField;
      }
      set
      {
        this.sINPAN_KYOHOField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SINPAN_SYOSYUJO
    {
      get
      {
        return this.sINPAN_SYOSYUJOField;
      }
      set
      {
        this.sINPAN_SYOSYUJOField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KIROKU_SYUNIN
    {
      get
      {
        return this.kIROKU_SYUNINField;
      }
      set
      {
        this.kIROKU_SYUNINField = value;
      }
    }

  }

  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class SQL_SELa503Unit
  {
    private string kYOGIMEIField;
    private int sYUMOKUKUBUNField;
    private bool sYUMOKUKUBUNFieldSpecified;
    private int kIROKUKUBUNField;
    private bool kIROKUKUBUNFieldSpecified;
  
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGIMEI
    {
      get
      {
        return this.kYOGIMEIField;
      }
      set
      {
        this.kYOGIMEIField = value;
      }
    }
  
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int SYUMOKUKUBUN
    {
      get
      {
        return this.sYUMOKUKUBUNField;
      }
      set
      {
        this.sYUMOKUKUBUNField = value;
      }
    }
  
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SYUMOKUKUBUNSpecified
    {
      get
      {
        return this.sYUMOKUKUBUNFieldSpecified;
      }
      set
      {
        this.sYUMOKUKUBUNFieldSpecified = value;
      }
    }
  
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int KIROKUKUBUN
    {
      get
      {
        return this.kIROKUKUBUNField;
      }
      set
      {
        this.kIROKUKUBUNField = value;
      }
    }
  
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KIROKUKUBUNSpecified
    {
      get
      {
        return this.kIROKUKUBUNFieldSpecified;
      }
      set
      {
        this.kIROKUKUBUNFieldSpecified = value;
      }
    }
  }

  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class SQL_SELa305Unit
  {

    private int cOMMENTNOField;
    private string cOMMENTRYAKUField;
    private string cOMMENTMEIField;
    private int pRINTNOField;
    private bool pRINTNOFieldSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int COMMENTNO
    {
      get
      {
        return this.cOMMENTNOField;
      }
      set
      {
        this.cOMMENTNOField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string COMMENTRYAKU
    {
      get
      {
        return this.cOMMENTRYAKUField;
      }
      set
      {
        this.cOMMENTRYAKUField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string COMMENTMEI
    {
      get
      {
        return this.cOMMENTMEIField;
      }
      set
      {
        this.cOMMENTMEIField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int PRINTNO
    {
      get
      {
        return this.pRINTNOField;
      }
      set
      {
        this.pRINTNOField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PRINTNOSpecified
    {
      get
      {
        return this.pRINTNOFieldSpecified;
      }
      set
      {
        this.pRINTNOFieldSpecified = value;
      }
    }
  }

  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  public class SQL_SELa206Unit
  {
    private int kUMINOField;
    private int lANEField;
    private string nUMBER1Field;
    private int nUMBER2Field;
    private bool nUMBER2FieldSpecified;

    private string kYOGISYAMEIField;

    private string gAKUNENField;

    private string sEINENField;

    private string kYOGISYAKANAField;

    private string kOJINSYOZOKUTIMEIField;

    private string sYOZOKUMEIField;

    private decimal z_KIROKUField;
    private bool z_KIROKUFieldSpecified;

    private int z_KIROKUFLGField;
    private bool z_KIROKUFLGFieldSpecified;

    private int z_KUMINOField;
    private bool z_KUMINOFieldSpecified;

    private int z_LANEField;
    private bool z_LANEFieldSpecified;

    private int z_JYUNIField;
    private bool z_JYUNIFieldSpecified;

    private int z_RANKField;
    private bool z_RANKFieldSpecified;

    private int z_PLUSField;
    private bool z_PLUSFieldSpecified;

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NUMBER1
    {
      get
      {
        return this.nUMBER1Field;
      }
      set
      {
        this.nUMBER1Field = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int NUMBER2
    {
      get
      {
        return this.nUMBER2Field;
      }
      set
      {
        this.nUMBER2Field = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NUMBER2Specified
    {
      get
      {
        return this.nUMBER2FieldSpecified;
      }
      set
      {
        this.nUMBER2FieldSpecified = value;
      }
    }

    /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string GAKUNEN
    {
      get
      {
        return this.gAKUNENField;
      }
      set
      {
        this.gAKUNENField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SEINEN
    {
      get
      {
        return this.sEINENField;
      }
      set
      {
        this.sEINENField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KYOGISYAKANA
    {
      get
      {
        return this.kYOGISYAKANAField;
      }
      set
      {
        this.kYOGISYAKANAField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string KOJINSYOZOKUTIMEI
    {
      get
      {
        return this.kOJINSYOZOKUTIMEIField;
      }
      set
      {
        this.kOJINSYOZOKUTIMEIField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SYOZOKUMEI
    {
      get
      {
        return this.sYOZOKUMEIField;
      }
      set
      {
        this.sYOZOKUMEIField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal Z_KIROKU
    {
      get
      {
        return this.z_KIROKUField;
      }
      set
      {
        this.z_KIROKUField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z_KIROKUSpecified
    {
      get
      {
        return this.z_KIROKUFieldSpecified;
      }
      set
      {
        this.z_KIROKUFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Z_KIROKUFLG
    {
      get
      {
        return this.z_KIROKUFLGField;
      }
      set
      {
        this.z_KIROKUFLGField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z_KIROKUFLGSpecified
    {
      get
      {
        return this.z_KIROKUFLGFieldSpecified;
      }
      set
      {
        this.z_KIROKUFLGFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Z_KUMINO
    {
      get
      {
        return this.z_KUMINOField;
      }
      set
      {
        this.z_KUMINOField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z_KUMINOSpecified
    {
      get
      {
        return this.z_KUMINOFieldSpecified;
      }
      set
      {
        this.z_KUMINOFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Z_LANE
    {
      get
      {
        return this.z_LANEField;
      }
      set
      {
        this.z_LANEField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z_LANESpecified
    {
      get
      {
        return this.z_LANEFieldSpecified;
      }
      set
      {
        this.z_LANEFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Z_JYUNI
    {
      get
      {
        return this.z_JYUNIField;
      }
      set
      {
        this.z_JYUNIField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z_JYUNISpecified
    {
      get
      {
        return this.z_JYUNIFieldSpecified;
      }
      set
      {
        this.z_JYUNIFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Z_RANK
    {
      get
      {
        return this.z_RANKField;
      }
      set
      {
        this.z_RANKField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z_RANKSpecified
    {
      get
      {
        return this.z_RANKFieldSpecified;
      }
      set
      {
        this.z_RANKFieldSpecified = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Z_PLUS
    {
      get
      {
        return this.z_PLUSField;
      }
      set
      {
        this.z_PLUSField = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Z_PLUSSpecified
    {
      get
      {
        return this.z_PLUSFieldSpecified;
      }
      set
      {
        this.z_PLUSFieldSpecified = value;
      }
    }
  }
}
