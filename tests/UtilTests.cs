/*
 * CmdUtils reads the process's own command line, so these tests run the built example as a child
 * process with chosen arguments and read what it prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using CustomInstaller.Util;
using Xunit;

namespace CustomInstaller.Tests
{
    public class UtilTests
    {
        private static (int exitCode, string[] lines, string error) RunExample(params string[] args)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example.dll"));
            foreach (var arg in args)
            {
                start.ArgumentList.Add(arg);
            }

            using var process = Process.Start(start);
            // Stdout is drained asynchronously while stderr is read synchronously, so the child
            // cannot block on a full pipe while the other stream is being read.
            var output = process.StandardOutput.ReadToEndAsync();
            var error = process.StandardError.ReadToEnd();
            process.WaitForExit();
            // Splitting on newlines with RemoveEmptyEntries drops the empty piece after the final
            // line break, so the array holds only printed lines.
            return (process.ExitCode, output.Result.Split('\n', StringSplitOptions.RemoveEmptyEntries), error);
        }

        [Fact]
        public void ParsesPairsValuesWithEqualsTrimmedSidesAndFlags()
        {
            // The arguments cover four cases: a plain pair, a value containing '=', spaces around
            // both sides, and a key with no '='.
            var (exitCode, lines, _) = RunExample("path=/opt/app", "url=a=b", " key = value ", "silent");

            Assert.Equal(0, exitCode);
            // Only the first four lines are checked, because the example prints the two server
            // addresses after the parsed pairs.
            Assert.Equal(new[] { "path: /opt/app", "url: a=b", "key: value", "silent: (null)" }, lines[..4]);
        }

        [Fact]
        public void SameKeyTwiceThrowsArgumentException()
        {
            // The second "a" should make parsing fail; the exception goes unhandled in the child,
            // so it exits non-zero.
            var (exitCode, _, error) = RunExample("a=1", "a=2");

            Assert.NotEqual(0, exitCode);
            // The unhandled exception's type name appears in the child's stderr.
            Assert.Contains("System.ArgumentException", error);
        }

        [Fact]
        public void ServerAddressesAreBuiltFromHostUrl()
        {
            // These values are read from static members directly, because they do not depend on
            // the process's command line.
            Assert.Equal("http://rpa.example/api/app/index/get_banner_list?mark=install_jalsafen_rpa", GloablConst.Install_Banner_Url);
            Assert.Equal("http://rpa.example/api/app/index/get_article?name=user_agreement&channel=jalsafen-rpa", GloablConst.userAgreementUrl);
        }
    }
}
