namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// 表示用メッセージ定数クラス
    /// メッセージの編集しやすさのため、staticに変更
    /// </summary>
    class ComMessage
    {
        /// <summary>
        /// メッセージ定義エリア
        /// メッセージの定義は以下の通り
        /// 　E：エラーメッセージ
        /// 　I：インフォメーションメッセージ
        /// 　C：確認メッセージ
        /// </summary>
        //
        // エラーメッセージ
        //
        //二重起動不可
        public static readonly string CNST_MSG_E0001 = "二重起動はできません。";
        //自動出力中
        public static readonly string CNST_MSG_E0002 = "自動出力は既に開始されています。";
        //自動出力停止中
        public static readonly string CNST_MSG_E0003 = "自動出力は既に停止されています。";
        //自動出力中
        public static readonly string CNST_MSG_E0004 = "自動出力作動中は実行出来ません。" + "\n" + "自動出力を停止してから実行してください。";
        //対象のファイルがない時
        public static readonly string CNST_MSG_E0005 = "出力済みHTMLファイルがありません。";
        //バージョン情報の表示に失敗しました。
        public static readonly string CNST_MSG_E0006 = "バージョン情報の表示に失敗しました。";
        //全出力の表示に失敗しました。
        public static readonly string CNST_MSG_E0007 = "全出力の表示に失敗しました。";
        //歴代記録更新の表示に失敗しました。
        public static readonly string CNST_MSG_E0008 = "歴代記録更新の表示に失敗しました。";
        //設定の表示に失敗しました。
        public static readonly string CNST_MSG_E0009 = "設定の表示に失敗しました。";
        //設定情報の表示に失敗しました。
        public static readonly string CNST_MSG_E0010 = "設定情報の表示に失敗しました。";
        //監視間隔を入力してください。
        public static readonly string CNST_MSG_E0011 = "監視間隔を入力してください。";
        //監視間隔は3秒～600秒の範囲を入力してください。
        public static readonly string CNST_MSG_E0012 = "監視間隔は3秒～600秒の範囲を入力してください。";
        //設定情報の保存に失敗しました。
        public static readonly string CNST_MSG_E0013 = "設定情報の保存に失敗しました。";
        //処理中にエラーが発生しました。
        public static readonly string CNST_MSG_E0014 = "処理中にエラーが発生しました。";
        //自動出力処理中にエラーが発生しました。
        public static readonly string CNST_MSG_E0015 = "自動出力処理中にエラーが発生しました。";
        //全出力処理中にエラーが発生しました。
        public static readonly string CNST_MSG_E0016 = "全出力処理中にエラーが発生しました。";
        //歴代記録更新処理中にエラーが発生しました。
        public static readonly string CNST_MSG_E0017 = "歴代記録更新処理中にエラーが発生しました。";
        //ログ出力時にエラーが発生しました。
        public static readonly string CNST_MSG_E0018 = "ログ出力時にエラーが発生しました。";
        //HTMLファイル出力先フォルダとHTMLファイルコピー先フォルダは同じフォルダを指定できません
        public static readonly string CNST_MSG_E0019 = "「HTMLファイル出力先フォルダ」と「HTMLファイルコピー先フォルダ」は同じフォルダを指定できません。";
        //開催中の大会がありません
        public static readonly string CNST_MSG_E0020 = "開催中の大会がありません。アプリケーションを終了します。";
        //SYVORIAの「FixedConfiguration.xml」「KYOUGIKAI.ini」がありません
        public static readonly string CNST_MSG_E0021 = "SYVORIAの「FixedConfiguration.xml」「KYOUGIKAI.ini」がありません。";
        //「5分間出力中だったためコピーを開始できませんでした」
        public static readonly string CNST_MSG_E0022 = "5分間出力中だったためコピーを開始できませんでした。";
        //ファイルを全て出力出来ませんでした
        public static readonly string CNST_MSG_E0023 = "ファイルを全て出力出来ませんでした。" + "\n" +
                                                       "WEBサーバーにアップロード処理を行っている場合は、アップロードツールを停止してから本処理を再実行してください。";
        //SYVORIAのバージョンを最新にしてください
        public static readonly string CNST_MSG_E0024 = "SYVORIAを最新バージョンにしてください。" + "\n" + "処理を実行することができません。";

        //
        // インフォメーションメッセージ
        //
        //ＨＴＭＬコピー完了
        public static readonly string CNST_MSG_I0001 = "HTMLファイルのコピーが完了しました。";
        /// <summary>
        /// Each information and confirmation message is followed by a _TITLE field with the same
        /// number, so I0001 pairs with I0001_TITLE; keep both together when renumbering or removing
        /// a message.
        /// </summary>
        public static readonly string CNST_MSG_I0001_TITLE = "コピー完了";
        //設定情報の保存に成功
        public static readonly string CNST_MSG_I0002 = "設定情報を保存しました。";
        public static readonly string CNST_MSG_I0002_TITLE = "設定保存";
        //出力完了
        public static readonly string CNST_MSG_I0003 = "ファイル出力を完了しました。";
        public static readonly string CNST_MSG_I0003_TITLE = "出力完了";
        //出力キャンセル
        public static readonly string CNST_MSG_I0004 = "ファイル出力をキャンセルしました。";
        /// <summary>
        /// I0003 and I0004 report the two ends of a file output: completion and cancellation.
        /// </summary>
        public static readonly string CNST_MSG_I0004_TITLE = "出力キャンセル";

        //
        // 確認メッセージ
        //
        //出力開始
        public static readonly string CNST_MSG_C0001 = "出力処理を開始します。よろしいですか？";
        /// <summary>
        /// C0001, C0005 and C0006 share the same title text, so the title alone does not tell which
        /// confirmation was shown; only the message body does.
        /// </summary>
        public static readonly string CNST_MSG_C0001_TITLE = "出力開始確認";
        //終了
        public static readonly string CNST_MSG_C0002 = "終了します。よろしいですか？" + "\n" + "※実行中の処理を終了してからの終了となるため、" + "\n　" + "終了するまでに数十秒かかる場合があります。";
        /// <summary>
        /// The full-width space after the second newline indents the continuation line by one
        /// character in the displayed text.
        /// </summary>
        public static readonly string CNST_MSG_C0002_TITLE = "終了確認";
        //ファイル出力停止確認
        public static readonly string CNST_MSG_C0003 = "停止します。よろしいですか？" + "\n" + "※実行中の処理を終了してからの停止となるため、" + "\n　" + "停止するまでに数十秒かかる場合があります。";
        /// <summary>
        /// C0003 mirrors C0002 line for line, with stopping in place of exiting; edit both together
        /// to keep their layout matched.
        /// </summary>
        public static readonly string CNST_MSG_C0003_TITLE = "出力停止確認";
        //成果物コピー確認
        public static readonly string CNST_MSG_C0004 = "出力済みHTMLファイルをコピーします。よろしいですか？";
        /// <summary>
        /// C0004 confirms copying HTML that has already been written; E0005 is the matching text
        /// for when no such file exists.
        /// </summary>
        public static readonly string CNST_MSG_C0004_TITLE = "コピー確認";
        //ファイル出力確認
        public static readonly string CNST_MSG_C0005 = "全HTML出力処理を開始します。よろしいですか？";
        /// <summary>
        /// C0005 covers the full HTML output and C0006 the all-time record output; E0016 and E0017
        /// are the matching failure texts.
        /// </summary>
        public static readonly string CNST_MSG_C0005_TITLE = "出力開始確認";
        //歴代記録更新出力確認
        public static readonly string CNST_MSG_C0006 = "歴代記録HTML出力処理を開始します。よろしいですか？";
        public static readonly string CNST_MSG_C0006_TITLE = "出力開始確認";
    }
}
