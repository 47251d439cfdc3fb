/*
 * Reads, updates, inserts and cascade-deletes tournament (TAIKAI) records. Three private nested
 * DAOs bind the generic select, update and insert base classes to specific SQL delegates, and the
 * public methods convert between DTO_TAIKAI and the entity types those DAOs expect. Before an
 * update or insert, the TBL_TAIKAI entity is copied into a TBL_TAIKAI_Insert. DeleteAll runs a
 * fixed sequence of per-table deletes keyed by tournament number inside one transaction scope, and
 * commits only if every step succeeds; a generic helper fills each step's TAIKAINO parameter by
 * reflection.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;
using MiteVio.DRADEBEX.MN00300.DTO;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources;
using System.Reflection;

namespace MiteVio.DRADEBEX.MN00300.DAO {
	public class TBL_TAIKAIDao {
		#region テーブル名定数
		/// <summary>
		/// Table names passed to ExistsTable; these are the only two tables whose existence is
		/// checked before deleting from them.
		/// </summary>
		private const string CS_TBL_SHUPPATSU_KAKUNIN = "TBL_SHUPPATSU_KAKUNIN";
		private const string CS_TBL_KUMI_EXTE = "TBL_KUMI_EXTE";
		#endregion

		#region SelectDao
		/// <summary>
		/// Select DAO bound to the SEL0701 query; its selectAll converts every row that query
		/// yields into a TBL_TAIKAI.
		/// </summary>
		private class TBL_TAIKAISelectDao : abstractSelectDao<TBL_TAIKAI, SQL_SEL0701, SQL_SEL0701Unit> {

			public TBL_TAIKAISelectDao()
				: base(CompetitionRegistration.ExecuteSQL_SEL0701) { }
		}
		#endregion

		#region UpdateDao
		/// <summary>
		/// Update DAO bound to UPD0701; it takes the insert-shaped entity, so callers must convert
		/// with convertToInsert first.
		/// </summary>
		private class TBL_TAIKAIUpdateDao : abstractUpdateDao<TBL_TAIKAI_Insert, SQL_UPD0701Parameters> {

			public TBL_TAIKAIUpdateDao()
				: base(CompetitionRegistration.ExecuteSQL_UPD0701) { }
		}		
		#endregion

		#region InsertDao
		/// <summary>
		/// Insert DAO built from two delegates: the INS0701 insert and the SEL0702 query.
		/// </summary>
		private class TBL_TAIKAIInsertDao : abstractInsertDao<TBL_TAIKAI_Insert, SQL_INS0701Parameters, SQL_SEL0702, SQL_SEL0702Unit> {
			public TBL_TAIKAIInsertDao()
				: base(CompetitionRegistration.ExecuteSQL_INS0701,
					CompetitionRegistration.ExecuteSQL_SEL0702) { }
		}		
		#endregion

		/// <summary>
		/// Each TBL_TAIKAIDao instance creates its own three helper DAOs when it is constructed.
		/// </summary>
		private TBL_TAIKAISelectDao _SelectDao = new TBL_TAIKAISelectDao();
		private TBL_TAIKAIUpdateDao _UpdateDao = new TBL_TAIKAIUpdateDao();
		private TBL_TAIKAIInsertDao _InsertDao = new TBL_TAIKAIInsertDao();

		/// <summary>
		/// Fills a new list from the select DAO's full result before returning, wrapping each
		/// entity in a DTO_TAIKAI; an empty result gives an empty list.
		/// </summary>
		public IEnumerable<DTO_TAIKAI> selectAll() {
			LinkedList<DTO_TAIKAI> list = new LinkedList<DTO_TAIKAI>();
			DTO_TAIKAI dto;

			foreach (TBL_TAIKAI entity in _SelectDao.selectAll()) {
				dto = new DTO_TAIKAI(entity);

				list.AddLast(dto);
			}

			return list;
		}

		/// <summary>
		/// Converts the DTO's entity to the insert shape, then updates by primary key and returns
		/// the count the update DAO reports.
		/// </summary>
		public int UpdateAsPK(DTO_TAIKAI dto) {
			return _UpdateDao.UpdateAsPK(convertToInsert(dto.Entity));
		}

		/// <summary>
		/// Passes the converted entity to the insert DAO together with the column name TAIKAINO.
		/// </summary>
		public int Insert(DTO_TAIKAI dto) {
			return _InsertDao.Insert(convertToInsert(dto.Entity), "TAIKAINO");
		}

		/// <summary>
		/// Copies the entity through a string-keyed dictionary instead of mapping it directly: the
		/// first converter writes TBL_TAIKAI into dict, and the second builds a new
		/// TBL_TAIKAI_Insert from that dict.
		/// </summary>
		private TBL_TAIKAI_Insert convertToInsert(TBL_TAIKAI entity) {
			TBL_TAIKAI_Insert insert = null;

			Dictionary<string, object> dict = new Dictionary<string, object>();
			new SharedDataConverter<TBL_TAIKAI>().ConvertEntityToDictionary(entity, out dict);

			new SharedDataConverter<TBL_TAIKAI_Insert>().ConvertDictionaryToEntity(dict, out insert);
			return insert;
		}







		/// <summary>
		/// Maps a parameter type to a property. The delete helper checks this map before it falls
		/// back to a reflection lookup by name.
		/// </summary>
		private static Dictionary<Type, PropertyInfo> paramPropertyMap = new Dictionary<Type, PropertyInfo>();
		/// <summary>
		/// Shape of the delete delegates used by DeleteAll: a parameter object in, an int count
		/// out.
		/// </summary>
		private delegate int DeleteExecute<DeleteParamType>(DeleteParamType param);

		/// <summary>
		/// Deletes the rows tied to one tournament number from each listed table in turn. Dependent
		/// tables are cleared first and TBL_TAIKAI is cleared last. Returns true after Commit, or
		/// false at the first step whose parameter type has no TAIKAINO property.
		/// </summary>
		public bool DeleteAll(int intParamTaikaiNo) {

			//トランザクションを開始
			using (TransactionHelper.Scope) {
				// セキュリティシステム管理テーブル(TBL_SECURITY_SYSTEM_KANRI)からの削除　TAIKAINO
				if (!delete<SQL_DEL0701Parameters>(CompetitionRegistration.ExecuteSQL_DEL0701, intParamTaikaiNo)) {
					// Returning here leaves the transaction scope without reaching Commit, and so
					// does every later early return.
					return false;
				}

				// セキュリティテーブル(TBL_SECURITY)からの削除　TAIKAINO
				if (!delete<SQL_DEL0702Parameters>(CompetitionRegistration.ExecuteSQL_DEL0702, intParamTaikaiNo)) {
					return false;
				}

				// 大会リレー情報テーブル(TBL_RELAY_JOHO)からの削除　TAIKAINO
				if (!delete<SQL_DEL0731Parameters>(CompetitionRegistration.ExecuteSQL_DEL0731, intParamTaikaiNo)) {
					return false;
				}

				// 大会リレー情報テーブル(TBL_RELAY_JOHO)からの削除　TAIKAINO
				if (!delete<SQL_DEL0732Parameters>(CompetitionRegistration.ExecuteSQL_DEL0732, intParamTaikaiNo)) {
					return false;
				}

				//大会リレー情報テーブル(TBL_RELAY_JOHO)からの削除　TAIKAINO
				if (!delete<SQL_DEL0733Parameters>(CompetitionRegistration.ExecuteSQL_DEL0733, intParamTaikaiNo)) {
					return false;
				}

				//出力オプションテーブル(TBL_OUTPUT_OPTION)からの削除　TAIKAINO
				if (!delete<SQL_DEL0703Parameters>(CompetitionRegistration.ExecuteSQL_DEL0703, intParamTaikaiNo)) {
					return false;
				}

				//大会団体情報テーブル(TBL_TAIKAI_DANTAI)からの削除　TAIKAINO
				if (!delete<SQL_DEL0704Parameters>(CompetitionRegistration.ExecuteSQL_DEL0704, intParamTaikaiNo)) {
					return false;
				}

				//大会個人情報テーブル(TBL_TAIKAI_KOJIN)からの削除　TAIKAINO
				if (!delete<SQL_DEL0705Parameters>(CompetitionRegistration.ExecuteSQL_DEL0705, intParamTaikaiNo)) {
					return false;
				}

				//大会演技詳細テーブル(TBL_TAIKAI_ENGISHOSAI)からの削除　TAIKAINO
				if (!delete<SQL_DEL0706Parameters>(CompetitionRegistration.ExecuteSQL_DEL0706, intParamTaikaiNo)) {
					return false;
				}

				//出発確認テーブル(TBL_SHUPPATSU_KAKUNIN)からの削除　TAIKAINO
				if (ExistsTable(CS_TBL_SHUPPATSU_KAKUNIN)) {
					if (!delete<SQL_DEL018bParameters>(CompetitionRegistration.ExecuteSQL_DEL018b, intParamTaikaiNo)) {
						return false;
					}
				}

				// 種目団体情報テーブル(TBL_SHUMOKU_DANTAI)からの削除　TAIKAINO
				if (!delete<SQL_DEL0707Parameters>(CompetitionRegistration.ExecuteSQL_DEL0707, intParamTaikaiNo)) {
					return false;
				}

				// 組エクステ(TBL_KUMI_EXTE)からの削除　TAIKAINO
				if (ExistsTable(CS_TBL_KUMI_EXTE)) {
					if (!delete<SQL_DELf112Parameters>(CompetitionRegistration.ExecuteSQL_DELf112, intParamTaikaiNo)) {
						return false;
					}
				}

				// 種目個人情報テーブル(TBL_SHUMOKU_KOJIN)からの削除　TAIKAINO
				if (!delete<SQL_DEL0708Parameters>(CompetitionRegistration.ExecuteSQL_DEL0708, intParamTaikaiNo)) {
					return false;
				}

				//種目情報テーブル(TBL_SHUMOKU)からの削除　TAIKAINO
				if (!delete<SQL_DEL0311Parameters>(ProgramOrganization.ExecuteSQL_DEL0311, intParamTaikaiNo)) {
					return false;
				}

				//得点情報テーブル(TBL_TOKUTEN)からの削除　TAIKAINO
				if (!delete<SQL_DEL070aParameters>(CompetitionRegistration.ExecuteSQL_DEL070a, intParamTaikaiNo)) {
					return false;
				}

				//得点調整情報テーブル(TBL_TOKUTEN_CHOSEI)からの削除　TAIKAINO
				if (!delete<SQL_DEL070bParameters>(CompetitionRegistration.ExecuteSQL_DEL070b, intParamTaikaiNo)) {
					return false;
				}

				//会場マスタ(TBL_KAIJO_M)からの削除　TAIKAINO
				if (!delete<SQL_DEL1906Parameters>(CompetitionRegistration.ExecuteSQL_DEL1906, intParamTaikaiNo)) {
					return false;
				}

				//試技順テーブル(TBL_SHIGIJUN)からの削除　TAIKAINO
				if (!delete<SQL_DEL070fParameters>(CompetitionRegistration.ExecuteSQL_DEL070f, intParamTaikaiNo)) {
					return false;
				}

				//試技順演技テーブル(TBL_SHIGIJUN_ENGI)からの削除　TAIKAINO
				if (!delete<SQL_DEL071aParameters>(CompetitionRegistration.ExecuteSQL_DEL071a, intParamTaikaiNo)) {
					return false;
				}

				//トーナメント表テーブル(TBL_TOURNAMENT_HYO)からの削除　TAIKAINO
				if (!delete<SQL_DEL0712Parameters>(CompetitionRegistration.ExecuteSQL_DEL0712, intParamTaikaiNo)) {
					return false;
				}

				//試合別方法視点テーブル(TBL_SHIAI_BETSU_HOUHOU_SHITEN)からの削除　TAIKAINO
				if (!delete<SQL_DELf118Parameters>(CompetitionRegistration.ExecuteSQL_DELf118, intParamTaikaiNo)) {
					return false;
				}

				//大会運営(会場)テーブル(TBL_TAIKAI_UNEI_KAIJO)からの削除　TAIKAINO
				if (!delete<SQL_DEL190cParameters>(CompetitionManagement.ExecuteSQL_DEL190c, intParamTaikaiNo)) {
					return false;
				}

				//得点計算演技明細テーブル(TBL_TOKUTEN_KEISAN_ENGI_MEISAI)からの削除　TAIKAINO
				if (!delete<SQL_DEL0710Parameters>(CompetitionRegistration.ExecuteSQL_DEL0710, intParamTaikaiNo)) {
					return false;
				}

				//大会運営(進行)テーブル(TBL_TAIKAI_UNEI_SHINKO)からの削除　TAIKAINO
				if (!delete<SQL_DEL190eParameters>(CompetitionManagement.ExecuteSQL_DEL190e, intParamTaikaiNo)) {
					return false;
				}

				//試技順エントリーテーブル(TBL_SHIGIJUN_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL070cParameters>(CompetitionRegistration.ExecuteSQL_DEL070c, intParamTaikaiNo)) {
					return false;
				}

				//試技順演技エントリーテーブル(TBL_SHIGIJUN_ENGI_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL070dParameters>(CompetitionRegistration.ExecuteSQL_DEL070d, intParamTaikaiNo)) {
					return false;
				}

				//トーナメント表エントリーテーブル(TBL_TOURNAMENT_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL0716Parameters>(CompetitionRegistration.ExecuteSQL_DEL0716, intParamTaikaiNo)) {
					return false;
				}

				//得点エントリーテーブル(TBL_TOKUTEN_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL070eParameters>(CompetitionRegistration.ExecuteSQL_DEL070e, intParamTaikaiNo)) {
					return false;
				}

				//得点計算演技明細エントリーテーブル(TBL_TOKUTEN_KEISAN_ENGI_MEISAI_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL0717Parameters>(CompetitionRegistration.ExecuteSQL_DEL0717, intParamTaikaiNo)) {
					return false;
				}

				//得点調整エントリーテーブル(TBL_TOKUTEN_CHOSEI_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL0718Parameters>(CompetitionRegistration.ExecuteSQL_DEL0718, intParamTaikaiNo)) {
					return false;
				}

				//試合別方法視点エントリーテーブル(TBL_SHIAI_BETSU_HOUHOU_SHITEN_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL0719Parameters>(CompetitionRegistration.ExecuteSQL_DEL0719, intParamTaikaiNo)) {
					return false;
				}

				//会場マスタエントリーテーブル(TBL_KAIJO_M_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL0713Parameters>(CompetitionRegistration.ExecuteSQL_DEL0713, intParamTaikaiNo)) {
					return false;
				}

				//試技順演技エントリーテーブル(TBL_SHIGIJUN_ENGI_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL071bParameters>(CompetitionRegistration.ExecuteSQL_DEL071b, intParamTaikaiNo)) {
					return false;
				}

				//大会運営(会場)エントリーテーブル(TBL_TAIKAI_UNEI_KAIJO_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL190aParameters>(CompetitionManagement.ExecuteSQL_DEL190a, intParamTaikaiNo)) {
					return false;
				}

				//トーナメント表エントリーテーブル(TBL_TOURNAMENT_HYO_ENTRY)からの削除　TAIKAINO
				if (!delete<SQL_DEL0711Parameters>(CompetitionRegistration.ExecuteSQL_DEL0711, intParamTaikaiNo)) {
					return false;
				}

				//入力権限テーブル(TBL_ACCESS)からの削除　TAIKAINO
				if (!delete<SQL_DEL0714Parameters>(CompetitionRegistration.ExecuteSQL_DEL0714, intParamTaikaiNo)) {
					return false;
				}

				//大会全体タイスケテーブル(TBL_TAIKAI_ZENTAI_TIME)からの削除　TAIKAINO
				if (!delete<SQL_DEL0730Parameters>(CompetitionRegistration.ExecuteSQL_DEL0730, intParamTaikaiNo)) {
					return false;
				}

				//（２） 組(TBL_KUMIWAKE※カレントレジスタ付)からの削除　TAIKAINO
				if (!delete<SQL_DELf115Parameters>(CompetitionRegistration.ExecuteSQL_DELf115, intParamTaikaiNo)) {
					return false;
				}

				//（１） 大会団体情報(TBL_TAIKAI_DANTAI※カレントレジスタ付)からの削除　TAIKAINO
				if (!delete<SQL_DEL0715Parameters>(CompetitionRegistration.ExecuteSQL_DEL0715, intParamTaikaiNo)) {
					return false;
				}

				//大会(TBL_TAIKAI※カレントレジスタ付)からの削除　TAIKAINO
				if (!delete<SQL_DELf111Parameters>(CompetitionRegistration.ExecuteSQL_DELf111, intParamTaikaiNo)) {
					return false;
				}

				// Reached only when every delete step above returned true.
				DataAccessClient.Commit();
			}

			return true;
		}

		/// <summary>
		/// Creates a new parameter object and finds its TAIKAINO property, from paramPropertyMap if
		/// the type is there and otherwise via GetProperty. It sets that property to the tournament
		/// number and runs the delete. If a delete removes 0 rows, 0 &gt; 0 is false but || true
		/// still returns true, so an empty table does not stop DeleteAll.
		/// </summary>
		private bool delete<DeleteParamType>(DeleteExecute<DeleteParamType> DeleteMethod, int _TaikaiNo) where DeleteParamType : new() {
			Type ptype = typeof(DeleteParamType);
			PropertyInfo info;
			DeleteParamType param = new DeleteParamType();

			if ( !paramPropertyMap.TryGetValue(ptype, out info) ) {
				info = ptype.GetProperty("TAIKAINO");
			}

			// A parameter type with no TAIKAINO property returns false before any delete runs, and
			// that aborts DeleteAll.
			if (info == null)
				return false;

			// The int is boxed and assigned by reflection; the property must accept an int, or
			// SetValue throws.
			info.SetValue(param, _TaikaiNo, null);

			return DeleteMethod(param) > 0 || true;
		}

		/// <summary>
		/// テーブルが存在するかどうかを確認する
		/// </summary>
		/// <param name="strParamTableName"></param>
		/// <returns></returns>
		private bool ExistsTable(string strParamTableName) {
			// Runs SQL_SELb717 with the table name as a parameter and returns true when the first
			// result table has any rows.
			bool bolResult = false;

			//引数に指定されたテーブル名の存在確認
			SQL_SELb717 Sql = new SQL_SELb717(
									new SQL_SELb717Parameters()
									{
										TABLENAME = strParamTableName
									}
									);
			DataAccessClient.Evaluate(Sql);

			// Zero rows means the table was not found, so the result stays false.
			if (Sql.ResultSet.Tables[0].Rows.Count > 0) {
				bolResult = true;
			}

			return bolResult;

		}


	}
}
