/*
 * Holds application-wide file paths and site URLs; each property is recomputed on every read
 * rather than cached.
 */
namespace Player
{
    public class Const
	{
		public static string PathSqlite
		{
			get
			{
                // On first read the bundled database in the startup folder's data directory is
                // copied into the shared application-data folder, so the returned path always
                // points at that copy, not the shipped file.
                var path_file = "english.player.db3";
				if (!System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.CommonAppDataPath, path_file)))
				{
                    System.IO.File.Copy(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "data", path_file), System.IO.Path.Combine(System.Windows.Forms.Application.CommonAppDataPath, path_file));
				}
				return System.IO.Path.Combine(System.Windows.Forms.Application.CommonAppDataPath, path_file);
			}
		}
		public static string PathAppDing
		{
			get
			{
				return System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "ding.wav");
			}
		}
        public static string UrlSiteApiSyncMyDic
        {
            get
            {
                // Endpoints are built by plain concatenation, so UrlSite must end with a slash.
                return Lib.Const.UrlSite + "api/sync_my_dic";
            }
        }
        public static string UrlSiteApiStudies
        {
            get
            {
                return Lib.Const.UrlSite + "api/studies";
            }
        }
    }
}
