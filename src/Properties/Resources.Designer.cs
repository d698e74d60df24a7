namespace QuaveLio.Properties {
    /// <summary>
    ///   厳密に型指定されたリソース クラスなど。文字列を検索するために使用されます...
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaveLio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします (
        ///   すべてのリソース参照に対してこの強く型指定されたリソース クラスを使用します)。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Batu {
            get {
                object obj = ResourceManager.GetObject("Batu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Houi1 {
            get {
                object obj = ResourceManager.GetObject("Houi1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon idou {
            get {
                object obj = ResourceManager.GetObject("idou", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon idoutukamu {
            get {
                object obj = ResourceManager.GetObject("idoutukamu", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k01 {
            get {
                object obj = ResourceManager.GetObject("k01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k02 {
            get {
                object obj = ResourceManager.GetObject("k02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k03 {
            get {
                object obj = ResourceManager.GetObject("k03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k04 {
            get {
                object obj = ResourceManager.GetObject("k04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k05 {
            get {
                object obj = ResourceManager.GetObject("k05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k06 {
            get {
                object obj = ResourceManager.GetObject("k06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k07 {
            get {
                object obj = ResourceManager.GetObject("k07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k08 {
            get {
                object obj = ResourceManager.GetObject("k08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k09 {
            get {
                object obj = ResourceManager.GetObject("k09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k10 {
            get {
                object obj = ResourceManager.GetObject("k10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k11 {
            get {
                object obj = ResourceManager.GetObject("k11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k12 {
            get {
                object obj = ResourceManager.GetObject("k12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k13 {
            get {
                object obj = ResourceManager.GetObject("k13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k14 {
            get {
                object obj = ResourceManager.GetObject("k14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k15 {
            get {
                object obj = ResourceManager.GetObject("k15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k16 {
            get {
                object obj = ResourceManager.GetObject("k16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k17 {
            get {
                object obj = ResourceManager.GetObject("k17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k18 {
            get {
                object obj = ResourceManager.GetObject("k18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k19 {
            get {
                object obj = ResourceManager.GetObject("k19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k20 {
            get {
                object obj = ResourceManager.GetObject("k20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k21 {
            get {
                object obj = ResourceManager.GetObject("k21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k22 {
            get {
                object obj = ResourceManager.GetObject("k22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k23 {
            get {
                object obj = ResourceManager.GetObject("k23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k24 {
            get {
                object obj = ResourceManager.GetObject("k24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k25 {
            get {
                object obj = ResourceManager.GetObject("k25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k26 {
            get {
                object obj = ResourceManager.GetObject("k26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k27 {
            get {
                object obj = ResourceManager.GetObject("k27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k28 {
            get {
                object obj = ResourceManager.GetObject("k28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k29 {
            get {
                object obj = ResourceManager.GetObject("k29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k30 {
            get {
                object obj = ResourceManager.GetObject("k30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k31 {
            get {
                object obj = ResourceManager.GetObject("k31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k32 {
            get {
                object obj = ResourceManager.GetObject("k32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k33 {
            get {
                object obj = ResourceManager.GetObject("k33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k34 {
            get {
                object obj = ResourceManager.GetObject("k34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k35 {
            get {
                object obj = ResourceManager.GetObject("k35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k36 {
            get {
                object obj = ResourceManager.GetObject("k36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k37 {
            get {
                object obj = ResourceManager.GetObject("k37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k38 {
            get {
                object obj = ResourceManager.GetObject("k38", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k39 {
            get {
                object obj = ResourceManager.GetObject("k39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k40 {
            get {
                object obj = ResourceManager.GetObject("k40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k41 {
            get {
                object obj = ResourceManager.GetObject("k41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k42 {
            get {
                object obj = ResourceManager.GetObject("k42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k43 {
            get {
                object obj = ResourceManager.GetObject("k43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k44 {
            get {
                object obj = ResourceManager.GetObject("k44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k45 {
            get {
                object obj = ResourceManager.GetObject("k45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k46 {
            get {
                object obj = ResourceManager.GetObject("k46", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k47 {
            get {
                object obj = ResourceManager.GetObject("k47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k48 {
            get {
                object obj = ResourceManager.GetObject("k48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k49 {
            get {
                object obj = ResourceManager.GetObject("k49", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k50 {
            get {
                object obj = ResourceManager.GetObject("k50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k51 {
            get {
                object obj = ResourceManager.GetObject("k51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k52 {
            get {
                object obj = ResourceManager.GetObject("k52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k53 {
            get {
                object obj = ResourceManager.GetObject("k53", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k54 {
            get {
                object obj = ResourceManager.GetObject("k54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k55 {
            get {
                object obj = ResourceManager.GetObject("k55", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k56 {
            get {
                object obj = ResourceManager.GetObject("k56", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k57 {
            get {
                object obj = ResourceManager.GetObject("k57", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k58 {
            get {
                object obj = ResourceManager.GetObject("k58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k59 {
            get {
                object obj = ResourceManager.GetObject("k59", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k60 {
            get {
                object obj = ResourceManager.GetObject("k60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k61 {
            get {
                object obj = ResourceManager.GetObject("k61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k62 {
            get {
                object obj = ResourceManager.GetObject("k62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k63 {
            get {
                object obj = ResourceManager.GetObject("k63", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k64 {
            get {
                object obj = ResourceManager.GetObject("k64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap k65 {
            get {
                object obj = ResourceManager.GetObject("k65", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon kado0 {
            get {
                object obj = ResourceManager.GetObject("kado0", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon kado1 {
            get {
                object obj = ResourceManager.GetObject("kado1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon kado2 {
            get {
                object obj = ResourceManager.GetObject("kado2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon kado3 {
            get {
                object obj = ResourceManager.GetObject("kado3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon kadotukamu0 {
            get {
                object obj = ResourceManager.GetObject("kadotukamu0", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon kadotukamu1 {
            get {
                object obj = ResourceManager.GetObject("kadotukamu1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon kadotukamu2 {
            get {
                object obj = ResourceManager.GetObject("kadotukamu2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon kadotukamu3 {
            get {
                object obj = ResourceManager.GetObject("kadotukamu3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KuroKaku {
            get {
                object obj = ResourceManager.GetObject("KuroKaku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KuroMaru {
            get {
                object obj = ResourceManager.GetObject("KuroMaru", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap KuroSankaku {
            get {
                object obj = ResourceManager.GetObject("KuroSankaku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m00 {
            get {
                object obj = ResourceManager.GetObject("m00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m01 {
            get {
                object obj = ResourceManager.GetObject("m01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m02 {
            get {
                object obj = ResourceManager.GetObject("m02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m03 {
            get {
                object obj = ResourceManager.GetObject("m03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m04 {
            get {
                object obj = ResourceManager.GetObject("m04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m05 {
            get {
                object obj = ResourceManager.GetObject("m05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m06 {
            get {
                object obj = ResourceManager.GetObject("m06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m07 {
            get {
                object obj = ResourceManager.GetObject("m07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m08 {
            get {
                object obj = ResourceManager.GetObject("m08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m09 {
            get {
                object obj = ResourceManager.GetObject("m09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m10 {
            get {
                object obj = ResourceManager.GetObject("m10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m11 {
            get {
                object obj = ResourceManager.GetObject("m11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m12 {
            get {
                object obj = ResourceManager.GetObject("m12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m13 {
            get {
                object obj = ResourceManager.GetObject("m13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m14 {
            get {
                object obj = ResourceManager.GetObject("m14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m15 {
            get {
                object obj = ResourceManager.GetObject("m15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m16 {
            get {
                object obj = ResourceManager.GetObject("m16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m17 {
            get {
                object obj = ResourceManager.GetObject("m17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m18 {
            get {
                object obj = ResourceManager.GetObject("m18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m19 {
            get {
                object obj = ResourceManager.GetObject("m19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m20 {
            get {
                object obj = ResourceManager.GetObject("m20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m21 {
            get {
                object obj = ResourceManager.GetObject("m21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m22 {
            get {
                object obj = ResourceManager.GetObject("m22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m23 {
            get {
                object obj = ResourceManager.GetObject("m23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m24 {
            get {
                object obj = ResourceManager.GetObject("m24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m25 {
            get {
                object obj = ResourceManager.GetObject("m25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m26 {
            get {
                object obj = ResourceManager.GetObject("m26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m27 {
            get {
                object obj = ResourceManager.GetObject("m27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m28 {
            get {
                object obj = ResourceManager.GetObject("m28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m29 {
            get {
                object obj = ResourceManager.GetObject("m29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m30 {
            get {
                object obj = ResourceManager.GetObject("m30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m31 {
            get {
                object obj = ResourceManager.GetObject("m31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m32 {
            get {
                object obj = ResourceManager.GetObject("m32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m33 {
            get {
                object obj = ResourceManager.GetObject("m33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m34 {
            get {
                object obj = ResourceManager.GetObject("m34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m35 {
            get {
                object obj = ResourceManager.GetObject("m35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m36 {
            get {
                object obj = ResourceManager.GetObject("m36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m37 {
            get {
                object obj = ResourceManager.GetObject("m37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m38 {
            get {
                object obj = ResourceManager.GetObject("m38", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m39 {
            get {
                object obj = ResourceManager.GetObject("m39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m40 {
            get {
                object obj = ResourceManager.GetObject("m40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m41 {
            get {
                object obj = ResourceManager.GetObject("m41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m42 {
            get {
                object obj = ResourceManager.GetObject("m42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m43 {
            get {
                object obj = ResourceManager.GetObject("m43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m44 {
            get {
                object obj = ResourceManager.GetObject("m44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m45 {
            get {
                object obj = ResourceManager.GetObject("m45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m46 {
            get {
                object obj = ResourceManager.GetObject("m46", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m47 {
            get {
                object obj = ResourceManager.GetObject("m47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m48 {
            get {
                object obj = ResourceManager.GetObject("m48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m49 {
            get {
                object obj = ResourceManager.GetObject("m49", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m50 {
            get {
                object obj = ResourceManager.GetObject("m50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m51 {
            get {
                object obj = ResourceManager.GetObject("m51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m52 {
            get {
                object obj = ResourceManager.GetObject("m52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m53 {
            get {
                object obj = ResourceManager.GetObject("m53", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m54 {
            get {
                object obj = ResourceManager.GetObject("m54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m55 {
            get {
                object obj = ResourceManager.GetObject("m55", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m56 {
            get {
                object obj = ResourceManager.GetObject("m56", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m57 {
            get {
                object obj = ResourceManager.GetObject("m57", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m58 {
            get {
                object obj = ResourceManager.GetObject("m58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m59 {
            get {
                object obj = ResourceManager.GetObject("m59", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m60 {
            get {
                object obj = ResourceManager.GetObject("m60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m61 {
            get {
                object obj = ResourceManager.GetObject("m61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m62 {
            get {
                object obj = ResourceManager.GetObject("m62", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m63 {
            get {
                object obj = ResourceManager.GetObject("m63", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m64 {
            get {
                object obj = ResourceManager.GetObject("m64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m65 {
            get {
                object obj = ResourceManager.GetObject("m65", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m66 {
            get {
                object obj = ResourceManager.GetObject("m66", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m67 {
            get {
                object obj = ResourceManager.GetObject("m67", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m68 {
            get {
                object obj = ResourceManager.GetObject("m68", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m69 {
            get {
                object obj = ResourceManager.GetObject("m69", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m70 {
            get {
                object obj = ResourceManager.GetObject("m70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m71 {
            get {
                object obj = ResourceManager.GetObject("m71", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m72 {
            get {
                object obj = ResourceManager.GetObject("m72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m73 {
            get {
                object obj = ResourceManager.GetObject("m73", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m74 {
            get {
                object obj = ResourceManager.GetObject("m74", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m75 {
            get {
                object obj = ResourceManager.GetObject("m75", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m76 {
            get {
                object obj = ResourceManager.GetObject("m76", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m77 {
            get {
                object obj = ResourceManager.GetObject("m77", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m78 {
            get {
                object obj = ResourceManager.GetObject("m78", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m79 {
            get {
                object obj = ResourceManager.GetObject("m79", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m80 {
            get {
                object obj = ResourceManager.GetObject("m80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m81 {
            get {
                object obj = ResourceManager.GetObject("m81", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m82 {
            get {
                object obj = ResourceManager.GetObject("m82", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m83 {
            get {
                object obj = ResourceManager.GetObject("m83", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m84 {
            get {
                object obj = ResourceManager.GetObject("m84", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m85 {
            get {
                object obj = ResourceManager.GetObject("m85", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m86 {
            get {
                object obj = ResourceManager.GetObject("m86", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m87 {
            get {
                object obj = ResourceManager.GetObject("m87", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m88 {
            get {
                object obj = ResourceManager.GetObject("m88", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m89 {
            get {
                object obj = ResourceManager.GetObject("m89", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m90 {
            get {
                object obj = ResourceManager.GetObject("m90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m91 {
            get {
                object obj = ResourceManager.GetObject("m91", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m92 {
            get {
                object obj = ResourceManager.GetObject("m92", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m93 {
            get {
                object obj = ResourceManager.GetObject("m93", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m94 {
            get {
                object obj = ResourceManager.GetObject("m94", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m95 {
            get {
                object obj = ResourceManager.GetObject("m95", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m96 {
            get {
                object obj = ResourceManager.GetObject("m96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m97 {
            get {
                object obj = ResourceManager.GetObject("m97", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m98 {
            get {
                object obj = ResourceManager.GetObject("m98", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap m99 {
            get {
                object obj = ResourceManager.GetObject("m99", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon maru3 {
            get {
                object obj = ResourceManager.GetObject("maru3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon maru5 {
            get {
                object obj = ResourceManager.GetObject("maru5", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap NijuuMaru {
            get {
                object obj = ResourceManager.GetObject("NijuuMaru", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon peke {
            get {
                object obj = ResourceManager.GetObject("peke", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon peke2 {
            get {
                object obj = ResourceManager.GetObject("peke2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon peke3 {
            get {
                object obj = ResourceManager.GetObject("peke3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon peke4 {
            get {
                object obj = ResourceManager.GetObject("peke4", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon peke5 {
            get {
                object obj = ResourceManager.GetObject("peke5", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Purasu {
            get {
                object obj = ResourceManager.GetObject("Purasu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SiroKaku {
            get {
                object obj = ResourceManager.GetObject("SiroKaku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SiroMaru {
            get {
                object obj = ResourceManager.GetObject("SiroMaru", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SiroSankaku {
            get {
                object obj = ResourceManager.GetObject("SiroSankaku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string tizukigou {
            get {
                return ResourceManager.GetString("tizukigou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YA01 {
            get {
                object obj = ResourceManager.GetObject("YA01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YA02 {
            get {
                object obj = ResourceManager.GetObject("YA02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YA03 {
            get {
                object obj = ResourceManager.GetObject("YA03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YA04 {
            get {
                object obj = ResourceManager.GetObject("YA04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YA05 {
            get {
                object obj = ResourceManager.GetObject("YA05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YA06 {
            get {
                object obj = ResourceManager.GetObject("YA06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YA07 {
            get {
                object obj = ResourceManager.GetObject("YA07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap YA08 {
            get {
                object obj = ResourceManager.GetObject("YA08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
