using System;

namespace QuaveLio
{
    /// <summary>
    /// アプリケーションのデータファイルの定数
    /// </summary>
    public static class AppDataConst
    {
        /// <summary>
        /// データファイルのバージョン
        /// </summary>
        public static string Ver1 = "Walk Map Maker(WMM) Version 1.0.0";

        /// <summary>
        /// データファイルのバージョン
        /// </summary>
        public static string Ver101 = "Walk Map Maker(WMM) Version 1.0.1";
    }
}
