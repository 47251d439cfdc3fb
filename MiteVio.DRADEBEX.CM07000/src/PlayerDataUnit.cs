/*
 * Turns any of three query rows into one common summary entry, so later code can treat them alike.
 * An a-row joins SYOZOKUMEI and SYOZOKUTIMEI with a newline for the display text and uses
 * SYOZOKUNO as both CODE and SORTKEY. E- and f-rows take a single name, leave SYOZOKUMEI empty and
 * sort by PRINTNO. Items starts as an empty list for each instance.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM07000
{
    /// <summary>
    /// 所属及び個人集計情報データ
    /// </summary>
    public class PlayerDataUnit
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="unit">unit datas(SQL_SEL100aUnit)</param>
        public PlayerDataUnit(SQL_SEL100aUnit unit)
        {
            // The display text spans two lines; for example, names "A" and "B" give "A", a
            // newline, then "B". A null part concatenates as empty, which leaves only the newline
            // and the other name.
            this.SyozokuAndSyozokutimei = unit.SYOZOKUMEI + Environment.NewLine + unit.SYOZOKUTIMEI;
            this.JYUNI = unit.JYUNI;
            this.TOKUTEN = unit.TOKUTEN;
            this.BONUS = unit.BONUS;
            this.SANKA = unit.SANKA;
            this.SYUKEINO = unit.SYUKEINO;
            this.CODE = unit.SYOZOKUNO;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            // The same SYOZOKUNO is used as both identity and order, so for a-rows CODE and
            // SORTKEY are always equal.
            this.SORTKEY = unit.SYOZOKUNO;
        }

        /// <summary>コンストラクタ</summary>
        /// <param name="unit">unit datas(SQL_SEL100eUnit)</param>
        public PlayerDataUnit(SQL_SEL100eUnit unit)
        {
            this.SyozokuAndSyozokutimei = unit.SYOZOKUTIMEI;
            this.JYUNI = unit.JYUNI;
            this.TOKUTEN = unit.TOKUTEN;
            this.BONUS = unit.BONUS;
            this.SANKA = unit.SANKA;
            this.SYUKEINO = unit.SYUKEINO;
            // CODE comes from SYOZOKUTINO while the order follows PRINTNO, so unlike an a-row,
            // CODE and SORTKEY can differ here.
            this.CODE = unit.SYOZOKUTINO;
            // An empty string rather than null keeps string work on SYOZOKUMEI valid for these
            // rows.
            this.SYOZOKUMEI = string.Empty;
            this.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            this.SORTKEY = unit.PRINTNO;
        }

        /// <summary>コンストラクタ</summary>
        /// <param name="unit">unit datas(SQL_SEL100fUnit)</param>
        public PlayerDataUnit(SQL_SEL100fUnit unit)
        {
            this.SyozokuAndSyozokutimei = unit.KOJINSYOZOKUTIMEI;
            this.JYUNI = unit.JYUNI;
            this.TOKUTEN = unit.TOKUTEN;
            this.BONUS = unit.BONUS;
            this.SANKA = unit.SANKA;
            this.SYUKEINO = unit.SYUKEINO;
            // This row has no code column, so CODE is set to int.MinValue. Every unit built from
            // an f-row therefore shares that same CODE, which matters to any code that groups or
            // looks up by CODE.
            this.CODE = int.MinValue;
            this.SYOZOKUMEI = string.Empty;
            // The individual short name goes into SYOZOKUTIMEI and the display text. No
            // constructor sets KOJINSYOZOKUTIMEI, so it stays null unless it is assigned later.
            this.SYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.SORTKEY = unit.PRINTNO;
        }

        /// <summary>連結した所属名と所属短名</summary>
        private string syozokuAndSyozokutimei;
        /// <summary>連結した所属名と所属短名を取得・設定します。</summary>
        public string SyozokuAndSyozokutimei
        {
            get
            {
                return this.syozokuAndSyozokutimei;
            }
            set
            {
                this.syozokuAndSyozokutimei = value;
            }
        }

        /// <summary>順位</summary>
        private int jyuni;
        /// <summary>順位を取得・設定します。</summary>
        public int JYUNI
        {
            get
            {
                return this.jyuni;
            }
            set
            {
                this.jyuni = value;
            }
        }

        /// <summary>得点</summary>
        private decimal tokuten;
        /// <summary>得点を取得・設定します。</summary>
        public decimal TOKUTEN
        {
            get
            {
                return this.tokuten;
            }
            set
            {
                this.tokuten = value;
            }
        }

        /// <summary>ボーナス</summary>
        private decimal bonus;
        /// <summary>ボーナスを取得・設定します。</summary>
        public decimal BONUS
        {
            get
            {
                return this.bonus;
            }
            set
            {
                this.bonus = value;
            }
        }

        /// <summary>参加</summary>
        private decimal sanka;
        /// <summary>参加を取得・設定します。</summary>
        public decimal SANKA
        {
            get
            {
                return this.sanka;
            }
            set
            {
                this.sanka = value;
            }
        }

        /// <summary>集計NO</summary>
        private int syukeiNo;
        /// <summary>集計NOを取得・設定します。</summary>
        public int SYUKEINO
        {
            get
            {
                return this.syukeiNo;
            }
            set
            {
                this.syukeiNo = value;
            }
        }

        /// <summary>コード</summary>
        private int code;
        /// <summary>コードを取得・設定します。</summary>
        public int CODE
        {
            // int.MinValue is the value the f-row constructor stores; the other constructors copy
            // a number column from their row.
            get { return this.code; }
            set { this.code = value; }
        }

        /// <summary>所属名称</summary>
        private string syozokumei;
        /// <summary>所属名称を取得・設定します。</summary>
        public string SYOZOKUMEI
        {
            get { return this.syozokumei; }
            set { this.syozokumei = value; }
        }

        /// <summary>所属短名</summary>
        private string syozokutimei;
        /// <summary>所属短名を取得・設定します。</summary>
        public string SYOZOKUTIMEI
        {
            get { return this.syozokutimei; }
            set { this.syozokutimei = value; }
        }

        /// <summary>個人所属短名</summary>
        private string kojinsyozokutimei;
        /// <summary>個人所属短名を取得・設定します。</summary>
        public string KOJINSYOZOKUTIMEI
        {
            get { return this.kojinsyozokutimei; }
            set { this.kojinsyozokutimei = value; }
        }

        /// <summary>ソートキー</summary>
        private int sortKey;
        /// <summary>ソートキーを取得・設定します。</summary>
        public int SORTKEY
        {
            // This holds SYOZOKUNO for a-rows and PRINTNO for e- and f-rows, so comparing keys of
            // units from different constructors compares different columns.
            get { return this.sortKey; }
            set { this.sortKey = value; }
        }

        /// <summary>種目情報リスト</summary>
        private List<EventItemDataUnit> items = new List<EventItemDataUnit>();
        /// <summary>種目情報リストを取得・設定します。</summary>
        public List<EventItemDataUnit> Items
        {
            // The list is created with the object, so a new unit returns an empty list, not null.
            // Assigning null through the setter removes that.
            get { return this.items; }
            set { this.items = value; }
        }
    }
}
