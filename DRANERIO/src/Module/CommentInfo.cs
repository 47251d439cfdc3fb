/*
 * Loads result comment definitions from the database through the CommentList stored procedure and
 * keeps them in memory. GetComment fills a table keyed by comment abbreviation, where each entry
 * is a small Hashtable with the abbreviation, the name and an "abbreviation:name" description. It
 * also records every L and YC abbreviation in a list, in the order the rows arrive. The getters
 * hand out the live collections, so callers see whatever the last GetComment call left.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// 結果フラグコメント 格納クラス
    /// </summary>
    public class CommentInfo
    {
        /// <summary>
        /// コンメント一覧
        /// （コメント略、コメント名称、コメント説明をHashtableに格納）
        /// </summary>
        private Hashtable PHtbComment = new Hashtable();

        /// <summary>
        /// 着順コメント一覧
        /// </summary>
        private List<string> YC_L_Order = new List<string>();

        #region 取得メソッド

        /// <summary>
        /// Returns the stored reference itself. Changes the caller makes alter this object's table,
        /// and the next GetComment call clears it in place.
        /// </summary>
        public Hashtable GetHtbComment()
        {
            return this.PHtbComment;
        }

        /// <summary>
        /// GetComment assigns a new list rather than clearing the old one, so a list obtained
        /// earlier keeps its old contents.
        /// </summary>
        public List<string> GetYCLOrder()
        {
            return this.YC_L_Order;
        }

        #endregion

        #region 設定メソッド

        /// <summary>
        /// The passed table becomes the stored one, so a later GetComment call clears the caller's
        /// own Hashtable.
        /// </summary>
        public void SetHtbComment(Hashtable p_PHtbComment)
        {
            this.PHtbComment = p_PHtbComment;
        }
        
        #endregion




        #region コメント情報を取得する

        /// <summary>
        /// コメント情報を取得する
        /// </summary>
        /// <returns>取得結果</returns>
        public bool GetComment()
        {
            try
            {
                // Stays false when the procedure returns no rows, which leaves both collections
                // empty.
                bool Ret = false;

                //Hashtableを初期化する
                this.PHtbComment.Clear();
                //リストを初期化する
                this.YC_L_Order = new List<string>();

                using (SqlConnection settingConnection = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    //コネクションを作成
                    settingConnection.Open();

                    SqlCommand cmd = settingConnection.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;

                    //コメント情報を取得するSQLを作成
                    cmd.CommandText = ("CommentList");

                    //上記SQLを実行
                    using (SqlDataReader read = cmd.ExecuteReader())
                    {
                        //レコードがあれば
                        if (read.HasRows)
                        {
                            //行数分ループする
                            while (read.Read())
                            {


                                //取得結果を格納する
                                string strCommentRyaku = (string)read["COMMENTRYAKU"];

                                // For a row with abbreviation "A" and name "B", the entry holds
                                // "A", "B" and the description "A:B". The string casts above throw
                                // if either column is NULL.
                                Hashtable htb = new Hashtable();
                                htb.Add("CommentRyaku", strCommentRyaku);                         //コメント略
                                htb.Add("CommentMei", (string)read["COMMENTMEI"]);         　　//コメント名称
                                htb.Add("CommentSetsumei", strCommentRyaku + ":" + (string)read["COMMENTMEI"]); //コメント説明

                                //Hashtableに格納して
                                if (!this.PHtbComment.ContainsKey(read["COMMENTRYAKU"].ToString()))
                                {
                                    // When abbreviations repeat, only the first row's entry is
                                    // kept, and later rows are skipped without error.
                                    this.PHtbComment.Add(read["COMMENTRYAKU"].ToString(), htb);
                                }
                                //リストにＹＣ、Ｌコメントを退避しておく
                                if (strCommentRyaku.Equals("L") || strCommentRyaku.Equals("YC"))
                                {
                                    // Unlike the table, this list keeps duplicates, with one
                                    // element for each matching row.
                                    YC_L_Order.Add(strCommentRyaku);
                                }
                            }
                            Ret = true;
                        }
                    }
                }
                return Ret;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
