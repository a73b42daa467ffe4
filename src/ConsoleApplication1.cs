/*
 * Prints a header, then the file names and subdirectory paths of one folder, which comes from the
 * first command-line argument or a fixed default. Any exception stops the listing and prints only
 * its message.
 */
using System;
using System.IO;

namespace DORVANEX
{
    public class Demo
    {
        public string[] getFiles(string path)
        {
            // Each full path is overwritten in place with its file name, so c:\temp\a.txt becomes
            // a.txt.
            string[] files = Directory.GetFiles(path, "*.*");
            for(int i=0; i<files.Length; ++i)
                files[i] = Path.GetFileName(files[i]);
            return files;
        }

        public void displayFiles(string path)
        {
            string[] files = Directory.GetFiles(path, "*.*");
            foreach (string file in files)
                Console.Write("\n  {0}", Path.GetFileName(file));
        }

        public void displayDirs(string path)
        {
            // Directories are printed as full paths, unlike the bare file names above.
            string[] dirs = Directory.GetDirectories(path);
            foreach (string dir in dirs)
                Console.Write("\n  {0}", dir);
        }
        static void Main(string[] args)
        {
            string path = "c:\\temp";
            if (args.Length > 0)
                path = args[0];

            // After a failure, the closing blank lines are still written.
            try
            {
                Console.Write("\n  Demo Help Session");
                Console.Write("\n ===================\n");
                Console.Write("\n  current path: {0}\n", path);

                Demo test = new Demo();
                test.displayFiles(path);
                test.displayDirs(path);
            }
            catch (System.Exception ex)
            {
                Console.Write("\n  {0}", ex.Message);          
            }

            Console.Write("\n\n");
        }
    }
}
