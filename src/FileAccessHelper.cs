using Android.App;
using System.IO;

namespace signals
{
    /// <summary>
    /// Puts the bundled database in the app's personal folder and returns its path.
    /// </summary>
    class FileAccessHelper
    {
        public static string GetLocalFilePath(string filename)
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            var p1 = Path.Combine(path, filename); // Documents folder
            // Despite the name, the file is written on every call, which wipes local changes.
            CopyDatabaseIfNotExists(p1);
            return p1;
        }
        private static void CopyDatabaseIfNotExists(string dbPath)
        {
            // Streams the asset in 2 KB chunks; FileMode.Create truncates any file already there.
            using(BinaryReader br = new BinaryReader(Application.Context.Assets.Open("sdatabase.db3")))
            {
                using (BinaryWriter bw = new BinaryWriter(new FileStream(dbPath, FileMode.Create)))
                {

                    byte[] buffer = new byte[2048];
                    int length = 0;

                    while ((length = br.Read(buffer, 0, buffer.Length)) > 0)
                        bw.Write(buffer, 0, length);
                }

            }
        }
    }
}
