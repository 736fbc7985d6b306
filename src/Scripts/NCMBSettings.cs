/*
 * Static ranking table shared across scenes, up to 1000 rows; both rank fields hold 9999 when no
 * row applies.
 */
namespace NCMB
{
    public class NCMBSettings
    {
        public static int rankin = 9999;
        public static int kako_rankin_num = 9999;
        public static int page_count = 0;
        public static string[] names = new string[1000];
        public static int[] scores = new int[1000];
        public static int[] waves = new int[1000];
    }
}
