using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
  public class SQL_SELa10f : QueryEvaluator, IEnumerable<SQL_SELa10fUnit>
  {
    /// <summary>
    /// 問い合わせのパラメータ
    /// </summary>
    SQL_SELa10fParameters parameters;
    public SQL_SELa10fParameters Parameters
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
    //-----------------------------------------------------
    /// <summary>
    /// 問い合わせID
    /// </summary>
    public override string Id
    {
      get
      {
        return "SQL_SELa10f";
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
        return @"SELECT KYG.KYOGIMEI, KYGSYA.KYOGISYAMEI, KYGSYA.KOJINSYOZOKUTIMEI, SYZT.SYOZOKUTINO, SYZT.SYOZOKUTIMEI, KYGSYA.KYOGISYAFLG, KYGSYA.SEIBETU FROM TBL_SANKAKYOGI AS SNK LEFT JOIN TBL_KYOGI AS KYG ON KYG.TAIKAINO = SNK.TAIKAINO AND KYG.KYOGINO = SNK.KYOGINO LEFT JOIN TBL_KYOGISYA AS KYGSYA ON KYGSYA.TAIKAINO = SNK.TAIKAINO AND KYGSYA.KYOGISYANO = SNK.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS SYZ ON SYZ.TAIKAINO = KYGSYA.TAIKAINO AND SYZ.SYOZOKUNO = KYGSYA.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS SYZT ON SYZT.SYOZOKUTINO = SYZ.SYOZOKUTINO WHERE SNK.TAIKAINO = @TAIKAINO AND SNK.KYOGINO = @KYOGINO";
      }
    }
    //------------------------------------------
    /// <summary>
    /// 配列要素の取り出しに利用します
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public SQL_SELa10fUnit this[int index]
    {
      get
      {
        return this.Items[index];
      }
    }
    //IEnumerable<SQL_SELa10fUnit>の実装声明により、GetEnumeratorの実装が必須となる
    IEnumerator<SQL_SELa10fUnit> IEnumerable<SQL_SELa10fUnit>.GetEnumerator()
    {
      //返却用のユニット列を生成する
      foreach (SQL_SELa10fUnit unit in this.Items)
      {
        yield return unit;
      }
      yield break;
    }
    //-----------------------------------------------------
    //IEnumerableの実装声明により、GetEnumeratorの実装が必須となる
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return ((IEnumerable<SQL_SELa10fUnit>)this).GetEnumerator();
    }
    //------------------------------------------
    /// <summary>
    /// クエリーに必要なパラメータを与えて生成
    /// </summary>
    /// <param name="parameters"></param>
    public SQL_SELa10f(SQL_SELa10fParameters parameters)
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
        prm.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
        myAdapter.Fill(this.resultSet);
        List<SQL_SELa10fUnit> temp_results = new List<SQL_SELa10fUnit>();
        if (this.resultSet.Tables.Count > 0)
        {
          foreach (DataRow row in this.resultSet.Tables[0].Rows)
          {
            SQL_SELa10fUnit unit = new SQL_SELa10fUnit();
            temp_results.Add(unit);
            unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
            unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
            unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
            unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
            unit.SYOZOKUTINOSpecified = true;
            unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
            unit.KYOGISYAFLG = QueryEvaluator.ConvertToInt32(row["KYOGISYAFLG"]);
            unit.KYOGISYAFLGSpecified = true;
            unit.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
            unit.SEIBETUSpecified = true;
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

    private SQL_SELa10fUnit[] itemsField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SQL_SELa10fUnit[] Items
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

  //------------------------------
  public class SQL_SELa10fParameters
  {
    private int TAIKAINO_;

    public int TAIKAINO
    {
      get
      {
        return TAIKAINO_;
      }
      set
      {
        TAIKAINO_ = value;
      }
    }
    private int KYOGINO_;  //TBL_KYOGI.KYOGINO

    public int KYOGINO
    {
      get
      {
        return KYOGINO_;
      }
      set
      {
        KYOGINO_ = value;
      }
    }
  }
}
