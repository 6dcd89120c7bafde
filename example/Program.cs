/*
 * Example: prints this process's parsed command-line arguments, then the two server addresses.
 */
using System;
using CustomInstaller.Util;

namespace CustomInstaller.Example
{
    public class Program
    {
        public static void Main()
        {
            foreach (var pair in CmdUtils.ParseCommandLineArguments())
            {
                Console.WriteLine(pair.Key + ": " + (pair.Value ?? "(null)"));
            }

            Console.WriteLine(GloablConst.Install_Banner_Url);
            Console.WriteLine(GloablConst.userAgreementUrl);
        }
    }
}
