/*
 * Holds the application's fixed values in one static class: ini section and key names with their
 * default values, file and executable names, SQL fragments, format strings, separators, and the
 * user-facing message texts, most of which are composite format strings with numbered
 * placeholders. The two operator arrays are parallel, so index i of strDTOperatorName is the label
 * for index i of strDTOperator (for example, index 2 pairs "以上" with ">="). The two file-size
 * scale arrays line up with strFileSizeUnitName by index, and the largest binary value, 1024 *
 * 1024 * 1024 = 1,073,741,824, still fits in an int. ST_FILEINFO carries one folder or file entry
 * with its derived paths.
 */
using System;

namespace QuavoNor;

/// <summary>
/// 定数定義
/// </summary>
static class Constants
{
    #region 環境設定、共通

    // 環境設定ファイルの項目名（iniファイル）
    public const string INI_SEC_GENERAL = "general";
    /// <summary>
    /// Names of the two ini sections. The key names that follow are grouped by their GR and PD
    /// prefixes.
    /// </summary>
    public const string INI_SEC_DATABASE = "database";
    public const string INI_KEY_GR_VCGROUPNAME = "VCGroupName";
    public const string INI_KEY_GR_VCCREATEDT = "VCCreateDT";
    public const string INI_KEY_GR_MAXDRIVENUM = "MaxDriveNum";
    /// <summary>
    /// The default for this key is INI_VAL_GR_MAXMEMSIZE. Like every ini default here, it is stored
    /// as text because ini values are read and written as strings.
    /// </summary>
    public const string INI_KEY_GR_MAXMEMSIZE = "MaxMemSize";
    public const string INI_KEY_GR_CSVPATH = "CsvWorkPath";
    /// <summary>
    /// The default for this key is INI_VAL_GR_CSVDEL, the text "ON".
    /// </summary>
    public const string INI_KEY_GR_CSVDEL = "CsvDeleteOnErr";
    public const string INI_KEY_GR_SQL_EXEFILE = "SqliteExeFile";
    public const string INI_KEY_GR_SQL_MAINDB = "SqliteDbFile";
    public const string INI_KEY_GR_SQL_TEMPDB = "SqliteDbTemp";
    public const string INI_KEY_PD_DRIVENAME = "DriveName";
    /// <summary>
    /// The default for this key is INI_VAL_PD_EXTRACT, also the text "ON".
    /// </summary>
    public const string INI_KEY_PD_EXTRACT = "Extract";
    public const string INI_KEY_PD_BYTESPERSEC = "BytesPerSec";
    /// <summary>
    /// Volume names without a stored value can be built from INI_VAL_PD_VOLNAME.
    /// </summary>
    public const string INI_KEY_PD_VOLUMENAME = "VolumeNames";

    // 環境設定ファイルの項目値（規定値）
    public const string INI_VAL_GR_VCGROUPNAME = "NTFSAwithSQLite";
    public const string INI_VAL_GR_MAXMEMSIZE = "4095";
    public const string INI_VAL_GR_CSVDEL = "ON";
    public const string INI_VAL_PD_EXTRACT = "ON";
    /// <summary>
    /// Composite format with a zero-padded index of at least three digits. For example,
    /// string.Format with 3 gives "Partition003", and with 1234 gives "Partition1234".
    /// </summary>
    public const string INI_VAL_PD_VOLNAME = "Partition{0:000}";

    // 外部コマンドの名称
    public const string CMD_FILE_NAME = "ComSpec";

    // 環境設定ファイル名です。
    public const string INI_FILE_NAME = "ntfsa_compact.ini";

    // SQLite用の実行ファイル名
    public const string SQLITE_EXE_FILE = "sqlite3.exe";

    // DB用の固定ファイル名
    public const string MAIN_DB_FILE = "QuavoNor.db";
    /// <summary>
    /// Fixed file names for the main and temporary SQLite databases, held apart from the ini keys
    /// INI_KEY_GR_SQL_MAINDB and INI_KEY_GR_SQL_TEMPDB.
    /// </summary>
    public const string TEMP_DB_FILE = "QuavoNor_temp.db";

    // ディスク解析のログファイル名（ワイルドカード）
    public const string LOG_FILE_NAMES = "ntfsa*.log";

    // ディスク解析で生成される作業用フォルダ名
    public const string CSV_DIR_NAME = "csv";

    // ディスク解析で生成されるCSVファイル名（ワイルドカード）
    public const string CSV_FILE_NAMES = "ntfsa*.csv";

    // ディスク解析処理の実行モジュール
    public const string EXE_FILE_NTFSA = "ntfsa.exe";
    public const string EXE_FILE_NTFSA_POST = "ntfsa_Post.exe";

    // コマンド
    public const string CMD_GET_PDINFO = @"/c wmic diskdrive get DeviceID,Model,BytesPerSector,Partitions | find ""\\.\"" | sort";

    // パス指定（Data Source）で各処理シーンで使いまわす部分をフォーマット化。
    public const string SQLITE_CONNECT_STRING = "Data Source={0}; Version=3;";

    // ツリービューの項目追加時に子要素が存在することを示すダミー文字列
    public const string TREE_VIEW_DUMMY = "...";

    // ツリービューの項目追加時にGLOBALルート配下に追加する領域
    public const string TREE_VIEW_ROOT = "\\";

    // DB上でルートの扱いとなる親ID
    public const string DB_ROOT_PARENT_ID = "5";

    // 作業進捗情報テーブルのステータスコード内容
    public const string PROGRESS_STATUS_CD_END = "9";   // 解析処理完了

    // ファイル情報テーブルのデータ種別内容
    public const string FILE_TYPE_CD_FOLDER = "0";  // フォルダ
    /// <summary>
    /// Type codes are strings, not numbers. The CASE expressions in SELECT_FILEINFO_FIELDS and
    /// SELECT_FILEINFO_FIELDS_CSV hard-code the same '0' and '1', so changing a code here means
    /// changing those SQL texts too.
    /// </summary>
    public const string FILE_TYPE_CD_FILE = "1";  // ファイル
   
    // 結果表示件数の制限値
    public const int SEARCH_FILE_LIMIT = 100;

    // 結果表示の項目名
    public const string DGV_HEADER_RELATE_FILES = "関連ファイル";
    public const string DGV_CELL_SAME_FILE = "→";

    // ＤＧＶのソート順表示アイコン
    public const string DGV_SORT_ICON_ASC = "▲";
	public const string DGV_SORT_ICON_DESC = "▼";

    // フォーマット文字列
    public const string FORMAT_STRING_DATETIME = "yyyy/MM/dd HH:mm:ss";

    // フォーマット文字列 for db op
    public const string FORMAT_STRING_DB_DATETIME = "yyyy-MM-dd HH:mm:ss";

    /// <summary>
    /// Elapsed-seconds label with three decimals. For example, 1.5 formats as "[1.500 sec]".
    /// </summary>
    public const string FORMAT_STRING_TIMER = "[{0:0.000} sec]";
    /// <summary>
    /// Composite format with group separators. For example, 1234567 formats as "1,234,567", and 0
    /// formats as "0" because of the final 0 placeholder.
    /// </summary>
    public const string FORMAT_STRING_NUMBER_COMMA = "{0:#,0}";
    /// <summary>
    /// Bare custom format without braces, suited to a cell style's Format property rather than
    /// string.Format.
    /// </summary>
    public const string FORMAT_STRING_DVG_NUMBER_COMMA = "#,0";
    /// <summary>
    /// With "#,#", a value of 0 formats as an empty string, so zero cells appear blank instead of
    /// "0".
    /// </summary>
    public const string FORMAT_STRING_DVG_NUMBER_COMMA_WITH_NULL = "#,#";

    // ファイル情報検索SQLの抽出項目
    public const string SELECT_FILEINFO_FIELDS = " T11.file_id, T11.file_name, T11.created_dt, T11.modified_dt, T11.accessed_dt, T11.file_type, "
                                               + "CASE WHEN T11.file_type = '0' THEN 'フォルダ' WHEN T11.file_type = '1' THEN 'ファイル' ELSE '不明' END AS file_type_name, "
                                               + "T11.file_size, M11.full_path";
    /// <summary>
    /// Uses the same T11 alias as the field lists, so it must go with the same FROM and JOIN text
    /// that defines T11 and M11.
    /// </summary>
    public const string SELECT_FILEINFO_FIELDS_CNT = "COUNT(T11.file_id) AS cnt";

    // ファイル情報検索SQL（CSV出力用）の抽出項目
    public const string SELECT_FILEINFO_FIELDS_CSV = " T11.file_id, T11.file_name, T11.created_dt, T11.modified_dt, T11.accessed_dt, "
                                               + "CASE WHEN T11.file_type = '0' THEN 'フォルダ' WHEN T11.file_type = '1' THEN 'ファイル' ELSE '不明' END AS file_type_name, "
                                               + "CASE WHEN T11.file_type = '0' THEN '' ELSE T11.file_size END AS file_size, M11.full_path";
    /// <summary>
    /// The eight headers match, in order, the eight columns of SELECT_FILEINFO_FIELDS_CSV: file_id,
    /// file_name, the three dates, type name, size and full_path. Adding or reordering a column in
    /// one requires the same change in the other. For folders, the CSV query outputs an empty size
    /// instead of a number.
    /// </summary>
    public const string CSV_HEADER_LINE = "ID,名前,作成日時,更新日時,アクセス日時,種類,サイズ,格納先フォルダ";

    // 区切り記号
    public const string SEPARATOR_CMD_LINE = "\r\r\n";
    public const string SEPARATOR_CMD_PARAM = " ";
    public const string SEPARATOR_FILE_PATH = @"\";
    /// <summary>
    /// Two backslash characters, for places where a backslash must be written in escaped form.
    /// </summary>
    public const string SEPARATOR_FILE_PATH_ESCAPE = @"\\";
    public const string SEPARATOR_STRING = ",";
    /// <summary>
    /// Char form of the comma, for APIs such as String.Split(char) that take a single character.
    /// </summary>
    public const char SEPARATOR_STRING_CHAR = ',';
    /// <summary>
    /// '/' matches the date part of FORMAT_STRING_DATETIME, and '-' matches
    /// FORMAT_STRING_DB_DATETIME. Replacing one character with the other converts the date part
    /// between the display and database forms.
    /// </summary>
    public const char SEPARATOR_DATE_STRING_CHAR = '/';
    public const char SEPARATOR_DATE_STRING_CHAR_DB = '-';

    /// <summary>
    /// Standard SQL escaping doubles a quote inside a string literal. For example, it's becomes
    /// 'it''s' when embedded in a query.
    /// </summary>
    public const string SINGLE_QUOTE = "'";
    public const string SINGLE_QUOTE_ESCAPE = "''";

    // ライセンスにて使われる署名（Signature）のキー
    public const string QUANELIA_LICENSE_KEY = "<LICENSE_SIGNATURE_KEY>";

    // ライセンスにて使われるsolt（ハッシュ化を行う際に用いられる固定文字列）
    public const string HASH_SOLT = "<HASH_SALT>";

    // DBライセンス情報登録用SQL
    public const string INSERT_RLKINFO_INIT_RECORD = @"INSERT INTO tbl_rlk_info (rlk) VALUES ('DAMGUN検索PRO');";

    // アプリケーションの名称
    public const string APP_TITLE = "DAMGUN検索PRO";

    // 情報メッセージ
    public const string MSG_INF_EXIT_INITIALIZE = "実行環境を初期化しました。";
    /// <summary>
    /// The INF messages below are informational texts. Those containing {0} and similar
    /// placeholders must be filled with string.Format before display.
    /// </summary>
    public const string MSG_INF_TITLE_ANALYZE = "ディスク解析";
    public const string MSG_INF_EXIT_ANALYZE = "ディスクの解析処理が終了しました。";
    public const string MSG_INF_REQUEST_SEL_CONDITION = "（表示したいディスク、パーティションを選択してください）";
    public const string MSG_INF_TITLE_GENERATION = "世代検索";
    public const string MSG_INF_EMPTY_DB_FILEINFO = "基点となる世代以降に該当するデータが存在しません。";
    public const string MSG_INF_EXIT_EXPORT = "CSV出力が終了しました。";
    /// <summary>
    /// Takes four arguments, {0} to {3}, in the order of the quoted parts. A call with fewer
    /// arguments throws FormatException.
    /// </summary>
    public const string MSG_INF_RUN_COPYMOVE = "{0}「{1}」を「{2}」へ{3} ...";
    /// <summary>
    /// Takes three arguments, {0} to {2}.
    /// </summary>
    public const string MSG_INF_RUN_DELETE = "{0}「{1}」を{2} ...";
    public const string MSG_INF_RUN_MAKEZIP = "選択された全てのフォルダ／ファイルを「{0}」へ圧縮 ...";
    public const string MSG_INF_RUN_MAKEZIP_DELETE = "選択された全てのフォルダ／ファイルを「{0}」へ圧縮して削除 ...";
    /// <summary>
    /// The OK and NG texts end with "\r\n", so each result appended to a log starts a new line. The
    /// NG text needs one argument for {0}.
    /// </summary>
    public const string MSG_INF_RUN_COMMAND_STATE_OK = " → OK" + "\r\n";
    public const string MSG_INF_RUN_COMMAND_STATE_NG = " → エラー発生または取消操作のため処理が完了しませんでした（{0}）" + "\r\n";
    /// <summary>
    /// The command-log lines each end with "\r\n", so they can be concatenated in sequence to build
    /// a multi-line log. Those with {0} need one argument.
    /// </summary>
    public const string MSG_INF_CMDLOG_TITLE = "【実行したコマンド】" + "\r\n";
    public const string MSG_INF_CMDLOG_DATE = "実行日時　　　：　{0}" + "\r\n";
    public const string MSG_INF_CMDLOG_NAME = "コマンド名　　：　{0}" + "\r\n";
    public const string MSG_INF_CMDLOG_OPTION = "選択オプション：" + "\r\n";
    public const string MSG_INF_CMDLOG_OPTION_DETAIL = "　・{0}" + "\r\n";
    public const string MSG_INF_CMDLOG_OUTPUT = "格納先フォルダ：　{0}" + "\r\n";
    public const string MSG_INF_CMDLOG_ZIPFILE = "圧縮ファイル名：　{0}" + "\r\n";
    public const string MSG_INF_CMDLOG_RESULT_TITLE = "【コマンドの実行結果】" + "\r\n";
    /// <summary>
    /// Uses "\n" alone for line breaks, unlike the log texts above.
    /// </summary>
    public const string MSG_INF_EXIT_FILECOMMAND = "コマンドの実行が終了しました。\n\n" + "今回のコマンド実行により、ディクス内のフォルダ／ファイルの構成が\n"
                                                 + "変更されたため、「ディスク解析」を再度実行することをお勧めします。";
    /// <summary>
    /// Built from APP_TITLE at compile time, which is allowed because concatenating const strings
    /// is itself a constant expression.
    /// </summary>
    public const string MSG_INF_REGIST_LICENSE = APP_TITLE + " をご購入いただき、誠にありがとうございます。\n"
                                               + "ライセンス登録が完了し、機能制限が解除されましたので、\n"
                                               + "以降は全ての機能がご利用いただけます。";

    // 確認メッセージ
    public const string MSG_QES_RESET_DB = "全てのデータを削除して実行環境を初期化します。" + "\n\n" + "よろしいですか？";
    /// <summary>
    /// Adjacent string pieces are joined with "\n", so the breaks inside the message are fixed
    /// rather than wrapped by the dialog.
    /// </summary>
    public const string MSG_QES_CHANGE_FILETYPE_FILEONLY = "「ファイルサイズに関する条件」はファイルに対してのみ適用される条件"
                                                         + "\nですので、この条件の指定に関係無く、（その他で指定された各種"
                                                         + "\n条件に該当する）フォルダも検索結果に含まれることになります。"
                                                         + "\n\n検索対象をファイルのみに限定したい場合は、「ファイルのみ検索」を"
                                                         + "\n指定する必要がありますが、変更しますか？";
    public const string MSG_QES_CHANGE_VOLUMENAME = "パーティション名を変更します。" + "\n\n" + "よろしいですか？";
    public const string MSG_QES_RUN_FILECOMMAND = "指定されたコマンドを実行します。" + "\n\n" + "よろしいですか？";
    /// <summary>
    /// {0} takes the word for the operation that removes items from their original place.
    /// </summary>
    public const string MSG_QES_RUN_FILECOMMAND_WITH_DELETE = "コマンド実行によりフォルダ／ファイルが{0}されます。" + "\n\n" + "実行してよろしいですか？";
    
    // 警告メッセージ
    public const string MSG_WRN_REMAINS_ANOTHER_WINDOW = "「一覧表示」または「ファイル検索」の実行中は、{0}" + "\n"
                                                       + "を行うことができません。" + "\n"
                                                       + "他のウィンドウを全て閉じてから、再度実行してください。";
    public const string MSG_WRN_EMPTY_FILENAME = "検索するファイル名が入力されていません。";
    public const string MSG_WRN_EMPTY_EXCLUDENAME = "除外するファイル名が入力されていません。";
    public const string MSG_WRN_EMPTY_FOLDER = "検索対象のフォルダが入力されていません。";
    /// <summary>
    /// Embeds SEPARATOR_FILE_PATH, so the character shown in the message always matches the
    /// separator constant.
    /// </summary>
    public const string MSG_WRN_INVALID_FOLDER = "格納先フォルダの入力に誤りがあります。"
                                               + "\n"
                                               + "（ドライブ番号または「"
                                               + Constants.SEPARATOR_FILE_PATH
                                               + "」から始まる有効なフォルダ名を入力してください）";
    public const string MSG_WRN_INVALID_CREATEDT = "作成日時の入力に誤りがあります。" + "\n" + "（開始日時と終了日時の順序が逆になっています）";
    public const string MSG_WRN_INVALID_UPDATEDT = "更新日時の入力に誤りがあります。" + "\n" + "（開始日時と終了日時の順序が逆になっています）";
    public const string MSG_WRN_INVALID_ACCESSDT = "アクセス日時の入力に誤りがあります。" + "\n" + "（開始日時と終了日時の順序が逆になっています）";
    public const string MSG_WRN_EMPTY_FILESIZEMIN = "サイズ下限が入力されていません。";
    public const string MSG_WRN_INVALID_FILESIZEMIN = "サイズ下限の入力に誤りがあります。" + "\n" + "（整数で入力してください）";
    public const string MSG_WRN_EMPTY_FILESIZEMAX = "サイズ上限が入力されていません。";
    public const string MSG_WRN_INVALID_FILESIZEMAX = "サイズ上限の入力に誤りがあります。" + "\n" + "（整数で入力してください）";
    public const string MSG_WRN_INVALID_FILESIZE = "サイズの入力に誤りがあります。" + "\n" + "（上限と下限の順序が逆になっています）";
    public const string MSG_WRN_EMPTY_VOLUMENAME = "変更するパーティション名が入力されていません。";
    public const string MSG_WRN_EMPTY_DB_ANALYZE_DATA = "ディスクの解析データが存在しません。" + "\n"
                                                      + "まず「ディスク解析」を行ってから、再度実行してください。";
    public const string MSG_WRN_EMPTY_DB_ANALYZE_RESULT = "ディスクを解析しましたが、有効なデータが取得できませんでした。\n"
                                                        + "ディクスが空もしくは暗号化などによりロックされている可能性が\n"
                                                        + "ありますので、お使いのディスク環境をご確認ください。";
    /// <summary>
    /// {0} appears twice and is filled by the same single argument in both places.
    /// </summary>
    public const string MSG_WRN_PATH_NOT_EXIST = "指定された{0}が存在していません。"
                                               + "\n"
                                               + "前回実行した「ディスク解析」以降に{0}が変更（削除、改名など）"
                                               + "\n"
                                               + "された可能性がありますので、「ディスク解析」を再度実行して情報を更新"
                                               + "\n"
                                               + "してください。";
    public const string MSG_WRN_PATH_NOT_EXIST2 = "エラー： 指定されたフォルダ／ファイルが存在していないためコマンドを実行できません";
    public const string MSG_WRN_EMPTY_COPYMOVE_OUTPUT_FOLDER = "格納先のフォルダが入力されていません。";
    public const string MSG_WRN_EMPTY_MAKEZIP_FILENAME = "圧縮ファイル名が入力されていません。";
    public const string MSG_WRN_ZIPFILE_EXIST = "既に同名の圧縮ファイルが存在しています。" + "\n" + "既存の圧縮ファイルを削除するか、別のファイル名を指定してください。";
    public const string MSG_WRN_ZIPFILES_DUPLICATE = "圧縮する対象内に同名のフォルダ／ファイルが複数存在しています。\n"
                                                    + "複数の同名フォルダ／ファイルを１つの圧縮ファイルに格納する場合は、\n"
                                                    + "　「元のフォルダ構成を維持したままコピー／移動／圧縮する」\n"
                                                    + "をチェックしてください。";
    public const string MSG_WRN_EMPTY_RESULTLOG_FOLDER = "ログファイルの保存先フォルダが入力されていません。";
    public const string MSG_WRN_NOSELECT_PROGRESS = "対象となる解析履歴が選択されていません。";
    public const string MSG_WRN_EMPTY_DB_PROGRESSINFO = "指定された解析履歴に該当するデータが存在しません。";
    public const string MSG_WRN_EMPTY_DB_FILEINFO_BY_NAME = "指定されたファイル名に該当するデータが存在しません。";
    public const string MSG_WRN_EMPTY_DB_PROGRESSINFO_BY_FILEID = "指定されたファイルに該当する世代データが存在しません。";
    public const string MSG_WRN_INVALID_BASE_PROGRESS = "基点となる世代データの検索が正しく行われていません。" + "\n"
                                                        + "再度、「基点（世代0）検索」ボタンをクリックして処理を実行してください。";
    /// <summary>
    /// Generic no-match warning, used alongside the more specific EMPTY_DB texts above.
    /// </summary>
    public const string MSG_WRN_EMPTY_DB = "指定された条件に該当するデータが存在しません。";

    public const string MSG_WRN_INVALID_LICENSE_KEY = "入力されたライセンスキーに誤りがあります。";

    // エラーメッセージ
    public const string MSG_ERR_TITLE = "エラー";
    public const string MSG_ERR_APP_MULTIPLE = "このアプリケーションは複数起動できません。";
    /// <summary>
    /// Takes three arguments in the order section, key, value.
    /// </summary>
    public const string MSG_ERR_INI_FILE_WRITE = "iniファイルの書き込みに失敗しました。"
                                               + "\n（"
                                               + "Section" + " = {0}" + " , "
                                               + "Key" + " = {1}" + " , "
                                               + "Value" + " = {2}"
                                               + "）";
    /// <summary>
    /// Both abort texts take one argument, {0}, for the error detail.
    /// </summary>
    public const string MSG_ERR_SYSTEM_ABORT_INITIAL = "初期化中に予期しないエラーが発生したため、処理が中断されました。" + "\n" + "［エラー内容］：" + "\n" + "{0}";
    public const string MSG_ERR_SYSTEM_ABORT = "予期しないエラーが発生したため、処理が中断されました。" + "\n" + "\n" + "（エラー概要）" + "\n" + "{0}";
    public const string MSG_ERR_EMPTY_DB_EXE_FILE = "データベース用システムファイル（sqlite3.exe）が存在しません。" + "\n"
                                                  + "実行環境を確認してください。"
                                                  + "\n"
                                                  + "（解決方法が不明、または実行環境に問題が無い等の場合、本アプリの再インストールをお勧めします）"
                                                  + "\n";
    public const string MSG_ERR_EMPTY_DB_FILE = "データベース用ファイル（*.db）が存在しません。\n「環境リセット」を行ってから、再度実行してください。";
    public const string MSG_ERR_EMPTY_DB_FILE_AND_DATA = "データベース用ファイル（*.db）が存在しません。" + "\n"
                                                       + "「環境リセット」および「ディスク解析」を行ってから、再度実行してください。";
    /// <summary>
    /// The database error texts below put the error summary in {0}.
    /// </summary>
    public const string MSG_ERR_CONNECT_DB = "データベースに接続できませんでした。" + "\n" + "（エラー概要）" + "\n" + "{0}";
    public const string MSG_ERR_SEL_DB_PROGRESSINFO = "データベース（作業進捗情報）からデータを取得できませんでした。"
                                                    + "\n" + "（エラー概要）" + "\n" + "{0}";
    public const string MSG_ERR_SEL_DB_VOLUMEINFO = "データベース（ボリューム情報）からデータを取得できませんでした。"
                                                  + "\n" + "（エラー概要）" + "\n" + "{0}";
    public const string MSG_ERR_SEL_DB_FILEINFO = "データベース（ファイル情報）からデータを取得できませんでした。"
                                                + "\n" + "（エラー概要）" + "\n" + "{0}";
    public const string MSG_ERR_SEL_DB_LICENSEINFO = "データベース（ライセンス情報）からデータを取得できませんでした。"
                                                   + "\n" + "（エラー概要）" + "\n" + "{0}";
    /// <summary>
    /// This text and the next take two arguments: {0} is the table name and {1} is the error
    /// summary.
    /// </summary>
    public const string MSG_ERR_CREATE_DB_TABLE = "DBテーブル（{0}）の作成に失敗しました。"
                                                + "\n" + "（エラー概要）" + "\n" + "{1}";
    public const string MSG_ERR_INS_DB_TABLE = "データベース（{0}）にデータを登録できませんでした。"
                                             + "\n" + "（エラー概要）" + "\n" + "{1}";
    /// <summary>
    /// Takes one argument, {0}, for the error.
    /// </summary>
    public const string MSG_ERR_INS_DB_LICENSEINFO = "ライセンスキーの登録に失敗しました。（エラー：{0}）";

    #endregion

    #region コンパクト検索用
    #region 演算子名称の配列の定義
    /// <summary>
    /// ユーザーへの表示名称
    /// </summary>
    public static string[] strDTOperatorName =
    {
        "範囲",
        "等しい",
        "以上",
        "超過",
        "以下",
        "未満",
        "を除く",
    };
    /// <summary>
    /// DB問い合わせ用のクエリに出現する演算子記号
    /// </summary>
    public static string[] strDTOperator =
    {
        "BETWEEN",
        "=",
        ">=",
        ">",
        "<=",
        "<",
        "<>",
    };
    #endregion

    /// <summary>
    /// ファイルサイズの単位名称
    /// </summary>
    public static string[] strFileSizeUnitName = { "B", "KB", "MB", "GB" };

    /// <summary>
    /// ファイルサイズをバイトから各単位へ変換する際に用いる数値（10進数、単位プレフィクス）
    /// </summary>
    public static int[] nFileSizeUnitScale = { 1, 1000, 1000 * 1000, 1000 * 1000 * 1000 };

    /// <summary>
    /// ファイルサイズをバイトから各単位へ変換する際に用いる数値（2進数、単位プレフィクス）
    /// </summary>
    public static int[] nFileSizeUnitScaleBinary = { 1, 1024, 1024 * 1024, 1024 * 1024 * 1024 };
    #endregion

    #region 構造体宣言

    /// <summary>
    /// ファイル情報構造体
    /// </summary>
    public struct ST_FILEINFO
    {
        /// <summary>
        /// In a default-initialized ST_FILEINFO, Status is false and every string field is null, so
        /// a default value reads as NG with no paths set.
        /// </summary>
        public Boolean Status;          // 処理ステータス（true = OK, false = NG）
        public String FileType;         // データ種別コード（フォルダ/ファイル）
        public String FileTypeName;     // データ種別名
        public String DriveName;        // ドライブ名
        /// <summary>
        /// Built from the drive name, a separator and the path, without the item name.
        /// </summary>
        public String ParentPath;       // 親フォルダのパス（ドライブ名 + Separator + パス）
        public String ItemName;         // フォルダ名 または ファイル名
        /// <summary>
        /// Extends ParentPath with another separator and ItemName, so FullPath is ParentPath +
        /// separator + ItemName.
        /// </summary>
        public String FullPath;         // フォルダ または ファイルのパス（ドライブ名 + Separator + パス + Separator + 名称）
    }
    #endregion
}
