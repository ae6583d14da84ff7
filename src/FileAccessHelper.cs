/*
 * Returns the path of a database file in the app's personal folder. On the first call for that
 * path it copies the bundled asset sdatabase.db3 there, whatever file name is passed.
 */
using Android.App;
using System.IO;

namespace signals
{
    class FileAccessHelper
    {
        public static string GetLocalFilePath(string filename)
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            var p1 = Path.Combine(path, filename); // Documents folder
            // Copied only once, so the rows stored in it since stay.
            CopyDatabaseIfNotExists(p1);
            return p1;
        }
        private static void CopyDatabaseIfNotExists(string dbPath)
        {
            if (File.Exists(dbPath))
                return;
            // Streams the asset in 2 KB chunks.
            using(BinaryReader br = new BinaryReader(Application.Context.Assets.Open("sdatabase.db3")))
            {
                // FileMode.Create makes the file, and the loop ends when Read returns 0 at the end
                // of the asset.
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
