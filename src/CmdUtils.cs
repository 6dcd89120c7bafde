/*
 * Turns the process's command-line arguments into a dictionary, reading each one as key=value or
 * as a bare flag with a null value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CustomInstaller.Util
{
    public class CmdUtils
    {
        public static Dictionary<string, string> ParseCommandLineArguments()
        {
            var args = Environment.GetCommandLineArgs();
            // Element 0 is the program path, so parsing starts after it.
            var arguments = args.Skip(1).ToArray();

            var argDictionary = new Dictionary<string, string>();

            foreach (var arg in arguments)
            {
                // Splitting into at most two parts keeps later '=' signs in the value: url=a=b
                // gives key url and value a=b.
                var keyValue = arg.Split(new[] { '=' }, 2);

                if (keyValue.Length == 2)
                {
                    var key = keyValue[0].Trim();
                    var value = keyValue[1].Trim();
                    // Add throws if the same key appears twice.
                    argDictionary.Add(key, value);
                }
                else
                {
                    var key = arg.Trim();

                    argDictionary.Add(key, null);
                }
            }

            return argDictionary;
        }
    }
}
