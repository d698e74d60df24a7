/*
 * ConstList holds shared static strings, and TimeC returns fixed fractions, each a number of
 * seconds over 3600 or minutes over 60.
 */
namespace PublicUser
{
    public static class ConstList
    {
        public static string DataNasi = "Data is NASI";
        public static string Namae = "山田太郎";
        public static string Name = "Taro Yamada";
    }

    public static class TimeC
    {
        // 1秒を小数点で表す
        public static double B1()
        {
            return (1 / (double)(3600));
        }

        // 5秒を小数点で表す
        public static double B5()
        {
            // 5 / 3600 is about 0.0013889, the same value Dosuu.ZahyouHenkan(0, 0, 5) returns.
            return (5 / (double)(3600));
        }

        // 10秒を小数点で表す
        public static double B10()
        {
            return (10 / (double)(3600));
        }

        // 1分を小数点で表す
        public static double F1()
        {
            return (1 / (double)60);
        }

        // 5分を小数点で表す
        public static double F5()
        {
            return (5 / (double)60);
        }

        // 10分を小数点で表す
        public static double F10()
        {
            return (10 / (double)60);
        }
    }
}
