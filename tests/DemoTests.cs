/*
 * Tests that Demo's getFiles yields bare file names without subdirectories, and that the entry
 * point prints the path, its files and its subdirectories, or "Could not find" for an absent
 * directory. Each test builds a fresh temp directory holding two empty files and one subdirectory.
 */
using System;
using System.IO;
using Xunit;

namespace DORVANEX
{
    public class DemoTests
    {
        static string makeDir()
        {
            string path = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(path, "a.txt"), "");
            File.WriteAllText(Path.Combine(path, "b.cs"), "");
            Directory.CreateDirectory(Path.Combine(path, "sub"));
            return path;
        }

        static string runMain(string path)
        {
            StringWriter output = new StringWriter();
            // Console output is redirected process-wide and never restored.
            Console.SetOut(output);
            // The string array is wrapped in an object array so it binds as the single args
            // parameter.
            typeof(Demo).Assembly.EntryPoint.Invoke(null, new object[] { new[] { path } });
            return output.ToString();
        }

        [Fact]
        public void getFilesGivesFileNamesOnly()
        {
            string[] files = new Demo().getFiles(makeDir());
            // Sorted because directory listing order isn't guaranteed.
            Array.Sort(files);
            Assert.Equal(new[] { "a.txt", "b.cs" }, files);
        }

        [Fact]
        public void mainListsFilesAndDirs()
        {
            string path = makeDir();
            string output = runMain(path);
            Assert.Contains("current path: " + path, output);
            Assert.Contains("\n  a.txt", output);
            Assert.Contains("\n  b.cs", output);
            // Subdirectories are expected as full paths, unlike files.
            Assert.Contains("\n  " + Path.Combine(path, "sub"), output);
        }

        [Fact]
        public void mainPrintsMessageForMissingDir()
        {
            // This child is never created, so the path doesn't exist.
            string path = Path.Combine(makeDir(), "missing");
            Assert.Contains("Could not find", runMain(path));
        }
    }
}
