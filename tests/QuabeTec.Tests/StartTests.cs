/*
 * Checks that Engine.IniSolver follows setup.ini to the folder named under NET_PATH and builds
 * AppState.ConnectionString from QuabeTec.ini there. It also checks that it reports a message and
 * returns false when that file is absent.
 */
using System.IO;
using Xunit;

namespace QuabeTec.Tests
{
    public class StartTests
    {
        [Fact]
        public void IniSolverBuildsConnectionStringFromSetupAndSettings()
        {
            // A random temp folder keeps each run's ini files apart.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "setup.ini"), "[NET_PATH]\r\npath=" + dir + "\r\n");
            File.WriteAllText(Path.Combine(dir, "QuabeTec.ini"), "[SRV]\r\nServer=dbhost,1433\r\n[DB]\r\ndb=Katalog\r\n");

            Assert.True(Engine.IniSolver(Path.Combine(dir, "setup.ini")));
            Assert.Equal("Data Source = dbhost,1433; Initial Catalog = Katalog; Integrated Security = True; Connect Timeout = 5;", AppState.ConnectionString);

            // Without QuabeTec.ini, the same setup.ini no longer resolves.
            File.Delete(Path.Combine(dir, "QuabeTec.ini"));
            bool solved = true;
            var shown = Dialogs.Answer(() => solved = Engine.IniSolver(Path.Combine(dir, "setup.ini")));
            Assert.False(solved);
            Assert.Equal(new[] { "Neplatné .ini soubory" }, shown);
        }
    }
}
