/*
 * Drives the tournament list screen. It holds a data source of tournament DTOs loaded through the
 * service, attaches registered ServiceFunction objects to New, Edit, Delete and the CSV commands,
 * and enables or disables them by the current row. New and Edit place a parameter map in the
 * shared data for the CM00800 dialog; on OK they write the dto held through ModifyDTO to the
 * database. After each change the data source is rebuilt from the service, the current row is
 * restored where possible, and refresh() plus ExtraImageRecorder.RequestToCreateMHtml run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.MN00300.DTO;
using MiteVio.DRADEBEX.MN00300.Service;
using MiteVio.DRADEBEX.MN00300.DataSource;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.ClientUtilities.CSV;

namespace MiteVio.DRADEBEX.MN00300.ServiceFunctionAdapter
{
    internal class ServiceFunctionController : IServiceController
    {
        /// <summary>
        /// The CSV input list is not touched, so functions registered for CSV input keep whatever
        /// Enabled state they had.
        /// </summary>
        private void refresh(bool _new, bool _edit, bool _delete, bool _csvOutput)
        {
            foreach (ServiceFunction item in _NewFunctionList)
            {
                item.Enabled = _new;
            }
            foreach (ServiceFunction item in _EditFunctionList)
            {
                item.Enabled = _edit;
            }
            foreach (ServiceFunction item in _DeleteFunctionList)
            {
                item.Enabled = _delete;
            }
            foreach (ServiceFunction item in _CSVOutputFunctionList)
            {
                item.Enabled = _csvOutput;
            }
        }

        #region インスタンス変数

        // データソース
        private TBL_TAIKAIDataSource _source;
        // サービス
        private ConpetitionGeneralInfoService _service = new ConpetitionGeneralInfoService();
        // 手続き{New}に一括管理するサービス
        private List<ServiceFunction> _NewFunctionList = new List<ServiceFunction>();
        // 手続き{Edit}に一括管理するサービス
        private List<ServiceFunction> _EditFunctionList = new List<ServiceFunction>();
        // 手続き{Delete}に一括管理するサービス
        private List<ServiceFunction> _DeleteFunctionList = new List<ServiceFunction>();
        // 手続き{CSVInput}に一括管理するサービス
        private List<ServiceFunction> _CSVInputFunctionList = new List<ServiceFunction>();
        // 手続き{CSVOutput}に一括管理するサービス
        private List<ServiceFunction> _CSVOutputFunctionList = new List<ServiceFunction>();
        // 大会テーブルデータ保持用
        private DTO_TAIKAI dto;
        #endregion

        #region プロパティ

        // 大会テーブルデータ保持用プロパティ
        public DTO_TAIKAI ModifyDTO
        {
            // Write-only. New and Edit hand the stored dto to the service once the dialog returns
            // OK, and nothing in this class assigns it.
            set { dto = value; }
        }
        #endregion

        public ServiceFunctionController()
        {
            // The base constructor copies the rows and makes the first one current. With no rows,
            // nothing is current and CurrentIndex is -1.
            _source = new TBL_TAIKAIDataSource(_service.getAll());
        }

        /// <summary>データソースを最新の状態にします。</summary>
        public void getList()
        {
            // The selection is saved before the rebuild, because the new data source would
            // otherwise start at its first row.
            DTO_TAIKAI currentDto = _source.CurrentDto;
            _source = new TBL_TAIKAIDataSource(_service.getAll());
            // The CurrentDto setter looks the old object up with IndexOf in the reloaded list. If
            // it is not found, currentIndex becomes -1 while CurrentDto still returns the old
            // object.
            _source.CurrentDto = currentDto;
        }

        /// <summary>コントロール状態を最新状態に更新する</summary>
        public void refresh()
        {
            bool _new = true;
            bool _edit = true;
            bool _delete = true;
            bool _csvOutput = true;

            // Example: with no current row only New stays enabled. With a current row whose flag
            // is OPEN, New, Edit and CSV output are enabled and Delete is not.
            DTO_TAIKAI current = _source.CurrentDto;
            if (_source.CurrentDto == null)
            {
                _edit = false;
                _csvOutput = false;
            }
            if (current == null || current.TAIKAIFLG == TAIKAIFLG.OPEN)
            {
                _delete = false;
            }
            refresh(_new, _edit, _delete, _csvOutput);
        }

        /// <summary>データソースを取得します</summary>
        public TBL_TAIKAIDataSource DataSource
        {
            get
            {

                return _source;
            }
        }

        /// <summary>
        ///   新規の大会情報を作成します。
        /// </summary>
        /// <returns>
        ///   新規の大会情報を作成し、データベースに登録した場合は戻り値に{true}を、
        ///   作成し、データベースに登録していない場合は戻り値に{false}を戻します。
        /// </returns>
        public bool New()
        {
            string kaijou = "";
            string kaijoucode = "";
            string riku = "";
            string rikucode = "";

            // The data source is copied through its enumerator, so sorting here does not change
            // the order in the data source.
            List<DTO_TAIKAI> dtoList = new List<DTO_TAIKAI>(_source);
            if (dtoList.Count > 0)
            {
                // Sorts in ascending order of tournament number. Equal numbers compare as 0.
                dtoList.Sort((x, y) =>
                {
                    if (x.Entity.TAIKAINO != y.Entity.TAIKAINO)
                    {
                        return (x.Entity.TAIKAINO > y.Entity.TAIKAINO) ? 1 : -1;
                    }
                    else
                    {
                        return 0;
                    }
                });

                // The last element after sorting has the highest number. For example, numbers 3,
                // 1, 2 sort to 1, 2, 3, and the defaults are taken from tournament 3.
                DTO_TAIKAI tmp = new LinkedList<DTO_TAIKAI>(dtoList).Last.Value;
                kaijou = tmp.Entity.KYOGIJOUMEI;
                // Nullable decimal ToString gives an empty string when there is no code.
                kaijoucode = tmp.Entity.KYOGIJOCODE.ToString();
                riku = tmp.Entity.RIKUKYOMEI;
                rikucode = tmp.Entity.RIKUKYOCODE;
            }

            bool result = false;
            #region 新規生成用の既定値を作る

            // The default start and end dates are both today, in the view format, not the yyyyMMdd
            // database format.
            string todayDate = DateTime.Now.ToString(DTO_TAIKAI.ViewDateFormat);
            var d = new Dictionary<string, string>();
            d.Add("KYOGIJOUMEI", kaijou);
            d.Add("KYOGIJOCODE", kaijoucode);
            d.Add("RIKUKYOMEI", riku);
            d.Add("RIKUKYOCODE", rikucode);
            d.Add("KAISI", todayDate);
            d.Add("SYURYO", todayDate);
            d.Add("TAIKAIFLG", AbstractStaticFlagment<TAIKAIFLG, int>.DEFAULT.AppId);
            var dto_ = new DTO_TAIKAI("", todayDate, todayDate, TAIKAIFLG.NOT_OPEN);


            #endregion

            #region 新規作成画面導入パート

            // The defaults go into the dialog's shared data under the key DTO_TAIKAI. Edit uses
            // the same key with the current row's parameter map.
            PrimaryGears.GetSharedData("CM00800").Volatilly
                .SetValue("DTO_TAIKAI", d);
            #endregion

            if (PrimaryGears.ShowDialog("CM00800") == DialogResult.OK)
            {
                _service.createGeneralInfo(dto);
                // The reloaded source makes its first row current, and the next line copies that
                // row's TAIKAINO into dto.
                _source = new TBL_TAIKAIDataSource(_service.getAll());
                dto.Entity.TAIKAINO = _source.CurrentDto.Entity.TAIKAINO;
                // dto is then made the current row. Its position is found with IndexOf as in
                // getList.
                _source.CurrentDto = dto;
                result = true;
            }
            // Runs whether or not the dialog returned OK, so the button states always match the
            // current row afterwards.
            this.refresh();
            ExtraImageRecorder.RequestToCreateMHtml(RequestType.SCREEN_G_POPUP);
            return result;
        }

        /// <summary>
        ///   選択された大会情報を修正します。
        /// </summary>
        /// <returns>
        ///   大会情報を修正し、データベースに登録した場合は戻り値に{true}を、
        ///   データベースに登録していない場合は戻り値に{false}を戻します。
        /// </returns>
        public bool Edit()
        {
            bool result = false;
            // With no current row, Edit returns false without opening the dialog.
            if (_source.CurrentDto == null)
            {
                return result;
            }

            PrimaryGears.GetSharedData("CM00800").Volatilly
            .SetValue("DTO_TAIKAI", DataSource.CurrentDto.getParameterMap());
            if (PrimaryGears.ShowDialog("CM00800") == DialogResult.OK)
            {
                _service.updateGeneralInfo(dto);
                _source = new TBL_TAIKAIDataSource(_service.getAll());
                // The updated dto is selected in the rebuilt source so the edited tournament stays
                // current.
                _source.CurrentDto = dto;
                result = true;
            }
            refresh();
            ExtraImageRecorder.RequestToCreateMHtml(RequestType.SCREEN_G_POPUP);
            return result;
        }

        /// <summary>
        ///   選択された大会情報を削除します。
        /// </summary>
        /// <returns>
        ///   データベースから対象の行を削除した場合は戻り値に{true}を、
        ///   削除しなかった場合は戻り値に{false}を戻します。
        /// </returns>
        public bool Delete()
        {
            bool result = false;
            // Both prompts default to No (Button2), and because of the short-circuit && the second
            // prompt appears only after Yes on the first.
            if (DialogResult.Yes ==
                MessageBox.Show(string.Format("選択された競技会の情報を全て削除します。\nよろしいですか？\n\n競技会名 ： {0}"
                , _source.CurrentDto.Entity.TAIKAIMEI)
                , "確認"
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Exclamation
                , MessageBoxDefaultButton.Button2)
            && DialogResult.Yes ==
                MessageBox.Show("本当によろしいですか？"
                , "確認"
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Exclamation
                , MessageBoxDefaultButton.Button2
                )
            )
            {
                _service.deleteGeneralInfo(_source.CurrentDto);
                // Removing the current row lets RemoveDto choose a neighbour. With rows A, B, C
                // and B current at index 1, C moves into index 1 and becomes current. With C
                // current at index 2, the index is clamped to 1 and B becomes current.
                _source.RemoveDto(_source.CurrentDto);
                var _cur = _source.CurrentDto;
                // The neighbour chosen above is carried over into the source rebuilt from the
                // database.
                _source = new TBL_TAIKAIDataSource(_service.getAll());
                _source.CurrentDto = _cur;
                result = true;
            }
            refresh();
            ExtraImageRecorder.RequestToCreateMHtml(RequestType.SCREEN_G_POPUP);
            return result;
        }


        /// <summary>
        ///   CSVを読み込み、一覧を最新の状態にします。
        /// </summary>
        /// <returns>
        ///   処理が成功したかどうか
        /// </returns>
        public bool CSVInput()
        {
            // After the import the list is reloaded through getList, so the previous selection is
            // kept where possible. The result is always true.
            CSVDataAccess.Input(DataKind.TaikaiKirokuKaigai, 0);
            getList();
            return true;
        }

        /// <summary>選択された大会のCSVを出力します</summary>
        /// <returns>処理が成功したかどうか</returns>
        public bool CSVOutput()
        {
            // Exports the tournament whose number belongs to the current row.
            CSVDataAccess.Output(DataKind.TaikaiKirokuKaigai,_source.CurrentDto.Entity.TAIKAINO);
            return true;
        }

        /// <summary>登録メソッド</summary>
        /// <param name="type">処理の種類</param>
        /// <param name="function">手続きをするインスタンス</param>
        public void Regist(IServiceControllType type, ServiceFunction function)
        {
            #region 新規 {New}
            // Each command kind is checked on its own, so one call registers the function for one
            // kind only. Only New functions are enabled at registration; the others wait for
            // refresh().
            if (type == MN00300ControllType.NEW)
            {
                #region {ServiceController}登録
                _NewFunctionList.Add(function);
                #endregion

                #region コール登録
                // The method group here becomes the same FunctionCall delegate that the other
                // branches build explicitly.
                function._onCall += New;
                #endregion

                #region 有効状態を最新状態にする
                function.Enabled = true;
                #endregion
            }
            #endregion

            #region 修正 {Edit}
            if (type == MN00300ControllType.EDIT)
            {
                #region {ServiceController}登録
                _EditFunctionList.Add(function);
                #endregion

                #region コール登録
                function._onCall += new ServiceFunction.FunctionCall(this.Edit);
                #endregion
            }
            #endregion

            #region 削除 {Delete}
            if (type == MN00300ControllType.DELETE)
            {
                #region {ServiceController}登録
                _DeleteFunctionList.Add(function);
                #endregion

                #region コール登録
                function._onCall += new ServiceFunction.FunctionCall(this.Delete);
                #endregion
            }
            #endregion

            #region CSV読み込み {CSVInput}
            if (type == MN00300ControllType.CSVINPUT)
            {
                #region {ServiceController}登録
                _CSVInputFunctionList.Add(function);
                #endregion

                #region コール登録
                function._onCall += new ServiceFunction.FunctionCall(this.CSVInput);
                #endregion
            }
            #endregion

            #region CSV出力 {CSVOutput}
            if (type == MN00300ControllType.CSVOUTPUT)
            {
                #region {ServiceController}登録
                _CSVOutputFunctionList.Add(function);
                #endregion

                #region コール登録
                function._onCall += new ServiceFunction.FunctionCall(this.CSVOutput);
                #endregion

            }
            #endregion
        }
    }
}
