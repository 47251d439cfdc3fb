/*
 * Holds the values for one record keyed by TAIKAINO, SYUKEINO, KYOGINO, SUBNO, ROUNDNO and
 * KYOGISYANO, together with optional result data. Each property only reads or writes its backing
 * field, with no validation or conversion. The six key fields are non-nullable ints. The other
 * fields are int?, decimal? or string, so they can be left empty as null.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
   public class SQL_INS0e04Parameters
   {
      /// <summary>
      /// Key fields default to 0 when never set, so reading the property cannot show whether a key
      /// was left unset or explicitly set to 0.
      /// </summary>
      private int TAIKAINO_;      // 大会NO
      private int SYUKEINO_;      // 集計NO
      private int KYOGINO_;      // 競技NO
      private int SUBNO_;      // サブNO
      private int ROUNDNO_;      // ラウンド(回数)NO
      private int KYOGISYANO_;      // 競技者NO
      /// <summary>
      /// JYUNI_, KUMI_, LANE_ and PREJYUNI_ are int?, so a null value stays distinct from 0.
      /// </summary>
      private int? JYUNI_;      // 順位
      /// <summary>
      /// KIROKU_ and KAZE_ are strings, not numbers, so their text is kept exactly as assigned, and
      /// both null and an empty string are possible.
      /// </summary>
      private string KIROKU_;      // 記録
      private string KAZE_;      // 風力
      private int? KUMI_;      // 決勝時の組NO（組のみの競技の場合は０とする）
      private int? LANE_;      // 決勝時の組のレーン番号
      private int? PREJYUNI_;      // ラウンド終了時の順位
      private string RCOMMENT_;      // 備考
      /// <summary>
      /// The nine extension fields come in three groups of three: EXTEND1_ to EXTEND3_ are int?,
      /// EXTEND4_ to EXTEND6_ are decimal?, and EXTEND7_ to EXTEND9_ are strings. In a new instance
      /// all nine are null.
      /// </summary>
      private int? EXTEND1_;      // 拡張項目１
      private int? EXTEND2_;      // 拡張項目２
      private int? EXTEND3_;      // 拡張項目３
      private decimal? EXTEND4_;      // 拡張項目４
      private decimal? EXTEND5_;      // 拡張項目５
      private decimal? EXTEND6_;      // 拡張項目６
      private string EXTEND7_;      // 拡張項目７
      private string EXTEND8_;      // 拡張項目８
      private string EXTEND9_;      // 拡張項目９

      /// <summary>
      /// Setters store the value unchanged, so a negative or out-of-range number is accepted here.
      /// </summary>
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

      public int SYUKEINO
      {
         get 
         {
            return SYUKEINO_;
         }
         set 
         {
            SYUKEINO_ = value;
         }
      }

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

      public int SUBNO
      {
         get 
         {
            return SUBNO_;
         }
         set 
         {
            SUBNO_ = value;
         }
      }

      public int ROUNDNO
      {
         get 
         {
            return ROUNDNO_;
         }
         set 
         {
            ROUNDNO_ = value;
         }
      }

      public int KYOGISYANO
      {
         get 
         {
            return KYOGISYANO_;
         }
         set 
         {
            KYOGISYANO_ = value;
         }
      }

      /// <summary>
      /// Reading JYUNI before any assignment returns null, and HasValue tells that apart from a
      /// stored 0.
      /// </summary>
      public int? JYUNI
      {
         get 
         {
            return JYUNI_;
         }
         set 
         {
            JYUNI_ = value;
         }
      }

      public string KIROKU
      {
         get 
         {
            return KIROKU_;
         }
         set 
         {
            KIROKU_ = value;
         }
      }

      public string KAZE
      {
         get 
         {
            return KAZE_;
         }
         set 
         {
            KAZE_ = value;
         }
      }

      /// <summary>
      /// KUMI and LANE are both nullable and not checked against each other, so a KUMI of 0 with a
      /// null LANE is accepted.
      /// </summary>
      public int? KUMI
      {
         get 
         {
            return KUMI_;
         }
         set 
         {
            KUMI_ = value;
         }
      }

      public int? LANE
      {
         get 
         {
            return LANE_;
         }
         set 
         {
            LANE_ = value;
         }
      }

      public int? PREJYUNI
      {
         get 
         {
            return PREJYUNI_;
         }
         set 
         {
            PREJYUNI_ = value;
         }
      }

      public string RCOMMENT
      {
         get 
         {
            return RCOMMENT_;
         }
         set 
         {
            RCOMMENT_ = value;
         }
      }

      public int? EXTEND1
      {
         get 
         {
            return EXTEND1_;
         }
         set 
         {
            EXTEND1_ = value;
         }
      }

      public int? EXTEND2
      {
         get 
         {
            return EXTEND2_;
         }
         set 
         {
            EXTEND2_ = value;
         }
      }

      public int? EXTEND3
      {
         get 
         {
            return EXTEND3_;
         }
         set 
         {
            EXTEND3_ = value;
         }
      }

      public decimal? EXTEND4
      {
         get 
         {
            return EXTEND4_;
         }
         set 
         {
            EXTEND4_ = value;
         }
      }

      public decimal? EXTEND5
      {
         get 
         {
            return EXTEND5_;
         }
         set 
         {
            EXTEND5_ = value;
         }
      }

      public decimal? EXTEND6
      {
         get 
         {
            return EXTEND6_;
         }
         set 
         {
            EXTEND6_ = value;
         }
      }

      public string EXTEND7
      {
         get 
         {
            return EXTEND7_;
         }
         set 
         {
            EXTEND7_ = value;
         }
      }

      public string EXTEND8
      {
         get 
         {
            return EXTEND8_;
         }
         set 
         {
            EXTEND8_ = value;
         }
      }

      /// <summary>
      /// EXTEND9 is the last property. No member of the class combines fields or checks them
      /// against each other.
      /// </summary>
      public string EXTEND9
      {
         get 
         {
            return EXTEND9_;
         }
         set 
         {
            EXTEND9_ = value;
         }
      }


   }
}
