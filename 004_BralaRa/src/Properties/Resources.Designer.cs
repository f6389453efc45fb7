namespace BralaRa.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BralaRa.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、
        ///   すべての検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する (設定ファイルアクセスツールのメインウィンドウの説明) を検索します。
        /// </summary>
        public static string CheckSelfHost {
            get {
                return ResourceManager.GetString("CheckSelfHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する Cache の説明 を検索します。
        /// </summary>
        public static string Description_Cache {
            get {
                return ResourceManager.GetString("Description_Cache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する (CacheManager.RelaySec の説明) を検索します。
        /// </summary>
        public static string Description_CacheRelaySec {
            get {
                return ResourceManager.GetString("Description_CacheRelaySec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する (CacheManager.StatusSec の説明) を検索します。
        /// </summary>
        public static string Description_CacheStatusSec {
            get {
                return ResourceManager.GetString("Description_CacheStatusSec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する (設定不正に対する確認ダイアログの説明) を検索します。
        /// </summary>
        public static string Description_Confirmation {
            get {
                return ResourceManager.GetString("Description_Confirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する (データフォルダに関する説明) を検索します。
        /// </summary>
        public static string Description_DataFolder {
            get {
                return ResourceManager.GetString("Description_DataFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 自己サーバの説明 を検索します。
        /// </summary>
        public static string Description_SelfHost {
            get {
                return ResourceManager.GetString("Description_SelfHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 変更 を検索します。
        /// </summary>
        public static string Label_ButtonApply {
            get {
                return ResourceManager.GetString("Label_ButtonApply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 戻る を検索します。
        /// </summary>
        public static string Label_ButtonBack {
            get {
                return ResourceManager.GetString("Label_ButtonBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する キャンセル を検索します。
        /// </summary>
        public static string Label_ButtonCancel {
            get {
                return ResourceManager.GetString("Label_ButtonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 閉じる を検索します。
        /// </summary>
        public static string Label_ButtonClose {
            get {
                return ResourceManager.GetString("Label_ButtonClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 次へ を検索します。
        /// </summary>
        public static string Label_ButtonNext {
            get {
                return ResourceManager.GetString("Label_ButtonNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する データフォルダ を検索します。
        /// </summary>
        public static string Label_DataFolder {
            get {
                return ResourceManager.GetString("Label_DataFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する データフォルダ (データベースファイル、ログファイルの出力先フォルダ) を検索します。
        /// </summary>
        public static string Label_DataFolderEx {
            get {
                return ResourceManager.GetString("Label_DataFolderEx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 項目名 を検索します。
        /// </summary>
        public static string Label_Name {
            get {
                return ResourceManager.GetString("Label_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 現在の設定 を検索します。
        /// </summary>
        public static string Label_PresentValue {
            get {
                return ResourceManager.GetString("Label_PresentValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 変更後の設定 を検索します。
        /// </summary>
        public static string Label_UpdatedValue {
            get {
                return ResourceManager.GetString("Label_UpdatedValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する VELROTOR-API 設定ファイルアクセスツール を検索します。
        /// </summary>
        public static string MainWindow_Title {
            get {
                return ResourceManager.GetString("MainWindow_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 変更対象の一覧 を検索します。
        /// </summary>
        public static string Page1_Title {
            get {
                return ResourceManager.GetString("Page1_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 変更対象の確認 を検索します。
        /// </summary>
        public static string Page2_Title {
            get {
                return ResourceManager.GetString("Page2_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 変更に失敗すると、{0} が正常に動作しなくなります。
        ///よく確認してから変更してください。 を検索します。
        /// </summary>
        public static string Page3_Description {
            get {
                return ResourceManager.GetString("Page3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する データファイルの移行と設定の書き換え を検索します。
        /// </summary>
        public static string Page3_DescriptionMovingFiles {
            get {
                return ResourceManager.GetString("Page3_DescriptionMovingFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する データファイルの復旧と設定の上書き を検索します。
        /// </summary>
        public static string Page3_DescriptionRestoringFiles {
            get {
                return ResourceManager.GetString("Page3_DescriptionRestoringFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 設定の変更が終了しました。 を検索します。
        /// </summary>
        public static string Page3_DescriptionSuccess {
            get {
                return ResourceManager.GetString("Page3_DescriptionSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 自己サーバを停止中です を検索します。
        /// </summary>
        public static string Page3_DescriptonStoppingService {
            get {
                return ResourceManager.GetString("Page3_DescriptonStoppingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 変更処理の状態 を検索します。
        /// </summary>
        public static string Page3_Title {
            get {
                return ResourceManager.GetString("Page3_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する 項目変更の終了 を検索します。
        /// </summary>
        public static string Page4_Title {
            get {
                return ResourceManager.GetString("Page4_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列に類似しているマネージ メソッドを実行する {0} を確認してください。 を検索します。
        /// </summary>
        public static string Warning_DataFolder {
            get {
                return ResourceManager.GetString("Warning_DataFolder", resourceCulture);
            }
        }
    }
}
